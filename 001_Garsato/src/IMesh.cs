/*
 * Wraps a native mesh object behind a P/Invoke handle so C# callers can read its grid size,
 * points, vertex normals and per-vertex parameters. Each method forwards the stored pointer to
 * SynchroAPIPINVOKE. Methods that take another wrapper then check for a native exception queued
 * during the call and rethrow it. A flag decides whether disposal deletes the native object.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;

public class IMesh : IDisposable {
  /// <summary>
  /// Native pointer, reset to zero after disposal so that later Dispose calls find nothing to free.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, disposal deletes the native object; it is cleared once ownership is given up.
  /// </summary>
  protected bool swigCMemOwn;

  internal IMesh(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IMesh obj) {
    // A null wrapper maps to a zero pointer, so null reaches the native side as zero instead of
    // throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native object to another owner. Clearing the flag before Dispose makes Dispose zero
  /// the handle without deleting, while the pointer copied beforehand is returned. Throws if this
  /// wrapper never owned the object.
  /// </summary>
  internal static HandleRef swigRelease(IMesh obj) {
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

  ~IMesh() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Deletes only when owned, then zeroes the handle, so a second call or a later finalizer run
    // does nothing.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SynchroAPIPINVOKE.delete_IMesh(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public IMesh() : this(SynchroAPIPINVOKE.new_IMesh__SWIG_0(), true) {
  }

  /// <summary>
  /// Copies other natively; the pending-exception check turns a native failure into a C# exception.
  /// </summary>
  public IMesh(IMesh other) : this(SynchroAPIPINVOKE.new_IMesh__SWIG_1(IMesh.getCPtr(other)), true) {
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isValid() {
    bool ret = SynchroAPIPINVOKE.IMesh_isValid(swigCPtr);
    return ret;
  }

  public void copy(IMesh other) {
    SynchroAPIPINVOKE.IMesh_copy(swigCPtr, IMesh.getCPtr(other));
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public int getRows() {
    int ret = SynchroAPIPINVOKE.IMesh_getRows(swigCPtr);
    return ret;
  }

  public int getColumns() {
    int ret = SynchroAPIPINVOKE.IMesh_getColumns(swigCPtr);
    return ret;
  }

  public IPoint3DArray getPoints() {
    // The returned array wrapper owns its native pointer, so disposing it frees that result.
    IPoint3DArray ret = new IPoint3DArray(SynchroAPIPINVOKE.IMesh_getPoints(swigCPtr), true);
    return ret;
  }

  public bool hasVertexNormals() {
    bool ret = SynchroAPIPINVOKE.IMesh_hasVertexNormals(swigCPtr);
    return ret;
  }

  public FloatArray getVertexNormals() {
    FloatArray ret = new FloatArray(SynchroAPIPINVOKE.IMesh_getVertexNormals(swigCPtr), true);
    return ret;
  }

  public bool hasVertexParameters() {
    bool ret = SynchroAPIPINVOKE.IMesh_hasVertexParameters(swigCPtr);
    return ret;
  }

  public int getNumberOfParametersPerVertex() {
    int ret = SynchroAPIPINVOKE.IMesh_getNumberOfParametersPerVertex(swigCPtr);
    return ret;
  }

  public FloatArray getVertexParameters() {
    FloatArray ret = new FloatArray(SynchroAPIPINVOKE.IMesh_getVertexParameters(swigCPtr), true);
    return ret;
  }

}

}
