/*
 * Wraps a native collection of grids. It reads the collection's count and returns grids, by
 * position or by ID, as new IUserGrid wrappers that own their pointers. Ownership of the
 * collection follows the same flag-and-lock scheme as IUserGrid, ending in delete_IUserGridArray.
 * size, at and find are virtual, so a subclass can override them.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;

public class IUserGridArray : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IUserGridArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IUserGridArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(IUserGridArray obj) {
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

  ~IUserGridArray() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GarsatoAPIPINVOKE.delete_IUserGridArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public IUserGridArray() : this(GarsatoAPIPINVOKE.new_IUserGridArray__SWIG_0(), true) {
  }

  /// <summary>
  /// getCPtr turns a null other into a zero handle, which is passed to the native copy constructor
  /// unchanged.
  /// </summary>
  public IUserGridArray(IUserGridArray other) : this(GarsatoAPIPINVOKE.new_IUserGridArray__SWIG_1(IUserGridArray.getCPtr(other)), true) {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void copy(IUserGridArray other) {
    // copy writes into the existing native object and leaves this wrapper's pointer and ownership
    // flag as they were.
    GarsatoAPIPINVOKE.IUserGridArray_copy(swigCPtr, IUserGridArray.getCPtr(other));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual int size() {
    return GarsatoAPIPINVOKE.IUserGridArray_size(swigCPtr);
  }

  public virtual IUserGrid at(int index) {
    // No range check: for an array of size 3, at(5) still reaches the native call, and whatever
    // comes back is wrapped as owned.
    return new IUserGrid(GarsatoAPIPINVOKE.IUserGridArray_at(swigCPtr, index), true);
  }

  public virtual IUserGrid find(ID id) {
    // The pending-exception check runs after the wrapper exists, so when it throws, that wrapper
    // is left for its finalizer to release.
    IUserGrid ret = new IUserGrid(GarsatoAPIPINVOKE.IUserGridArray_find(swigCPtr, ID.getCPtr(id)), true);
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
