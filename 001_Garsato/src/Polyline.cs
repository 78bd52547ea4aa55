/*
 * Wraps a native polyline through an owned pointer handle, with the same disposal and
 * ownership-release rules as the other wrappers: delete only while owned, and swigRelease gives up
 * ownership without freeing. It can be built empty, as a copy, from two endpoint wrappers or from
 * a point array, or through the static create factory. Each mutating call passes the handle to a
 * GarsatoAPIPINVOKE entry point and rethrows any exception the native side left pending.
 */
using System;
using System.Runtime.InteropServices;

namespace Garsato {
public class Polyline : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Polyline(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Polyline obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the raw pointer to a new owner: the flag is cleared before Dispose, so only the managed
  /// handle is dropped and the native polyline survives.
  /// </summary>
  internal static HandleRef swigRelease(Polyline obj) {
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

  ~Polyline() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Runs under a lock, so a finalizer and an explicit Dispose cannot both delete. Once the handle
  /// is zero, later calls do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GarsatoAPIPINVOKE.delete_Polyline(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static Polyline create() {
    // The factory result is marked as owned, exactly like the constructors, so disposing it
    // deletes the native polyline.
    Polyline ret = new Polyline(GarsatoAPIPINVOKE.Polyline_create(), true);
    return ret;
  }

  public Polyline() : this(GarsatoAPIPINVOKE.new_Polyline__SWIG_0(), true) {
  }

  public Polyline(Polyline other) : this(GarsatoAPIPINVOKE.new_Polyline__SWIG_1(Polyline.getCPtr(other)), true) {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overwrites this object's native contents from other. A null other becomes a zero handle
  /// through getCPtr, and any failure surfaces as the rethrown pending exception.
  /// </summary>
  public void copy(Polyline other) {
    GarsatoAPIPINVOKE.Polyline_copy(swigCPtr, Polyline.getCPtr(other));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public Polyline(Point3D start, Point3D end) : this(GarsatoAPIPINVOKE.new_Polyline__SWIG_2(Point3D.getCPtr(start), Point3D.getCPtr(end)), true) {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public Polyline(Point3DArray points) : this(GarsatoAPIPINVOKE.new_Polyline__SWIG_3(Point3DArray.getCPtr(points)), true) {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call wraps the returned pointer in a new IPoint3DArray that owns it. Callers should
  /// dispose every result, because repeated calls each produce a separately owned wrapper.
  /// </summary>
  public IPoint3DArray getPoints() {
    IPoint3DArray ret = new IPoint3DArray(GarsatoAPIPINVOKE.Polyline_getPoints(swigCPtr), true);
    return ret;
  }

  public void setPoints(Point3DArray points) {
    GarsatoAPIPINVOKE.Polyline_setPoints(swigCPtr, Point3DArray.getCPtr(points));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addPoint(Point3D point) {
    GarsatoAPIPINVOKE.Polyline_addPoint(swigCPtr, Point3D.getCPtr(point));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeAllPoints() {
    GarsatoAPIPINVOKE.Polyline_removeAllPoints(swigCPtr);
  }

}

}
