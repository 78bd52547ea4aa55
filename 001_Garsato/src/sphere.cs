/*
 * Wraps a native sphere object behind a HandleRef, forwarding each accessor to GarsatoAPIPINVOKE
 * with that handle. Four constructors and create() all produce wrappers that own the native
 * sphere. Dispose or the finalizer deletes it once, and swigRelease can hand it off instead. A
 * sphere is described by a center, a radius and optionally an axis and an ortho vector, all passed
 * as Point3D handles and read back as new owning Point3D wrappers.
 */
using System;
using System.Runtime.InteropServices;

namespace Garsato {

  public class Sphere : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    /// <summary>
    /// Stores the pointer and the ownership flag. The HandleRef keeps this wrapper alive during any
    /// native call that receives it.
    /// </summary>
    internal Sphere(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(Sphere obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    internal static HandleRef swigRelease(Sphere obj) {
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

    ~Sphere() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      // A zero handle means the object was already disposed or released, so repeated calls skip
      // deletion.
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            GarsatoAPIPINVOKE.delete_Sphere(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    public static Sphere create() {
      Sphere ret = new Sphere(GarsatoAPIPINVOKE.Sphere_create(), true);
      return ret;
    }

    public Sphere() : this(GarsatoAPIPINVOKE.new_Sphere__SWIG_0(), true) {
    }

    public Sphere(Sphere other) : this(GarsatoAPIPINVOKE.new_Sphere__SWIG_1(Sphere.getCPtr(other)), true) {
      if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    }

    public void copy(Sphere other) {
      GarsatoAPIPINVOKE.Sphere_copy(swigCPtr, Sphere.getCPtr(other));
      if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The radius goes through as a plain double, unchecked here, while the center goes by handle.
    /// Any error recorded by the native constructor is thrown after the wrapper already owns the
    /// pointer.
    /// </summary>
    public Sphere(Point3D center, double radius) : this(GarsatoAPIPINVOKE.new_Sphere__SWIG_2(Point3D.getCPtr(center), radius), true) {
      if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    }

    public Sphere(Point3D center, double radius, Point3D axis, Point3D ortho) : this(GarsatoAPIPINVOKE.new_Sphere__SWIG_3(Point3D.getCPtr(center), radius, Point3D.getCPtr(axis), Point3D.getCPtr(ortho)), true) {
      if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    }

    public Point3D getCenter() {
      // Each call makes a new Point3D wrapper with its ownership flag set.
      Point3D ret = new Point3D(GarsatoAPIPINVOKE.Sphere_getCenter(swigCPtr), true);
      return ret;
    }

    public void setCenter(Point3D center) {
      GarsatoAPIPINVOKE.Sphere_setCenter(swigCPtr, Point3D.getCPtr(center));
      if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    }

    public double getRadius() {
      double ret = GarsatoAPIPINVOKE.Sphere_getRadius(swigCPtr);
      return ret;
    }

    /// <summary>
    /// Unlike the Point3D setters, this passes a double and does not check SWIGPendingException
    /// afterwards.
    /// </summary>
    public void setRadius(double radius) {
      GarsatoAPIPINVOKE.Sphere_setRadius(swigCPtr, radius);
    }

    public Point3D getAxisVector() {
      Point3D ret = new Point3D(GarsatoAPIPINVOKE.Sphere_getAxisVector(swigCPtr), true);
      return ret;
    }

    public void setAxisVector(Point3D axis) {
      GarsatoAPIPINVOKE.Sphere_setAxisVector(swigCPtr, Point3D.getCPtr(axis));
      if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    }

    public Point3D getOrthoVector() {
      Point3D ret = new Point3D(GarsatoAPIPINVOKE.Sphere_getOrthoVector(swigCPtr), true);
      return ret;
    }

    public void setOrthoVector(Point3D ortho) {
      GarsatoAPIPINVOKE.Sphere_setOrthoVector(swigCPtr, Point3D.getCPtr(ortho));
      if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    }

  }

}
