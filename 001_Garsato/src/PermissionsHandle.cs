/*
 * Wraps a native holder that may or may not contain a Permissions value. The constructors create
 * and own a new holder that is empty, built from a value, or built from another holder. hasValue,
 * getValue and setValue forward to the holder. getValue returns a borrowing Permissions wrapper,
 * so disposing it never frees the held object.
 */
namespace Garsato {
using System;
using System.Runtime.InteropServices;


public class PermissionsHandle : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2006:UseSafeHandleToEncapsulateNativeResources")]
  internal PermissionsHandle(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PermissionsHandle obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Ownership transfer: throws for borrowed memory, otherwise detaches this wrapper and returns
  /// the pointer it held.
  /// </summary>
  internal static HandleRef swigRelease(PermissionsHandle obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA1806:DoNotIgnoreMethodResults", MessageId = "Synchro.SynchroAPIPINVOKE.delete_PermissionsHandle(System.Runtime.InteropServices.HandleRef)")]
  ~PermissionsHandle() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Deletion happens only while the handle is non-zero and owned. The flag is cleared before the
  /// native delete, so a repeated call cannot free twice.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SynchroAPIPINVOKE.delete_PermissionsHandle(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public PermissionsHandle() : this(SynchroAPIPINVOKE.new_PermissionsHandle__SWIG_0(), true) {
  }

  public PermissionsHandle(Permissions value) : this(SynchroAPIPINVOKE.new_PermissionsHandle__SWIG_1(Permissions.getCPtr(value)), true) {
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public PermissionsHandle(PermissionsHandle other) : this(SynchroAPIPINVOKE.new_PermissionsHandle__SWIG_3(PermissionsHandle.getCPtr(other)), true) {
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool hasValue() {
    bool ret = SynchroAPIPINVOKE.PermissionsHandle_hasValue(swigCPtr);
    return ret;
  }

  /// <summary>
  /// A zero pointer from the native side becomes null, so callers must handle null. Otherwise the
  /// wrapper is created without ownership, and disposing it leaves the held object untouched.
  /// </summary>
  public Permissions getValue() {
    IntPtr cPtr = SynchroAPIPINVOKE.PermissionsHandle_getValue(swigCPtr);
    Permissions ret = (cPtr == IntPtr.Zero) ? null : new Permissions(cPtr, false);
    return ret;
  }

  /// <summary>
  /// A null value is passed as a zero pointer, and any exception the native side records is thrown
  /// after the call.
  /// </summary>
  public void setValue(Permissions value) {
    SynchroAPIPINVOKE.PermissionsHandle_setValue(swigCPtr, Permissions.getCPtr(value));
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
