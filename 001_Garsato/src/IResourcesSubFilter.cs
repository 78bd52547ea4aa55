/*
 * Exposes one native resources sub-filter to managed code through GarsatoAPIPINVOKE, using the
 * handle in swigCPtr. An instance is allocated natively, copied from another sub-filter, or
 * wrapped from an existing pointer with the ownership passed to the internal constructor. Each
 * read method makes one native call and converts its result. swigCMemOwn decides whether disposal
 * deletes the native object.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;


public class IResourcesSubFilter : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IResourcesSubFilter(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so passing null gives native code a zero pointer instead
  /// of throwing.
  /// </summary>
  internal static HandleRef getCPtr(IResourcesSubFilter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(IResourcesSubFilter obj) {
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

  ~IResourcesSubFilter() {
    Dispose(false);
  }

  /// <summary>
  /// Once the native object is released there is nothing left for the finalizer to do, so it is
  /// suppressed.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GarsatoAPIPINVOKE.delete_IResourcesSubFilter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public IResourcesSubFilter() : this(GarsatoAPIPINVOKE.new_IResourcesSubFilter__SWIG_0(), true) {
  }

  public IResourcesSubFilter(IResourcesSubFilter other) : this(GarsatoAPIPINVOKE.new_IResourcesSubFilter__SWIG_1(IResourcesSubFilter.getCPtr(other)), true) {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isValid() {
    bool ret = GarsatoAPIPINVOKE.IResourcesSubFilter_isValid(swigCPtr);
    return ret;
  }

  public void copy(IResourcesSubFilter other) {
    GarsatoAPIPINVOKE.IResourcesSubFilter_copy(swigCPtr, IResourcesSubFilter.getCPtr(other));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public ID getID() {
    ID ret = new ID(GarsatoAPIPINVOKE.IResourcesSubFilter_getID(swigCPtr), true);
    return ret;
  }

  public bool getInUse() {
    bool ret = GarsatoAPIPINVOKE.IResourcesSubFilter_getInUse(swigCPtr);
    return ret;
  }

  public FilterPolarity getPolarity() {
    // The native integer is cast straight to FilterPolarity with no range check, so an unknown
    // number yields an unnamed enum value.
    FilterPolarity ret = (FilterPolarity)GarsatoAPIPINVOKE.IResourcesSubFilter_getPolarity(swigCPtr);
    return ret;
  }

}

}
