/*
 * Wraps a native array of rules, such as the one IRule.getSubRules returns, and sends every call
 * to GarsatoAPIPINVOKE with the swigCPtr handle. swigCMemOwn, set at construction, decides whether
 * Dispose or the finalizer deletes the native array. Rules are read by index through size and at,
 * or by key through find, and each result is a new IRule wrapper.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;


public class IRuleArray : IDisposable {
  /// <summary>
  /// The owner of this handle is this wrapper, which keeps it alive while a native call runs. After
  /// disposal it holds a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IRuleArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IRuleArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(IRuleArray obj) {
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

  ~IRuleArray() {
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
          GarsatoAPIPINVOKE.delete_IRuleArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public IRuleArray() : this(GarsatoAPIPINVOKE.new_IRuleArray__SWIG_0(), true) {
  }

  public IRuleArray(IRuleArray other) : this(GarsatoAPIPINVOKE.new_IRuleArray__SWIG_1(IRuleArray.getCPtr(other)), true) {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void copy(IRuleArray other) {
    GarsatoAPIPINVOKE.IRuleArray_copy(swigCPtr, IRuleArray.getCPtr(other));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual int size() {
    int ret = GarsatoAPIPINVOKE.IRuleArray_size(swigCPtr);
    return ret;
  }

  public virtual IRule at(int index) {
    // index is passed to native code unchanged, with no check against size() here.
    IRule ret = new IRule(GarsatoAPIPINVOKE.IRuleArray_at(swigCPtr, index), true);
    return ret;
  }

  public virtual IRule find(ID id) {
    // Throws any native exception left pending by the lookup before returning the result.
    IRule ret = new IRule(GarsatoAPIPINVOKE.IRuleArray_find(swigCPtr, ID.getCPtr(id)), true);
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
