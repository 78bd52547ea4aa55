/*
 * Wraps a native elliptical arc: a center, two axis points, and start and end values, each read
 * and written through its own GarsatoAPIPINVOKE call. Point getters return new owning Point3D
 * wrappers, while point setters pass handles and leave ownership with the caller. start and end
 * travel as plain doubles, so their accessors skip the pending-exception check that follows calls
 * taking a wrapper. Disposal, release and finalization use the same lock-guarded single delete as
 * the other wrappers.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;

public class EllipticalArc : IDisposable {
  /// <summary>
  /// Holds a zero handle once disposed or released, and later calls pass that zero handle straight
  /// to native code.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal EllipticalArc(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(EllipticalArc obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Fails when ownership is not held. Otherwise it clears the flag, disposes so only the handle is
  /// zeroed, and returns the original pointer to the new owner.
  /// </summary>
  internal static HandleRef swigRelease(EllipticalArc obj) {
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

  ~EllipticalArc() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Checks the handle before the flag. A released wrapper, whose flag is already false, therefore
  /// skips the delete but still has its handle zeroed.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GarsatoAPIPINVOKE.delete_EllipticalArc(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static EllipticalArc create() {
    EllipticalArc ret = new EllipticalArc(GarsatoAPIPINVOKE.EllipticalArc_create(), true);
    return ret;
  }

  public EllipticalArc() : this(GarsatoAPIPINVOKE.new_EllipticalArc__SWIG_0(), true) {
  }

  public EllipticalArc(EllipticalArc other) : this(GarsatoAPIPINVOKE.new_EllipticalArc__SWIG_1(EllipticalArc.getCPtr(other)), true) {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void copy(EllipticalArc other) {
    GarsatoAPIPINVOKE.EllipticalArc_copy(swigCPtr, EllipticalArc.getCPtr(other));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// start and end are passed through as given, with no range or order check on this side, and any
  /// pending exception is rethrown after the native constructor returns.
  /// </summary>
  public EllipticalArc(Point3D center, Point3D minorAxis, Point3D majorAxis, double start, double end) : this(GarsatoAPIPINVOKE.new_EllipticalArc__SWIG_2(Point3D.getCPtr(center), Point3D.getCPtr(minorAxis), Point3D.getCPtr(majorAxis), start, end), true) {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public Point3D getCenter() {
    Point3D ret = new Point3D(GarsatoAPIPINVOKE.EllipticalArc_getCenter(swigCPtr), true);
    return ret;
  }

  public void setCenter(Point3D center) {
    GarsatoAPIPINVOKE.EllipticalArc_setCenter(swigCPtr, Point3D.getCPtr(center));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public Point3D getMinorAxis() {
    // The returned point owns its native object and must be disposed separately from the arc.
    Point3D ret = new Point3D(GarsatoAPIPINVOKE.EllipticalArc_getMinorAxis(swigCPtr), true);
    return ret;
  }

  public void setMinorAxis(Point3D minor) {
    GarsatoAPIPINVOKE.EllipticalArc_setMinorAxis(swigCPtr, Point3D.getCPtr(minor));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public Point3D getMajorAxis() {
    Point3D ret = new Point3D(GarsatoAPIPINVOKE.EllipticalArc_getMajorAxis(swigCPtr), true);
    return ret;
  }

  public void setMajorAxis(Point3D major) {
    GarsatoAPIPINVOKE.EllipticalArc_setMajorAxis(swigCPtr, Point3D.getCPtr(major));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getStart() {
    double ret = GarsatoAPIPINVOKE.EllipticalArc_getStart(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Takes a primitive, so no pending-exception check follows; setEnd behaves the same way.
  /// </summary>
  public void setStart(double start) {
    GarsatoAPIPINVOKE.EllipticalArc_setStart(swigCPtr, start);
  }

  public double getEnd() {
    double ret = GarsatoAPIPINVOKE.EllipticalArc_getEnd(swigCPtr);
    return ret;
  }

  public void setEnd(double end) {
    GarsatoAPIPINVOKE.EllipticalArc_setEnd(swigCPtr, end);
  }

}

}
