/*
 * Wraps a native array of resource states for managed code; every member forwards the handle in
 * swigCPtr to GarsatoAPIPINVOKE. The array is allocated natively, copied from another array, or
 * received from IResourceState.getSubStates, and swigCMemOwn decides whether disposal deletes it.
 * Elements are read by position through size and at, or looked up through find.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;


public class IResourceStateArray : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Cleared before the native delete, so a repeated Dispose or a later finalizer cannot delete the
  /// array twice.
  /// </summary>
  protected bool swigCMemOwn;

  internal IResourceStateArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IResourceStateArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(IResourceStateArray obj) {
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

  /// <summary>
  /// Frees the native array when the wrapper is collected without Dispose having been called.
  /// </summary>
  ~IResourceStateArray() {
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
          GarsatoAPIPINVOKE.delete_IResourceStateArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public IResourceStateArray() : this(GarsatoAPIPINVOKE.new_IResourceStateArray__SWIG_0(), true) {
  }

  public IResourceStateArray(IResourceStateArray other) : this(GarsatoAPIPINVOKE.new_IResourceStateArray__SWIG_1(IResourceStateArray.getCPtr(other)), true) {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void copy(IResourceStateArray other) {
    GarsatoAPIPINVOKE.IResourceStateArray_copy(swigCPtr, IResourceStateArray.getCPtr(other));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual int size() {
    int ret = GarsatoAPIPINVOKE.IResourceStateArray_size(swigCPtr);
    return ret;
  }

  public virtual IResourceState at(int index) {
    // index is passed to native code as is, with no range check here.
    IResourceState ret = new IResourceState(GarsatoAPIPINVOKE.IResourceStateArray_at(swigCPtr, index), true);
    return ret;
  }

  public virtual IResourceState find(ID id) {
    // Unlike at, find checks for a pending native exception after the lookup and throws it.
    IResourceState ret = new IResourceState(GarsatoAPIPINVOKE.IResourceStateArray_find(swigCPtr, ID.getCPtr(id)), true);
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
