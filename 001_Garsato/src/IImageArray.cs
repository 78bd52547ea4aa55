/*
 * Wraps a native collection of images, giving its count, access by index and lookup by ID; copy
 * hands this collection and another to the native copy routine. The owning flag alone decides
 * whether disposal deletes the native collection, and the zeroed handle makes repeat disposal a
 * no-op.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;

public class IImageArray : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IImageArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IImageArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(IImageArray obj) {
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

  ~IImageArray() {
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
          GarsatoAPIPINVOKE.delete_IImageArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public IImageArray() : this(GarsatoAPIPINVOKE.new_IImageArray__SWIG_0(), true) {
  }

  public IImageArray(IImageArray other) : this(GarsatoAPIPINVOKE.new_IImageArray__SWIG_1(IImageArray.getCPtr(other)), true) {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void copy(IImageArray other) {
    GarsatoAPIPINVOKE.IImageArray_copy(swigCPtr, IImageArray.getCPtr(other));
    // other may be null, reaching the native side as a zero handle through getCPtr.
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual int size() {
    int ret = GarsatoAPIPINVOKE.IImageArray_size(swigCPtr);
    return ret;
  }

  public virtual IImage at(int index) {
    // The index is forwarded as given, with no managed range check; the IImage returned owns
    // whatever pointer comes back.
    IImage ret = new IImage(GarsatoAPIPINVOKE.IImageArray_at(swigCPtr, index), true);
    return ret;
  }

  public virtual IImage find(ID id) {
    // A null id goes across as a zero handle; any stored native error is thrown here, after the
    // IImage wrapper was already made.
    IImage ret = new IImage(GarsatoAPIPINVOKE.IImageArray_find(swigCPtr, ID.getCPtr(id)), true);
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
