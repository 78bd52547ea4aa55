/*
 * Wraps a native sub-filter, one of the parts returned by the filter wrapper. It reads its ID,
 * whether it is in use, and its polarity. It uses the same handle, ownership flag and disposal
 * path as the other wrappers, so a sub-filter obtained from a filter getter is an independent
 * owning object.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;

public class IEntity3DSubFilter : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IEntity3DSubFilter(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IEntity3DSubFilter obj) {
    // Null yields a zero handle, so copy or the copy constructor forward a null pointer rather
    // than failing in managed code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(IEntity3DSubFilter obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Dropping ownership first makes the following Dispose skip the native delete; the pointer
      // is handed back instead.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~IEntity3DSubFilter() {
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
          // Clearing the flag before the delete guarantees at most one delete per wrapper, even if
          // Dispose and the finalizer both run.
          swigCMemOwn = false;
          GarsatoAPIPINVOKE.delete_IEntity3DSubFilter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public IEntity3DSubFilter() : this(GarsatoAPIPINVOKE.new_IEntity3DSubFilter__SWIG_0(), true) {
  }

  public IEntity3DSubFilter(IEntity3DSubFilter other) : this(GarsatoAPIPINVOKE.new_IEntity3DSubFilter__SWIG_1(IEntity3DSubFilter.getCPtr(other)), true) {
    // A copy that fails natively leaves a pending exception, which is raised here.
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isValid() {
    return GarsatoAPIPINVOKE.IEntity3DSubFilter_isValid(swigCPtr);
  }

  public void copy(IEntity3DSubFilter other) {
    GarsatoAPIPINVOKE.IEntity3DSubFilter_copy(swigCPtr, IEntity3DSubFilter.getCPtr(other));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public ID getID() {
    return new ID(GarsatoAPIPINVOKE.IEntity3DSubFilter_getID(swigCPtr), true);
  }

  public bool getInUse() {
    return GarsatoAPIPINVOKE.IEntity3DSubFilter_getInUse(swigCPtr);
  }

  public FilterPolarity getPolarity() {
    // The native int is cast to FilterPolarity unchecked, so an unknown value passes through as
    // its number.
    return (FilterPolarity)GarsatoAPIPINVOKE.IEntity3DSubFilter_getPolarity(swigCPtr);
  }

}

}
