/*
 * Wraps a native polyline: getPoints returns its points as a new IPoint3DArray that owns its
 * native data, and isValid and copy forward to GarsatoAPIPINVOKE with the stored handle. The
 * handle and swigCMemOwn decide cleanup. Dispose deletes the polyline only while this wrapper owns
 * it and then zeroes the handle, so a second Dispose does nothing.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;

public class IPolyline : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IPolyline(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null polyline yields a zero HandleRef instead of throwing.
  /// </summary>
  internal static HandleRef getCPtr(IPolyline obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(IPolyline obj) {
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

  ~IPolyline() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Suppressing finalization stops the finalizer from running Dispose(false) again for a handle
    // that is already released.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GarsatoAPIPINVOKE.delete_IPolyline(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public IPolyline() : this(GarsatoAPIPINVOKE.new_IPolyline__SWIG_0(), true) {
  }

  public IPolyline(IPolyline other) : this(GarsatoAPIPINVOKE.new_IPolyline__SWIG_1(IPolyline.getCPtr(other)), true) {
    // A pending native exception surfaces only after the new wrapper has been built.
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isValid() {
    return GarsatoAPIPINVOKE.IPolyline_isValid(swigCPtr);
  }

  public void copy(IPolyline other) {
    GarsatoAPIPINVOKE.IPolyline_copy(swigCPtr, IPolyline.getCPtr(other));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public IPoint3DArray getPoints() {
    return new IPoint3DArray(GarsatoAPIPINVOKE.IPolyline_getPoints(swigCPtr), true);
  }

}

}
