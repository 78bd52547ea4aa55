/*
 * Wraps a native polygon whose points are read through getPoints as a new IPoint3DArray that owns
 * its native data. isValid and copy forward to GarsatoAPIPINVOKE with the stored handle. copy and
 * the copy constructor rethrow any exception the native call left pending. Dispose or the
 * finalizer deletes the polygon at most once, and only while swigCMemOwn is true.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;

public class IPolygon : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IPolygon(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IPolygon obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(IPolygon obj) {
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

  ~IPolygon() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock makes the zero check, the delete and the handle reset one step, so concurrent
    // Dispose calls delete at most once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GarsatoAPIPINVOKE.delete_IPolygon(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public IPolygon() : this(GarsatoAPIPINVOKE.new_IPolygon__SWIG_0(), true) {
  }

  public IPolygon(IPolygon other) : this(GarsatoAPIPINVOKE.new_IPolygon__SWIG_1(IPolygon.getCPtr(other)), true) {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isValid() {
    return GarsatoAPIPINVOKE.IPolygon_isValid(swigCPtr);
  }

  public void copy(IPolygon other) {
    GarsatoAPIPINVOKE.IPolygon_copy(swigCPtr, IPolygon.getCPtr(other));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public IPoint3DArray getPoints() {
    // Each call builds a separate owning array, which is disposed on its own.
    return new IPoint3DArray(GarsatoAPIPINVOKE.IPolygon_getPoints(swigCPtr), true);
  }

}

}
