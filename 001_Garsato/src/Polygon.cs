/*
 * Wraps a native polygon held as an array of 3D points, with an owned-handle lifecycle: an owned
 * native object is deleted once by Dispose or the finalizer, and then the handle is zeroed. Points
 * can be replaced as a whole, appended one at a time, or cleared.
 */
using System;
using System.Runtime.InteropServices;


namespace Garsato
{
public class Polygon : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Polygon(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Polygon obj) {
    // Other wrappers use this to pass a polygon into native calls, and null becomes a zero
    // pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(Polygon obj) {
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

  ~Polygon() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Non-owning wrappers skip the delete but still zero their handle, so they cannot reach the
      // object afterwards.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GarsatoAPIPINVOKE.delete_Polygon(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static Polygon create() {
    // Like the parameterless constructor, the result owns its native object and deletes it on
    // Dispose.
    Polygon ret = new Polygon(GarsatoAPIPINVOKE.Polygon_create(), true);
    return ret;
  }

  public Polygon() : this(GarsatoAPIPINVOKE.new_Polygon__SWIG_0(), true) {
  }

  public Polygon(Polygon other) : this(GarsatoAPIPINVOKE.new_Polygon__SWIG_1(Polygon.getCPtr(other)), true) {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void copy(Polygon other) {
    GarsatoAPIPINVOKE.Polygon_copy(swigCPtr, Polygon.getCPtr(other));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public Polygon(Point3DArray points) : this(GarsatoAPIPINVOKE.new_Polygon__SWIG_2(Point3DArray.getCPtr(points)), true) {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public IPoint3DArray getPoints() {
    // The returned array wrapper owns its native object, so it should be disposed when no longer
    // needed.
    IPoint3DArray ret = new IPoint3DArray(GarsatoAPIPINVOKE.Polygon_getPoints(swigCPtr), true);
    return ret;
  }

  public void setPoints(Point3DArray points) {
    GarsatoAPIPINVOKE.Polygon_setPoints(swigCPtr, Point3DArray.getCPtr(points));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addPoint(Point3D point) {
    // Only the point's handle crosses the boundary, and any native error is rethrown after the
    // call.
    GarsatoAPIPINVOKE.Polygon_addPoint(swigCPtr, Point3D.getCPtr(point));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeAllPoints() {
    GarsatoAPIPINVOKE.Polygon_removeAllPoints(swigCPtr);
  }

}

}
