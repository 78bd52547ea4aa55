/*
 * Wraps a native poly-polyline object behind a pointer handle and an ownership flag, and the
 * public geometry methods pass that handle to the matching GarsatoAPIPINVOKE entry point. Dispose
 * or the finalizer deletes the native object only while the flag is set. swigRelease clears the
 * flag first so the pointer can be handed on without being freed. Calls that take other wrapped
 * objects check afterwards for an exception recorded by the native side and rethrow it.
 */
using System;
using System.Runtime.InteropServices;

namespace Garsato {
public class PolyPolyline : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the length of a native call, so the finalizer
  /// cannot free the object mid-call. It is reset to a zero handle once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal PolyPolyline(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so passing null reaches native code as a null pointer
  /// instead of throwing here.
  /// </summary>
  internal static HandleRef getCPtr(PolyPolyline obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clearing the flag before Dispose makes Dispose drop the handle without deleting, so the caller
  /// gets a still-live pointer that it now owns. A non-owning wrapper throws instead.
  /// </summary>
  internal static HandleRef swigRelease(PolyPolyline obj) {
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

  ~PolyPolyline() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock and the zero-handle check make a second Dispose a no-op. The disposing argument is
  /// ignored, so the finalizer and an explicit Dispose do the same work.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GarsatoAPIPINVOKE.delete_PolyPolyline(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public PolyPolyline() : this(GarsatoAPIPINVOKE.new_PolyPolyline__SWIG_0(), true) {
  }

  public PolyPolyline(PolyPolyline other) : this(GarsatoAPIPINVOKE.new_PolyPolyline__SWIG_1(PolyPolyline.getCPtr(other)), true) {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void copy(PolyPolyline other) {
    GarsatoAPIPINVOKE.PolyPolyline_copy(swigCPtr, PolyPolyline.getCPtr(other));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reserve(int count) {
    GarsatoAPIPINVOKE.PolyPolyline_Reserve(swigCPtr, count);
  }

  public void AddLine(double ax, double ay, double az, double bx, double by, double bz) {
    GarsatoAPIPINVOKE.PolyPolyline_AddLine__SWIG_0(swigCPtr, ax, ay, az, bx, by, bz);
  }

  public void AddLine(Point3D a, Point3D b) {
    GarsatoAPIPINVOKE.PolyPolyline_AddLine__SWIG_1(swigCPtr, Point3D.getCPtr(a), Point3D.getCPtr(b));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddPolyline(Point3DArray vertex_array) {
    GarsatoAPIPINVOKE.PolyPolyline_AddPolyline(swigCPtr, Point3DArray.getCPtr(vertex_array));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    GarsatoAPIPINVOKE.PolyPolyline_Clear(swigCPtr);
  }

}

}
