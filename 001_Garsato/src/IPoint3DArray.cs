/*
 * Gives read access to a native array of 3D points, the type returned by IPolygon.getPoints,
 * IPolyline.getPoints and IPolyCylinder.getCenterLines. empty and size report its extent, and at
 * returns a new Point3D that owns its native value. The array itself is deleted by Dispose or the
 * finalizer only while swigCMemOwn holds.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;

public class IPoint3DArray : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IPoint3DArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null array maps to a zero handle, so a null argument reaches the native side as IntPtr.Zero.
  /// </summary>
  internal static HandleRef getCPtr(IPoint3DArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(IPoint3DArray obj) {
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

  ~IPoint3DArray() {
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
          GarsatoAPIPINVOKE.delete_IPoint3DArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public IPoint3DArray() : this(GarsatoAPIPINVOKE.new_IPoint3DArray__SWIG_0(), true) {
  }

  public IPoint3DArray(IPoint3DArray other) : this(GarsatoAPIPINVOKE.new_IPoint3DArray__SWIG_1(IPoint3DArray.getCPtr(other)), true) {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool empty() {
    return GarsatoAPIPINVOKE.IPoint3DArray_empty(swigCPtr);
  }

  public int size() {
    return GarsatoAPIPINVOKE.IPoint3DArray_size(swigCPtr);
  }

  public Point3D at(int index) {
    // No bounds check happens before the native call, and each call returns a separate owning
    // wrapper to dispose.
    return new Point3D(GarsatoAPIPINVOKE.IPoint3DArray_at(swigCPtr, index), true);
  }

}

}
