/*
 * Owns or borrows a native permissions object through a handle. It offers only construction,
 * copying, and the same ownership and disposal logic as the other wrappers. PermissionsHandle
 * stores and returns values of this type.
 */
namespace Garsato {
using System;
using System.Runtime.InteropServices;


public class Permissions : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2006:UseSafeHandleToEncapsulateNativeResources")]
  internal Permissions(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Permissions obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// For an owned wrapper the flag is cleared first, so the Dispose that follows only zeroes the
  /// handle and leaves the returned pointer to its new owner. A non-owned wrapper throws.
  /// </summary>
  internal static HandleRef swigRelease(Permissions obj) {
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

  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA1806:DoNotIgnoreMethodResults", MessageId = "Synchro.SynchroAPIPINVOKE.delete_Permissions(System.Runtime.InteropServices.HandleRef)")]
  ~Permissions() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SynchroAPIPINVOKE.delete_Permissions(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public Permissions() : this(SynchroAPIPINVOKE.new_Permissions__SWIG_0(), true) {
  }

  /// <summary>
  /// Asks the native side for a new object built from other and owns it. A null other is passed as
  /// a zero pointer.
  /// </summary>
  public Permissions(Permissions other) : this(SynchroAPIPINVOKE.new_Permissions__SWIG_1(Permissions.getCPtr(other)), true) {
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Writes into the existing native object rather than allocating a new one, then rethrows any
  /// recorded native exception.
  /// </summary>
  public void copy(Permissions other) {
    SynchroAPIPINVOKE.Permissions_copy(swigCPtr, Permissions.getCPtr(other));
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
