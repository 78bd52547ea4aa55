/*
 * Wraps a native array of resource rates in a managed IDisposable object, and sends every call
 * through GarsatoAPIPINVOKE with the handle in swigCPtr. All members share the handle and the
 * swigCMemOwn flag. Disposal, whether by hand or by the finalizer, deletes the native array only
 * when the flag is set, and then zeroes the handle. size, at and find read the array, and at and
 * find wrap each result in a new IResourceRate.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;


public class IResourceRateArray : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable until a native call that receives the handle returns.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IResourceRateArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IResourceRateArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Passes native ownership to the caller. The flag is cleared before Dispose, so Dispose zeroes
  /// the handle without deleting, and the handle read earlier is returned.
  /// </summary>
  internal static HandleRef swigRelease(IResourceRateArray obj) {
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

  ~IResourceRateArray() {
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
          GarsatoAPIPINVOKE.delete_IResourceRateArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public IResourceRateArray() : this(GarsatoAPIPINVOKE.new_IResourceRateArray__SWIG_0(), true) {
  }

  public IResourceRateArray(IResourceRateArray other) : this(GarsatoAPIPINVOKE.new_IResourceRateArray__SWIG_1(IResourceRateArray.getCPtr(other)), true) {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void copy(IResourceRateArray other) {
    GarsatoAPIPINVOKE.IResourceRateArray_copy(swigCPtr, IResourceRateArray.getCPtr(other));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual int size() {
    int ret = GarsatoAPIPINVOKE.IResourceRateArray_size(swigCPtr);
    return ret;
  }

  public virtual IResourceRate at(int index) {
    IResourceRate ret = new IResourceRate(GarsatoAPIPINVOKE.IResourceRateArray_at(swigCPtr, index), true);
    return ret;
  }

  public virtual IResourceRate find(ID id) {
    IResourceRate ret = new IResourceRate(GarsatoAPIPINVOKE.IResourceRateArray_find(swigCPtr, ID.getCPtr(id)), true);
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
