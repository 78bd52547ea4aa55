/*
 * Wraps one native ellipse defined by a center and two axes, each read back as a Point3D. Every
 * getter wraps the native result in a new Point3D built with ownership set, so repeated calls
 * produce independent wrappers. An owned ellipse is deleted by Dispose or the finalizer, and
 * swigRelease passes ownership to native code.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;

public class IEllipse : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IEllipse(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IEllipse obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releasing an ellipse that does not own its memory throws ApplicationException. A null argument
  /// yields a zero handle without throwing.
  /// </summary>
  internal static HandleRef swigRelease(IEllipse obj) {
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

  ~IEllipse() {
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
          SynchroAPIPINVOKE.delete_IEllipse(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public IEllipse() : this(SynchroAPIPINVOKE.new_IEllipse__SWIG_0(), true) {
  }

  public IEllipse(IEllipse other) : this(SynchroAPIPINVOKE.new_IEllipse__SWIG_1(IEllipse.getCPtr(other)), true) {
if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Validity is decided in native code. A disposed wrapper passes a zero handle here.
  /// </summary>
  public bool isValid() {
    return SynchroAPIPINVOKE.IEllipse_isValid(swigCPtr);
  }

  /// <summary>
  /// Any exception the native copy recorded is rethrown only after the native call has already
  /// returned.
  /// </summary>
  public void copy(IEllipse other) {
    SynchroAPIPINVOKE.IEllipse_copy(swigCPtr, IEllipse.getCPtr(other));
if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public Point3D getCenter() {
    Point3D ret = new Point3D(SynchroAPIPINVOKE.IEllipse_getCenter(swigCPtr), true);
    return ret;
  }

  public Point3D getMinorAxis() {
    Point3D ret = new Point3D(SynchroAPIPINVOKE.IEllipse_getMinorAxis(swigCPtr), true);
    return ret;
  }

  public Point3D getMajorAxis() {
    Point3D ret = new Point3D(SynchroAPIPINVOKE.IEllipse_getMajorAxis(swigCPtr), true);
    return ret;
  }

}

}
