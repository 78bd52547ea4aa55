/*
 * Wraps a native mesh and exposes row and column counts, a point array, and optional per-vertex
 * normals and parameters, forwarding each access to GarsatoAPIPINVOKE. Every getter that returns
 * an array wraps the native pointer as an owning IPoint3DArray or FloatArray, so the caller should
 * dispose each result. Setters taking arrays rethrow any exception the native call left pending;
 * setRows and setColumns pass plain ints without that check. Ownership and disposal follow the
 * single-delete rules guarded by the swigCMemOwn flag.
 */
using System;
using System.Runtime.InteropServices;

namespace Garsato {

public class Mesh : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Mesh(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Mesh obj) {
    // A null Mesh maps to a zero handle instead of throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(Mesh obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // The pointer is kept before Dispose zeroes it, and ownership is dropped first so the native
      // mesh is not deleted while it is being handed over.
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~Mesh() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // The lock plus the zero-handle check let Dispose run any number of times while deleting an
      // owned mesh at most once.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GarsatoAPIPINVOKE.delete_Mesh(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static Mesh create() {
    // The result owns the native mesh, just as one built with the public constructors does.
    Mesh ret = new Mesh(GarsatoAPIPINVOKE.Mesh_create(), true);
    return ret;
  }

  public Mesh() : this(GarsatoAPIPINVOKE.new_Mesh__SWIG_0(), true) {
  }

  public Mesh(Mesh other) : this(GarsatoAPIPINVOKE.new_Mesh__SWIG_1(Mesh.getCPtr(other)), true) {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void copy(Mesh other) {
    GarsatoAPIPINVOKE.Mesh_copy(swigCPtr, Mesh.getCPtr(other));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public int getRows() {
    int ret = GarsatoAPIPINVOKE.Mesh_getRows(swigCPtr);
    return ret;
  }

  public void setRows(int rows) {
    GarsatoAPIPINVOKE.Mesh_setRows(swigCPtr, rows);
  }

  public int getColumns() {
    int ret = GarsatoAPIPINVOKE.Mesh_getColumns(swigCPtr);
    return ret;
  }

  public void setColumns(int columns) {
    GarsatoAPIPINVOKE.Mesh_setColumns(swigCPtr, columns);
  }

  public IPoint3DArray getPoints() {
    // Reading returns an IPoint3DArray, while setPoints takes a Point3DArray, so reading and
    // writing use different wrapper types.
    IPoint3DArray ret = new IPoint3DArray(GarsatoAPIPINVOKE.Mesh_getPoints(swigCPtr), true);
    return ret;
  }

  public void setPoints(Point3DArray points) {
    GarsatoAPIPINVOKE.Mesh_setPoints(swigCPtr, Point3DArray.getCPtr(points));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool hasVertexNormals() {
    bool ret = GarsatoAPIPINVOKE.Mesh_hasVertexNormals(swigCPtr);
    return ret;
  }

  public FloatArray getVertexNormals() {
    // Each call wraps the returned pointer as owner, so every FloatArray obtained here should be
    // disposed.
    FloatArray ret = new FloatArray(GarsatoAPIPINVOKE.Mesh_getVertexNormals(swigCPtr), true);
    return ret;
  }

  public void setVertexNormals(FloatArray normals) {
    GarsatoAPIPINVOKE.Mesh_setVertexNormals(swigCPtr, FloatArray.getCPtr(normals));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool hasVertexParameters() {
    bool ret = GarsatoAPIPINVOKE.Mesh_hasVertexParameters(swigCPtr);
    return ret;
  }

  public int getNumberOfParametersPerVertex() {
    // Reports the count given to setVertexParameters alongside its flat array.
    int ret = GarsatoAPIPINVOKE.Mesh_getNumberOfParametersPerVertex(swigCPtr);
    return ret;
  }

  public FloatArray getVertexParameters() {
    FloatArray ret = new FloatArray(GarsatoAPIPINVOKE.Mesh_getVertexParameters(swigCPtr), true);
    return ret;
  }

  public void setVertexParameters(int numParametersPerVertex, FloatArray parameters) {
    // The per-vertex count and the flat FloatArray go to the native side in one call. A null array
    // arrives as a zero handle, and any resulting native error is rethrown.
    GarsatoAPIPINVOKE.Mesh_setVertexParameters(swigCPtr, numParametersPerVertex, FloatArray.getCPtr(parameters));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
