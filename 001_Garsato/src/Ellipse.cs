/*
 * Wraps a native ellipse described by a center and two axis points, each exchanged as a Point3D
 * wrapper. create, the default or copy constructor and the three-point constructor all take
 * ownership of the native object they receive. Getters return new owning Point3D wrappers that the
 * caller must dispose. Setters pass the point's handle and leave its ownership with the caller.
 * Disposal, release and the finalizer share one lock-guarded path that deletes the native object
 * at most once.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;

public class Ellipse : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Ellipse(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Ellipse obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clears ownership before disposing, so only the handle is dropped, then returns the still-valid
  /// pointer for a new owner. Throws when this wrapper does not own the object.
  /// </summary>
  internal static HandleRef swigRelease(Ellipse obj) {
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

  ~Ellipse() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock, the cleared flag and the zeroed handle together turn repeated calls into no-ops.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GarsatoAPIPINVOKE.delete_Ellipse(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Static factory as an alternative to the constructors; the wrapper it returns owns the native
  /// object.
  /// </summary>
  public static Ellipse create() {
    Ellipse ret = new Ellipse(GarsatoAPIPINVOKE.Ellipse_create(), true);
    return ret;
  }

  public Ellipse() : this(GarsatoAPIPINVOKE.new_Ellipse__SWIG_0(), true) {
  }

  public Ellipse(Ellipse other) : this(GarsatoAPIPINVOKE.new_Ellipse__SWIG_1(Ellipse.getCPtr(other)), true) {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void copy(Ellipse other) {
    GarsatoAPIPINVOKE.Ellipse_copy(swigCPtr, Ellipse.getCPtr(other));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public Ellipse(Point3D center, Point3D minorAxis, Point3D majorAxis) : this(GarsatoAPIPINVOKE.new_Ellipse__SWIG_2(Point3D.getCPtr(center), Point3D.getCPtr(minorAxis), Point3D.getCPtr(majorAxis)), true) {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public Point3D getCenter() {
    // Marked as owning, so disposing the returned Point3D deletes the native point it wraps, not
    // the ellipse.
    Point3D ret = new Point3D(GarsatoAPIPINVOKE.Ellipse_getCenter(swigCPtr), true);
    return ret;
  }

  public void setCenter(Point3D center) {
    // Only the handle of center is passed, so the caller's wrapper keeps ownership and still
    // deletes its own point when disposed.
    GarsatoAPIPINVOKE.Ellipse_setCenter(swigCPtr, Point3D.getCPtr(center));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public Point3D getMinorAxis() {
    Point3D ret = new Point3D(GarsatoAPIPINVOKE.Ellipse_getMinorAxis(swigCPtr), true);
    return ret;
  }

  public void setMinorAxis(Point3D minor) {
    GarsatoAPIPINVOKE.Ellipse_setMinorAxis(swigCPtr, Point3D.getCPtr(minor));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public Point3D getMajorAxis() {
    Point3D ret = new Point3D(GarsatoAPIPINVOKE.Ellipse_getMajorAxis(swigCPtr), true);
    return ret;
  }

  public void setMajorAxis(Point3D major) {
    GarsatoAPIPINVOKE.Ellipse_setMajorAxis(swigCPtr, Point3D.getCPtr(major));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
