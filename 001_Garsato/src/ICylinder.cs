/*
 * Wraps one native cylinder and reads its radius, its two end points and its cap style. The point
 * getters each return a fresh Point3D wrapper built with ownership set, so calling getPoint1 twice
 * yields two separate wrappers to dispose. Wrappers made by the public constructors own the native
 * cylinder, while the internal constructor takes whatever ownership flag the caller passes.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;

public class ICylinder : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ICylinder(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ICylinder obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(ICylinder obj) {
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

  /// <summary>
  /// Runs only if Dispose was not called, because Dispose suppresses finalization. It passes false,
  /// though Dispose(bool) treats both values the same way.
  /// </summary>
  ~ICylinder() {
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
          SynchroAPIPINVOKE.delete_ICylinder(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ICylinder() : this(SynchroAPIPINVOKE.new_ICylinder__SWIG_0(), true) {
  }

  public ICylinder(ICylinder other) : this(SynchroAPIPINVOKE.new_ICylinder__SWIG_1(ICylinder.getCPtr(other)), true) {
if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isValid() {
    return SynchroAPIPINVOKE.ICylinder_isValid(swigCPtr);
  }

  public void copy(ICylinder other) {
    SynchroAPIPINVOKE.ICylinder_copy(swigCPtr, ICylinder.getCPtr(other));
if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The radius comes back from native code as a plain double, with no wrapper or ownership
  /// involved.
  /// </summary>
  public double getRadius() {
    return SynchroAPIPINVOKE.ICylinder_getRadius(swigCPtr);
  }

  public Point3D getPoint1() {
    Point3D ret = new Point3D(SynchroAPIPINVOKE.ICylinder_getPoint1(swigCPtr), true);
    return ret;
  }

  public Point3D getPoint2() {
    Point3D ret = new Point3D(SynchroAPIPINVOKE.ICylinder_getPoint2(swigCPtr), true);
    return ret;
  }

  public CapStyle getCapStyle() {
    // The native integer is cast to CapStyle without validation.
    CapStyle ret = (CapStyle)SynchroAPIPINVOKE.ICylinder_getCapStyle(swigCPtr);
    return ret;
  }

}

}
