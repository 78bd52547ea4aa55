/*
 * Wraps a native list of filters with the same pointer ownership and disposal rules as the
 * single-filter wrapper. It offers a count, indexed access and lookup by ID. Elements from at and
 * find are new IEntity3DFilter objects flagged as owner and must be disposed apart from the list.
 * copy and the copy constructor pass the other list by handle, and a null list arrives in native
 * code as a zero pointer.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;

public class IEntity3DFilterArray : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IEntity3DFilterArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IEntity3DFilterArray obj) {
    // Maps null to a zero handle so native code sees a null list.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(IEntity3DFilterArray obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag before Dispose means Dispose only zeroes the handle and the returned
      // pointer keeps the list alive.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~IEntity3DFilterArray() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking on this wrapper keeps an explicit Dispose and the finalizer from both reaching the
    // native delete.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GarsatoAPIPINVOKE.delete_IEntity3DFilterArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public IEntity3DFilterArray() : this(GarsatoAPIPINVOKE.new_IEntity3DFilterArray__SWIG_0(), true) {
  }

  public IEntity3DFilterArray(IEntity3DFilterArray other) : this(GarsatoAPIPINVOKE.new_IEntity3DFilterArray__SWIG_1(IEntity3DFilterArray.getCPtr(other)), true) {
    // The new wrapper already owns its pointer when a pending native error is thrown from here.
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void copy(IEntity3DFilterArray other) {
    GarsatoAPIPINVOKE.IEntity3DFilterArray_copy(swigCPtr, IEntity3DFilterArray.getCPtr(other));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual int size() {
    return GarsatoAPIPINVOKE.IEntity3DFilterArray_size(swigCPtr);
  }

  public virtual IEntity3DFilter at(int index) {
    // No managed bounds check: the index is forwarded as given, and the result is wrapped as an
    // owning filter.
    return new IEntity3DFilter(GarsatoAPIPINVOKE.IEntity3DFilterArray_at(swigCPtr, index), true);
  }

  public virtual IEntity3DFilter find(ID id) {
    // A null id is forwarded as a zero handle; if a pending error is thrown, the built wrapper is
    // left to its finalizer.
    IEntity3DFilter ret = new IEntity3DFilter(GarsatoAPIPINVOKE.IEntity3DFilterArray_find(swigCPtr, ID.getCPtr(id)), true);
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
