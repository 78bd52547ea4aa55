/*
 * Wraps a native object that holds a Point3DArray of points, an IntArray of indices, optional
 * vertex normals as a FloatArray, and optional vertex parameters as a FloatArray with a per-vertex
 * count. Instances come from create, the default constructor, a copy constructor, or points plus
 * indices, and copy passes another instance's handle to Tristrip_copy. Each getter wraps its
 * result as a new owning object, so callers dispose the returned arrays. Each setter passes the
 * array's handle and rethrows pending native exceptions.
 */
namespace Garsato {
using System;
using System.Runtime.InteropServices;

public class Tristrip : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Tristrip(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Tristrip obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(Tristrip obj) {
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

  ~Tristrip() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // lock(this) serializes Dispose calls from user code and the finalizer. The owned flag is
    // cleared before delete_Tristrip and the handle is zeroed after it, so a second call finds a
    // zero handle and returns.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GarsatoAPIPINVOKE.delete_Tristrip(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Both create and the default constructor give a wrapper that owns its native object, but they
  /// call different native entry points.
  /// </summary>
  public static Tristrip create() {
    Tristrip ret = new Tristrip(GarsatoAPIPINVOKE.Tristrip_create(), true);
    return ret;
  }

  public Tristrip() : this(GarsatoAPIPINVOKE.new_Tristrip__SWIG_0(), true) {
  }

  public Tristrip(Tristrip other) : this(GarsatoAPIPINVOKE.new_Tristrip__SWIG_1(Tristrip.getCPtr(other)), true) {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void copy(Tristrip other) {
    GarsatoAPIPINVOKE.Tristrip_copy(swigCPtr, Tristrip.getCPtr(other));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public Tristrip(Point3DArray points, IntArray indices) : this(GarsatoAPIPINVOKE.new_Tristrip__SWIG_2(Point3DArray.getCPtr(points), IntArray.getCPtr(indices)), true) {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public IPoint3DArray getPoints() {
    // getPoints returns an IPoint3DArray wrapper, a different type from the Point3DArray that
    // setPoints and the constructor accept.
    IPoint3DArray ret = new IPoint3DArray(GarsatoAPIPINVOKE.Tristrip_getPoints(swigCPtr), true);
    return ret;
  }

  public void setPoints(Point3DArray points) {
    GarsatoAPIPINVOKE.Tristrip_setPoints(swigCPtr, Point3DArray.getCPtr(points));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public IntArray getIndices() {
    IntArray ret = new IntArray(GarsatoAPIPINVOKE.Tristrip_getIndices(swigCPtr), true);
    return ret;
  }

  public void setIndices(IntArray indices) {
    GarsatoAPIPINVOKE.Tristrip_setIndices(swigCPtr, IntArray.getCPtr(indices));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// hasVertexNormals is answered natively, and getVertexNormals does not consult it on the managed
  /// side.
  /// </summary>
  public bool hasVertexNormals() {
    bool ret = GarsatoAPIPINVOKE.Tristrip_hasVertexNormals(swigCPtr);
    return ret;
  }

  public FloatArray getVertexNormals() {
    FloatArray ret = new FloatArray(GarsatoAPIPINVOKE.Tristrip_getVertexNormals(swigCPtr), true);
    return ret;
  }

  public void setVertexNormals(FloatArray normals) {
    GarsatoAPIPINVOKE.Tristrip_setVertexNormals(swigCPtr, FloatArray.getCPtr(normals));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool hasVertexParameters() {
    bool ret = GarsatoAPIPINVOKE.Tristrip_hasVertexParameters(swigCPtr);
    return ret;
  }

  public int getNumberOfParametersPerVertex() {
    int ret = GarsatoAPIPINVOKE.Tristrip_getNumberOfParametersPerVertex(swigCPtr);
    return ret;
  }

  public FloatArray getVertexParameters() {
    FloatArray ret = new FloatArray(GarsatoAPIPINVOKE.Tristrip_getVertexParameters(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The per-vertex count travels as a plain int beside the flat parameters array.
  /// getNumberOfParametersPerVertex and getVertexParameters are the matching getters, each a
  /// separate native call.
  /// </summary>
  public void setVertexParameters(int numParametersPerVertex, FloatArray parameters) {
    GarsatoAPIPINVOKE.Tristrip_setVertexParameters(swigCPtr, numParametersPerVertex, FloatArray.getCPtr(parameters));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
