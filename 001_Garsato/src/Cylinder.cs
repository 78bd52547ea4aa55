/*
 * Wraps a native cylinder object in a C# class that holds its pointer in swigCPtr and a flag,
 * swigCMemOwn, that says whether this wrapper must delete it. Every public constructor and
 * create() pass true, so those wrappers own their object, and getPoint1 and getPoint2 also return
 * owning Point3D wrappers. Each accessor forwards swigCPtr to a GarsatoAPIPINVOKE call, and calls
 * that take another wrapper then rethrow any exception the native side left pending. Dispose, the
 * finalizer and swigRelease all lead into Dispose(bool), which deletes the native object at most
 * once.
 */
namespace Garsato {
using System;
using System.Runtime.InteropServices;

public class Cylinder : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Cylinder(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // HandleRef keeps this wrapper reachable during each interop call that receives swigCPtr, so
    // the finalizer cannot free the native object in the middle of a call.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Cylinder obj) {
    // A null wrapper maps to a zero handle, so the native call gets a null pointer instead of a
    // NullReferenceException being thrown here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership to the caller. The flag is cleared before Dispose, so Dispose only zeroes the
  /// handle and skips the delete, while the returned HandleRef still holds the old pointer. It
  /// throws if this wrapper never owned the object.
  /// </summary>
  internal static HandleRef swigRelease(Cylinder obj) {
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

  ~Cylinder() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the flag before the delete and zeroing the handle under the lock make a
          // second Dispose, or a finalizer that runs later, a no-op.
          swigCMemOwn = false;
          GarsatoAPIPINVOKE.delete_Cylinder(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static Cylinder create() {
    Cylinder ret = new Cylinder(GarsatoAPIPINVOKE.Cylinder_create(), true);
    return ret;
  }

  public Cylinder() : this(GarsatoAPIPINVOKE.new_Cylinder__SWIG_0(), true) {
  }

  public Cylinder(Cylinder other) : this(GarsatoAPIPINVOKE.new_Cylinder__SWIG_1(Cylinder.getCPtr(other)), true) {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void copy(Cylinder other) {
    GarsatoAPIPINVOKE.Cylinder_copy(swigCPtr, Cylinder.getCPtr(other));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// CapStyle travels as its int value. getCapStyle casts the int back without a range check, so an
  /// int with no named member becomes an unnamed enum value.
  /// </summary>
  public Cylinder(double radius, Point3D point1, Point3D point2, CapStyle capStyle) : this(GarsatoAPIPINVOKE.new_Cylinder__SWIG_2(radius, Point3D.getCPtr(point1), Point3D.getCPtr(point2), (int)capStyle), true) {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getRadius() {
    double ret = GarsatoAPIPINVOKE.Cylinder_getRadius(swigCPtr);
    return ret;
  }

  public void setRadius(double radius) {
    GarsatoAPIPINVOKE.Cylinder_setRadius(swigCPtr, radius);
  }

  public Point3D getPoint1() {
    Point3D ret = new Point3D(GarsatoAPIPINVOKE.Cylinder_getPoint1(swigCPtr), true);
    return ret;
  }

  public void setPoint1(Point3D point1) {
    GarsatoAPIPINVOKE.Cylinder_setPoint1(swigCPtr, Point3D.getCPtr(point1));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public Point3D getPoint2() {
    Point3D ret = new Point3D(GarsatoAPIPINVOKE.Cylinder_getPoint2(swigCPtr), true);
    return ret;
  }

  public void setPoint2(Point3D point2) {
    GarsatoAPIPINVOKE.Cylinder_setPoint2(swigCPtr, Point3D.getCPtr(point2));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public CapStyle getCapStyle() {
    CapStyle ret = (CapStyle)GarsatoAPIPINVOKE.Cylinder_getCapStyle(swigCPtr);
    return ret;
  }

  public void setCapStyle(CapStyle capStyle) {
    GarsatoAPIPINVOKE.Cylinder_setCapStyle(swigCPtr, (int)capStyle);
  }

}

}
