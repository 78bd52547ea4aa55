/*
 * Wraps one native elliptical arc with the same center and axis getters as IEllipse, plus start
 * and end values returned as doubles. Point getters hand back new owning Point3D wrappers, while
 * getStart and getEnd return native numbers unchanged. Whatever units these values use are set by
 * native code and are not converted here. Creation, copying, release and disposal follow the same
 * ownership rules as the other wrappers in this namespace.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;

public class IEllipticalArc : IDisposable {
  /// <summary>
  /// This handle becomes zero after Dispose or swigRelease. Any getter called later passes that
  /// zero handle to native code.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IEllipticalArc(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IEllipticalArc obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(IEllipticalArc obj) {
    if (obj != null) {      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~IEllipticalArc() {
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
          SynchroAPIPINVOKE.delete_IEllipticalArc(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public IEllipticalArc() : this(SynchroAPIPINVOKE.new_IEllipticalArc__SWIG_0(), true) {
  }

  /// <summary>
  /// The new wrapper owns whatever native arc the copy entry point returns, whether or not other
  /// owns its own native arc.
  /// </summary>
  public IEllipticalArc(IEllipticalArc other) : this(SynchroAPIPINVOKE.new_IEllipticalArc__SWIG_1(IEllipticalArc.getCPtr(other)), true) {
if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isValid() {
    return SynchroAPIPINVOKE.IEllipticalArc_isValid(swigCPtr);
  }

  public void copy(IEllipticalArc other) {
    SynchroAPIPINVOKE.IEllipticalArc_copy(swigCPtr, IEllipticalArc.getCPtr(other));
if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public Point3D getCenter() {
    Point3D ret = new Point3D(SynchroAPIPINVOKE.IEllipticalArc_getCenter(swigCPtr), true);
    return ret;
  }

  public Point3D getMinorAxis() {
    Point3D ret = new Point3D(SynchroAPIPINVOKE.IEllipticalArc_getMinorAxis(swigCPtr), true);
    return ret;
  }

  public Point3D getMajorAxis() {
    Point3D ret = new Point3D(SynchroAPIPINVOKE.IEllipticalArc_getMajorAxis(swigCPtr), true);
    return ret;
  }

  public double getStart() {
    return SynchroAPIPINVOKE.IEllipticalArc_getStart(swigCPtr);
  }

  public double getEnd() {
    return SynchroAPIPINVOKE.IEllipticalArc_getEnd(swigCPtr);
  }

}

}
