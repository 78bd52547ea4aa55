/*
 * Wraps a native collection of links with a count, access by index, lookup by ID and a copy from
 * another collection. It shares the HandleRef and ownership scheme of the item wrappers: getCPtr
 * exposes the handle to native calls, swigRelease hands ownership away, and Dispose deletes only
 * when owning.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;

public class ILinkArray : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ILinkArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ILinkArray obj) {
    // Native entry points receive this handle; HandleRef keeps the wrapper reachable until the
    // call returns, so the finalizer cannot delete the object mid-call.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(ILinkArray obj) {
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

  ~ILinkArray() {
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
          GarsatoAPIPINVOKE.delete_ILinkArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ILinkArray() : this(GarsatoAPIPINVOKE.new_ILinkArray__SWIG_0(), true) {
  }

  public ILinkArray(ILinkArray other) : this(GarsatoAPIPINVOKE.new_ILinkArray__SWIG_1(ILinkArray.getCPtr(other)), true) {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void copy(ILinkArray other) {
    GarsatoAPIPINVOKE.ILinkArray_copy(swigCPtr, ILinkArray.getCPtr(other));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual int size() {
    int ret = GarsatoAPIPINVOKE.ILinkArray_size(swigCPtr);
    return ret;
  }

  public virtual ILink at(int index) {
    // The index is forwarded unchecked by managed code; the ILink returned owns its pointer.
    ILink ret = new ILink(GarsatoAPIPINVOKE.ILinkArray_at(swigCPtr, index), true);
    return ret;
  }

  public virtual ILink find(ID id) {
    // A null id reaches the native side as a zero handle; errors stored there are rethrown after
    // wrapping.
    ILink ret = new ILink(GarsatoAPIPINVOKE.ILinkArray_find(swigCPtr, ID.getCPtr(id)), true);
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
