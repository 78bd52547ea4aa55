/*
 * Wraps a native transform built from sixteen double values m0 to m15. Constructors take no
 * arguments, another Transform to copy, or explicit values. There are setters named for
 * translation, rotation about one axis, scale and identity, and static mult overloads that combine
 * two transforms or apply one to a Point3D. getInverse and mult return new wrappers that own their
 * native objects, so callers dispose them. Calls that take another wrapper rethrow pending native
 * exceptions, while calls that take only doubles do not check.
 */
namespace Garsato {
using System;
using System.Runtime.InteropServices;

public class Transform : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Transform(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native code receives a null pointer and no
  /// NullReferenceException is thrown here.
  /// </summary>
  internal static HandleRef getCPtr(Transform obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Moves ownership out of the wrapper and throws ApplicationException unless it is owned. The
  /// flag is cleared before Dispose, so Dispose only zeroes this wrapper's handle without deleting,
  /// and the saved pointer is returned to the caller. A null argument yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(Transform obj) {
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

  ~Transform() {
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
          GarsatoAPIPINVOKE.delete_Transform(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public Transform() : this(GarsatoAPIPINVOKE.new_Transform__SWIG_0(), true) {
  }

  public Transform(Transform other) : this(GarsatoAPIPINVOKE.new_Transform__SWIG_1(Transform.getCPtr(other)), true) {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Values reach native code in argument order m0 through m15, and setMatrix passes them the same
  /// way.
  /// </summary>
  public Transform(double m0, double m1, double m2, double m3, double m4, double m5, double m6, double m7, double m8, double m9, double m10, double m11, double m12, double m13, double m14, double m15) : this(GarsatoAPIPINVOKE.new_Transform__SWIG_2(m0, m1, m2, m3, m4, m5, m6, m7, m8, m9, m10, m11, m12, m13, m14, m15), true) {
  }

  public void copy(Transform other) {
    GarsatoAPIPINVOKE.Transform_copy(swigCPtr, Transform.getCPtr(other));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setMatrix(double m0, double m1, double m2, double m3, double m4, double m5, double m6, double m7, double m8, double m9, double m10, double m11, double m12, double m13, double m14, double m15) {
    GarsatoAPIPINVOKE.Transform_setMatrix(swigCPtr, m0, m1, m2, m3, m4, m5, m6, m7, m8, m9, m10, m11, m12, m13, m14, m15);
  }

  public void setAsTranslation(Point3D from) {
    GarsatoAPIPINVOKE.Transform_setAsTranslation(swigCPtr, Point3D.getCPtr(from));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setAsRotation_X(double angle) {
    GarsatoAPIPINVOKE.Transform_setAsRotation_X(swigCPtr, angle);
  }

  public void setAsRotation_Y(double angle) {
    GarsatoAPIPINVOKE.Transform_setAsRotation_Y(swigCPtr, angle);
  }

  public void setAsRotation_Z(double angle) {
    GarsatoAPIPINVOKE.Transform_setAsRotation_Z(swigCPtr, angle);
  }

  public void setAsScale(Point3D from) {
    GarsatoAPIPINVOKE.Transform_setAsScale(swigCPtr, Point3D.getCPtr(from));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setToIdentity() {
    GarsatoAPIPINVOKE.Transform_setToIdentity(swigCPtr);
  }

  public Transform getInverse() {
    Transform ret = new Transform(GarsatoAPIPINVOKE.Transform_getInverse(swigCPtr), true);
    return ret;
  }

  public static Transform mult(Transform a, Transform b) {
    Transform ret = new Transform(GarsatoAPIPINVOKE.Transform_mult__SWIG_0(Transform.getCPtr(a), Transform.getCPtr(b)), true);
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is wrapped as a new owning Point3D, separate from the vertex wrapper passed in, so
  /// it needs its own Dispose.
  /// </summary>
  public static Point3D mult(Point3D vertex, Transform transform) {
    Point3D ret = new Point3D(GarsatoAPIPINVOKE.Transform_mult__SWIG_1(Point3D.getCPtr(vertex), Transform.getCPtr(transform)), true);
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
