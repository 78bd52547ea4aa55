/*
 * Gives read access to a native array of 2D points through empty, size and at, each a single
 * GarsatoAPIPINVOKE call on the stored handle. Every at call returns a new Point2D that owns its
 * native value, separate from the array's own ownership flag. Disposing the array and disposing
 * the points it handed out are independent steps.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;

public class IPoint2DArray : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IPoint2DArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IPoint2DArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws rather than hand over a pointer this wrapper does not own; a null argument returns a
  /// zero handle.
  /// </summary>
  internal static HandleRef swigRelease(IPoint2DArray obj) {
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

  ~IPoint2DArray() {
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
          GarsatoAPIPINVOKE.delete_IPoint2DArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public IPoint2DArray() : this(GarsatoAPIPINVOKE.new_IPoint2DArray__SWIG_0(), true) {
  }

  public IPoint2DArray(IPoint2DArray other) : this(GarsatoAPIPINVOKE.new_IPoint2DArray__SWIG_1(IPoint2DArray.getCPtr(other)), true) {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool empty() {
    return GarsatoAPIPINVOKE.IPoint2DArray_empty(swigCPtr);
  }

  public int size() {
    return GarsatoAPIPINVOKE.IPoint2DArray_size(swigCPtr);
  }

  public Point2D at(int index) {
    // index is not bounds-checked here before the native call.
    return new Point2D(GarsatoAPIPINVOKE.IPoint2DArray_at(swigCPtr, index), true);
  }

}

}
