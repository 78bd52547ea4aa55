/*
 * Wraps a native array of roles behind IDisposable, forwarding each call to GarsatoAPIPINVOKE with
 * the swigCPtr handle. The array is either allocated natively or copied from another array, and it
 * is owned in both cases, so disposal deletes it. Elements are reached by position through size
 * and at, or looked up through find, and each one comes back as a fresh IRole wrapper.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;


public class IRoleArray : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IRoleArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IRoleArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Null yields a zero handle. Otherwise ownership moves to the caller, and this wrapper keeps no
  /// handle afterwards.
  /// </summary>
  internal static HandleRef swigRelease(IRoleArray obj) {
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

  ~IRoleArray() {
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
          GarsatoAPIPINVOKE.delete_IRoleArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public IRoleArray() : this(GarsatoAPIPINVOKE.new_IRoleArray__SWIG_0(), true) {
  }

  public IRoleArray(IRoleArray other) : this(GarsatoAPIPINVOKE.new_IRoleArray__SWIG_1(IRoleArray.getCPtr(other)), true) {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void copy(IRoleArray other) {
    GarsatoAPIPINVOKE.IRoleArray_copy(swigCPtr, IRoleArray.getCPtr(other));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual int size() {
    // The count is read from native code on each call and is not cached.
    int ret = GarsatoAPIPINVOKE.IRoleArray_size(swigCPtr);
    return ret;
  }

  public virtual IRole at(int index) {
    IRole ret = new IRole(GarsatoAPIPINVOKE.IRoleArray_at(swigCPtr, index), true);
    return ret;
  }

  public virtual IRole find(ID id) {
    // After the lookup, any native exception left pending is thrown here; the wrapper is built
    // before that check.
    IRole ret = new IRole(GarsatoAPIPINVOKE.IRoleArray_find(swigCPtr, ID.getCPtr(id)), true);
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
