/*
 * Wraps a native list of 3D entities using the same handle and ownership scheme as the entity
 * wrapper, and adds a count, indexed access and lookup by ID. at and find both return a new
 * IEntity3D flagged as owner, so an element outlives or dies independently of the array wrapper
 * that produced it. size, at and find are virtual, so a subclass can replace how elements are
 * counted or fetched.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;

public class IEntity3DArray : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IEntity3DArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IEntity3DArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(IEntity3DArray obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Ownership is dropped first so the Dispose call below leaves the native list alive for
      // whoever receives ptr.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~IEntity3DArray() {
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
          // The owner flag is cleared before the delete, so a later call, including the finalizer,
          // cannot delete the same list twice.
          GarsatoAPIPINVOKE.delete_IEntity3DArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public IEntity3DArray() : this(GarsatoAPIPINVOKE.new_IEntity3DArray__SWIG_0(), true) {
  }

  public IEntity3DArray(IEntity3DArray other) : this(GarsatoAPIPINVOKE.new_IEntity3DArray__SWIG_1(IEntity3DArray.getCPtr(other)), true) {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void copy(IEntity3DArray other) {
    GarsatoAPIPINVOKE.IEntity3DArray_copy(swigCPtr, IEntity3DArray.getCPtr(other));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual int size() {
    return GarsatoAPIPINVOKE.IEntity3DArray_size(swigCPtr);
  }

  public virtual IEntity3D at(int index) {
    // The index goes straight to native code with no range check on this side, and no
    // pending-exception check follows, unlike find.
    return new IEntity3D(GarsatoAPIPINVOKE.IEntity3DArray_at(swigCPtr, index), true);
  }

  public virtual IEntity3D find(ID id) {
    // A null id reaches native code as a zero handle; if the native lookup raises, the wrapper
    // built here is thrown away and left to its finalizer.
    IEntity3D ret = new IEntity3D(GarsatoAPIPINVOKE.IEntity3DArray_find(swigCPtr, ID.getCPtr(id)), true);
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
