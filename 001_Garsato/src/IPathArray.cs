/*
 * Wraps a native collection of paths: size gives the count, at returns the path at an index, and
 * find looks one up by ID. Each returned IPath is a new wrapper that owns its native pointer, so
 * every result is freed separately from the array. Construction, copy and release follow the same
 * ownership flag as the other wrappers, and find and copy rethrow any pending native exception.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;

public class IPathArray : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IPathArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IPathArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(IPathArray obj) {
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

  ~IPathArray() {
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
          GarsatoAPIPINVOKE.delete_IPathArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public IPathArray() : this(GarsatoAPIPINVOKE.new_IPathArray__SWIG_0(), true) {
  }

  public IPathArray(IPathArray other) : this(GarsatoAPIPINVOKE.new_IPathArray__SWIG_1(IPathArray.getCPtr(other)), true) {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void copy(IPathArray other) {
    GarsatoAPIPINVOKE.IPathArray_copy(swigCPtr, IPathArray.getCPtr(other));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// size, at and find are virtual, so a subclass can replace the native lookups.
  /// </summary>
  public virtual int size() {
    return GarsatoAPIPINVOKE.IPathArray_size(swigCPtr);
  }

  /// <summary>
  /// index is passed to the native side with no managed range check against size().
  /// </summary>
  public virtual IPath at(int index) {
    return new IPath(GarsatoAPIPINVOKE.IPathArray_at(swigCPtr, index), true);
  }

  public virtual IPath find(ID id) {
    // A null id becomes a zero handle through ID.getCPtr before the native lookup.
    IPath ret = new IPath(GarsatoAPIPINVOKE.IPathArray_find(swigCPtr, ID.getCPtr(id)), true);
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
