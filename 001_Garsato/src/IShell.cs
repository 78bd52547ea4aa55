/*
 * Wraps a native shell: geometry made of 3D points and integer indices, with optional per-vertex
 * normals and per-vertex parameters. The native pointer is managed the same way as in the other
 * wrappers here: Dispose deletes it only when this instance owns it, and swigRelease hands
 * ownership to a caller. An instance either creates an empty owned native object, copies another
 * shell, or adopts a given pointer.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;

public class IShell : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IShell(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IShell obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(IShell obj) {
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

  ~IShell() {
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
          SynchroAPIPINVOKE.delete_IShell(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public IShell() : this(SynchroAPIPINVOKE.new_IShell__SWIG_0(), true) {
  }

  /// <summary>
  /// Copy constructor. Any error the native copy records as pending is rethrown here after the
  /// wrapper already holds its pointer.
  /// </summary>
  public IShell(IShell other) : this(SynchroAPIPINVOKE.new_IShell__SWIG_1(IShell.getCPtr(other)), true) {
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isValid() {
    return SynchroAPIPINVOKE.IShell_isValid(swigCPtr);
  }

  /// <summary>
  /// Overwrites this native shell from other; a pending native exception is rethrown before
  /// returning.
  /// </summary>
  public void copy(IShell other) {
    SynchroAPIPINVOKE.IShell_copy(swigCPtr, IShell.getCPtr(other));
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public IPoint3DArray getPoints() {
    return new IPoint3DArray(SynchroAPIPINVOKE.IShell_getPoints(swigCPtr), true);
  }

  public IntArray getIndices() {
    return new IntArray(SynchroAPIPINVOKE.IShell_getIndices(swigCPtr), true);
  }

  /// <summary>
  /// Native code reports whether the optional normals are present; hasVertexParameters does the
  /// same for parameters.
  /// </summary>
  public bool hasVertexNormals() {
    return SynchroAPIPINVOKE.IShell_hasVertexNormals(swigCPtr);
  }

  public FloatArray getVertexNormals() {
    return new FloatArray(SynchroAPIPINVOKE.IShell_getVertexNormals(swigCPtr), true);
  }

  public bool hasVertexParameters() {
    return SynchroAPIPINVOKE.IShell_hasVertexParameters(swigCPtr);
  }

  /// <summary>
  /// Count reported by native code for the per-vertex parameters that getVertexParameters returns
  /// together in one FloatArray.
  /// </summary>
  public int getNumberOfParametersPerVertex() {
    return SynchroAPIPINVOKE.IShell_getNumberOfParametersPerVertex(swigCPtr);
  }

  public FloatArray getVertexParameters() {
    return new FloatArray(SynchroAPIPINVOKE.IShell_getVertexParameters(swigCPtr), true);
  }
}

}
