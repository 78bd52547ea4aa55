/*
 * Wraps a native circular arc defined by three 3D points, reaching it through a HandleRef and
 * forwarding every call to a GarsatoAPIPINVOKE entry point. The swigCMemOwn flag decides whether
 * Dispose or the finalizer deletes the native object, and swigRelease hands that duty to the
 * caller. Calls that take wrapper arguments check SWIGPendingException afterwards and rethrow any
 * error recorded during the native call.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;

public class CircularArc : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the length of each native call, so the finalizer
  /// cannot delete the object mid-call; Dispose resets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CircularArc(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CircularArc obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer instead of a
    // NullReferenceException being raised here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CircularArc obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // The handle is copied before Dispose because Dispose resets swigCPtr to zero, and the flag
      // is cleared first so Dispose skips the native delete and the caller ends up owning the
      // object.
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CircularArc() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock runs concurrent Dispose calls one at a time; after the first, the zero handle turns
    // any later call into a no-op.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GarsatoAPIPINVOKE.delete_CircularArc(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static CircularArc create() {
    return new CircularArc(GarsatoAPIPINVOKE.CircularArc_create(), true);
  }

  public CircularArc() : this(GarsatoAPIPINVOKE.new_CircularArc__SWIG_0(), true) {
  }

  public CircularArc(CircularArc other) : this(GarsatoAPIPINVOKE.new_CircularArc__SWIG_1(CircularArc.getCPtr(other)), true) {
    // A null other becomes a zero handle through getCPtr, and any error the native copy records is
    // rethrown here rather than left pending.
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void copy(CircularArc other) {
    GarsatoAPIPINVOKE.CircularArc_copy(swigCPtr, CircularArc.getCPtr(other));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public CircularArc(Point3D point1, Point3D point2, Point3D point3) : this(GarsatoAPIPINVOKE.new_CircularArc__SWIG_2(Point3D.getCPtr(point1), Point3D.getCPtr(point2), Point3D.getCPtr(point3)), true) {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public Point3D getPoint1() {
    // Passes true as the ownership flag, so the returned Point3D wrapper is responsible for the
    // native point it receives.
    return new Point3D(GarsatoAPIPINVOKE.CircularArc_getPoint1(swigCPtr), true);
  }

  public void setPoint1(Point3D point) {
    GarsatoAPIPINVOKE.CircularArc_setPoint1(swigCPtr, Point3D.getCPtr(point));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public Point3D getPoint2() {
    return new Point3D(GarsatoAPIPINVOKE.CircularArc_getPoint2(swigCPtr), true);
  }

  public void setPoint2(Point3D point) {
    GarsatoAPIPINVOKE.CircularArc_setPoint2(swigCPtr, Point3D.getCPtr(point));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public Point3D getPoint3() {
    return new Point3D(GarsatoAPIPINVOKE.CircularArc_getPoint3(swigCPtr), true);
  }

  public void setPoint3(Point3D point) {
    GarsatoAPIPINVOKE.CircularArc_setPoint3(swigCPtr, Point3D.getCPtr(point));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
