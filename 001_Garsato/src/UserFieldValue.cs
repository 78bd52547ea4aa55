/*
 * Wraps a native value record that pairs a user field ID with a Variant value and an imported
 * flag. Getters return owning ID and Variant wrappers that the caller disposes. Setters pass
 * handles and rethrow native errors, except setImported, which sends a bool and performs no check.
 * Construction, copying and disposal follow the owning-pointer pattern of the other wrappers.
 */
using System;
using System.Runtime.InteropServices;

namespace Garsato {

public class UserFieldValue : IDisposable {
  /// <summary>
  /// Handle to the native value, zeroed by Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal UserFieldValue(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(UserFieldValue obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Returns the live handle and leaves this wrapper empty. It throws if the wrapper does not own
  /// the handle.
  /// </summary>
  internal static HandleRef swigRelease(UserFieldValue obj) {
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

  ~UserFieldValue() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Frees the native value only when owned. The zero-handle check makes later calls harmless.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GarsatoAPIPINVOKE.delete_UserFieldValue(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public UserFieldValue() : this(GarsatoAPIPINVOKE.new_UserFieldValue__SWIG_0(), true) {
  }

  /// <summary>
  /// Copies from other's handle. A null other reaches native code as a null pointer.
  /// </summary>
  public UserFieldValue(UserFieldValue other) : this(GarsatoAPIPINVOKE.new_UserFieldValue__SWIG_1(UserFieldValue.getCPtr(other)), true) {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void copy(UserFieldValue other) {
    GarsatoAPIPINVOKE.UserFieldValue_copy(swigCPtr, UserFieldValue.getCPtr(other));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public ID getUserFieldID() {
    ID ret = new ID(GarsatoAPIPINVOKE.UserFieldValue_getUserFieldID(swigCPtr), true);
    return ret;
  }

  public void setUserFieldID(ID id) {
    GarsatoAPIPINVOKE.UserFieldValue_setUserFieldID(swigCPtr, ID.getCPtr(id));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call returns a new owning Variant wrapper, independent of this wrapper on the managed
  /// side, for the caller to dispose.
  /// </summary>
  public Variant getValue() {
    Variant ret = new Variant(GarsatoAPIPINVOKE.UserFieldValue_getValue(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// A null value is sent as a null pointer, and a recorded native error is rethrown.
  /// </summary>
  public void setValue(Variant value) {
    GarsatoAPIPINVOKE.UserFieldValue_setValue(swigCPtr, Variant.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getImported() {
    bool ret = GarsatoAPIPINVOKE.UserFieldValue_getImported(swigCPtr);
    return ret;
  }

  public void setImported(bool imported) {
    GarsatoAPIPINVOKE.UserFieldValue_setImported(swigCPtr, imported);
  }

}

}
