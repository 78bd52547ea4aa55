/*
 * Wraps a native poly-cylinder, described by centre-line points, radii and a cap style, and
 * forwards each accessor to a native call through a pointer handle. An ownership flag decides
 * whether Dispose or the finalizer deletes the native object, and swigRelease hands that ownership
 * elsewhere.
 */
using System;
using System.Runtime.InteropServices;


namespace Garsato
{
public class PolyCylinder : IDisposable {
  /// <summary>
  /// Pairing the pointer with this wrapper keeps the wrapper from being collected while a native
  /// call is using it; a zero handle marks it as disposed.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal PolyCylinder(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PolyCylinder obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(PolyCylinder obj) {
    if (obj != null) {
      // Release is allowed only for an owned object, so two holders can never both delete it.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag first makes Dispose zero this wrapper's handle without deleting, and the
      // saved handle is returned to the new owner.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~PolyCylinder() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps a Dispose call and the finalizer from both deleting the object; after the
    // handle is reset to zero, later calls do nothing.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GarsatoAPIPINVOKE.delete_PolyCylinder(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static PolyCylinder create() {
    PolyCylinder ret = new PolyCylinder(GarsatoAPIPINVOKE.PolyCylinder_create(), true);
    return ret;
  }

  public PolyCylinder() : this(GarsatoAPIPINVOKE.new_PolyCylinder__SWIG_0(), true) {
  }

  public PolyCylinder(PolyCylinder other) : this(GarsatoAPIPINVOKE.new_PolyCylinder__SWIG_1(PolyCylinder.getCPtr(other)), true) {
    // The native constructor records an error instead of throwing across the boundary, and this
    // check rethrows it as a managed exception.
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void copy(PolyCylinder other) {
    GarsatoAPIPINVOKE.PolyCylinder_copy(swigCPtr, PolyCylinder.getCPtr(other));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public PolyCylinder(Point3DArray centerlines, DoubleArray radii, CapStyle capStyle) : this(GarsatoAPIPINVOKE.new_PolyCylinder__SWIG_2(Point3DArray.getCPtr(centerlines), DoubleArray.getCPtr(radii), (int)capStyle), true) {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public IPoint3DArray getCenterLines() {
    // The returned array wrapper owns its native object, so the caller should dispose it.
    IPoint3DArray ret = new IPoint3DArray(GarsatoAPIPINVOKE.PolyCylinder_getCenterLines(swigCPtr), true);
    return ret;
  }

  public void setCenterLines(Point3DArray points) {
    GarsatoAPIPINVOKE.PolyCylinder_setCenterLines(swigCPtr, Point3DArray.getCPtr(points));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public int getRadiusCount() {
    int ret = GarsatoAPIPINVOKE.PolyCylinder_getRadiusCount(swigCPtr);
    return ret;
  }

  public DoubleArray getRadii() {
    DoubleArray ret = new DoubleArray(GarsatoAPIPINVOKE.PolyCylinder_getRadii(swigCPtr), true);
    return ret;
  }

  public void setRadii(DoubleArray radii) {
    GarsatoAPIPINVOKE.PolyCylinder_setRadii(swigCPtr, DoubleArray.getCPtr(radii));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public CapStyle getCapStyle() {
    CapStyle ret = (CapStyle)GarsatoAPIPINVOKE.PolyCylinder_getCapStyle(swigCPtr);
    return ret;
  }

  public void setCapStyle(CapStyle capStyle) {
    GarsatoAPIPINVOKE.PolyCylinder_setCapStyle(swigCPtr, (int)capStyle);
  }

}

}
