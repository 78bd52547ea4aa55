/*
 * Collects triangles in a native object and can be copied from another instance. Each AddTriangle
 * overload maps to its own native entry point: raw coordinates, three points, or three points with
 * three further points, a colour, or both. The object is deleted only if this wrapper owns it, and
 * the handle is zeroed after the first Dispose.
 */
using System;
using System.Runtime.InteropServices;


namespace Garsato
{
public class PolygonSoup : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal PolygonSoup(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PolygonSoup obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(PolygonSoup obj) {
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

  ~PolygonSoup() {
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
          swigCMemOwn = false;
          GarsatoAPIPINVOKE.delete_PolygonSoup(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public PolygonSoup() : this(GarsatoAPIPINVOKE.new_PolygonSoup__SWIG_0(), true) {
  }

  public PolygonSoup(PolygonSoup other) : this(GarsatoAPIPINVOKE.new_PolygonSoup__SWIG_1(PolygonSoup.getCPtr(other)), true) {
    // The copy is made natively, and any failure there is recorded and rethrown here instead of
    // crossing the boundary.
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void copy(PolygonSoup other) {
    GarsatoAPIPINVOKE.PolygonSoup_copy(swigCPtr, PolygonSoup.getCPtr(other));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddTriangle(double ax, double ay, double az, double bx, double by, double bz, double cx, double cy, double cz) {
    // The nine coordinates go as plain doubles, in the order a, b, c, each as x, y, z. No wrapper
    // handles are involved, and no pending-exception check follows.
    GarsatoAPIPINVOKE.PolygonSoup_AddTriangle__SWIG_0(swigCPtr, ax, ay, az, bx, by, bz, cx, cy, cz);
  }

  public void AddTriangle(Point3D a, Point3D b, Point3D c) {
    // Each vertex is passed by its handle, and a null Point3D becomes a zero pointer through
    // getCPtr.
    GarsatoAPIPINVOKE.PolygonSoup_AddTriangle__SWIG_1(swigCPtr, Point3D.getCPtr(a), Point3D.getCPtr(b), Point3D.getCPtr(c));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddTriangle(Point3D a, Point3D b, Point3D c, Point3D na, Point3D nb, Point3D nc) {
    // na, nb and nc follow the three vertices in matching order and go to a separate native entry
    // point.
    GarsatoAPIPINVOKE.PolygonSoup_AddTriangle__SWIG_2(swigCPtr, Point3D.getCPtr(a), Point3D.getCPtr(b), Point3D.getCPtr(c), Point3D.getCPtr(na), Point3D.getCPtr(nb), Point3D.getCPtr(nc));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddTriangle(Point3D a, Point3D b, Point3D c, ColorRGB color) {
    GarsatoAPIPINVOKE.PolygonSoup_AddTriangle__SWIG_3(swigCPtr, Point3D.getCPtr(a), Point3D.getCPtr(b), Point3D.getCPtr(c), ColorRGB.getCPtr(color));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddTriangle(Point3D a, Point3D b, Point3D c, Point3D na, Point3D nb, Point3D nc, ColorRGB color) {
    // This overload combines the extra points and the colour. The argument order must match the
    // native signature: vertices first, then na to nc, then the colour.
    GarsatoAPIPINVOKE.PolygonSoup_AddTriangle__SWIG_4(swigCPtr, Point3D.getCPtr(a), Point3D.getCPtr(b), Point3D.getCPtr(c), Point3D.getCPtr(na), Point3D.getCPtr(nb), Point3D.getCPtr(nc), ColorRGB.getCPtr(color));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
