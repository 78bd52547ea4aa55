/*
 * Wraps a native shell object behind a HandleRef that is passed to each GarsatoAPIPINVOKE call;
 * the shell holds points and indices plus optional vertex normals and parameters. Wrappers built
 * by the constructors or create() own the native shell and delete it in Dispose or the finalizer,
 * unless swigRelease has handed ownership away. Geometry goes in as Point3DArray and IntArray
 * handles, through the two-array constructor or the setters, and comes back as new owning
 * wrappers. Points return as IPoint3DArray rather than Point3DArray. Setters that take arrays
 * rethrow any native error recorded by SWIGPendingException.
 */
using System;
using System.Runtime.InteropServices;

namespace Garsato {

  public class Shell : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal Shell(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(Shell obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Detaches the native shell for a caller that takes over deleting it. It throws if this
    /// wrapper does not own it.
    /// </summary>
    internal static HandleRef swigRelease(Shell obj) {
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

    ~Shell() {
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
            GarsatoAPIPINVOKE.delete_Shell(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    public static Shell create() {
      Shell ret = new Shell(GarsatoAPIPINVOKE.Shell_create(), true);
      return ret;
    }

    public Shell() : this(GarsatoAPIPINVOKE.new_Shell__SWIG_0(), true) {
    }

    public Shell(Shell other) : this(GarsatoAPIPINVOKE.new_Shell__SWIG_1(Shell.getCPtr(other)), true) {
      if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    }

    public void copy(Shell other) {
      GarsatoAPIPINVOKE.Shell_copy(swigCPtr, Shell.getCPtr(other));
      if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Both handles go to the native constructor in one call, and a null array becomes a zero
    /// handle. A native error is rethrown only after the chained constructor has stored the pointer
    /// as owned.
    /// </summary>
    public Shell(Point3DArray points, IntArray indices) : this(GarsatoAPIPINVOKE.new_Shell__SWIG_2(Point3DArray.getCPtr(points), IntArray.getCPtr(indices)), true) {
      if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    }

    public IPoint3DArray getPoints() {
      IPoint3DArray ret = new IPoint3DArray(GarsatoAPIPINVOKE.Shell_getPoints(swigCPtr), true);
      return ret;
    }

    public void setPoints(Point3DArray points) {
      GarsatoAPIPINVOKE.Shell_setPoints(swigCPtr, Point3DArray.getCPtr(points));
      if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    }

    public IntArray getIndices() {
      // The returned IntArray wrapper is created with its ownership flag set.
      IntArray ret = new IntArray(GarsatoAPIPINVOKE.Shell_getIndices(swigCPtr), true);
      return ret;
    }

    public void setIndices(IntArray indices) {
      GarsatoAPIPINVOKE.Shell_setIndices(swigCPtr, IntArray.getCPtr(indices));
      if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Queried separately from getVertexNormals, which does not consult it before calling the
    /// native side.
    /// </summary>
    public bool hasVertexNormals() {
      bool ret = GarsatoAPIPINVOKE.Shell_hasVertexNormals(swigCPtr);
      return ret;
    }

    public FloatArray getVertexNormals() {
      FloatArray ret = new FloatArray(GarsatoAPIPINVOKE.Shell_getVertexNormals(swigCPtr), true);
      return ret;
    }

    public void setVertexNormals(FloatArray normals) {
      GarsatoAPIPINVOKE.Shell_setVertexNormals(swigCPtr, FloatArray.getCPtr(normals));
      if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool hasVertexParameters() {
      bool ret = GarsatoAPIPINVOKE.Shell_hasVertexParameters(swigCPtr);
      return ret;
    }

    public int getNumberOfParametersPerVertex() {
      int ret = GarsatoAPIPINVOKE.Shell_getNumberOfParametersPerVertex(swigCPtr);
      return ret;
    }

    public FloatArray getVertexParameters() {
      FloatArray ret = new FloatArray(GarsatoAPIPINVOKE.Shell_getVertexParameters(swigCPtr), true);
      return ret;
    }

    /// <summary>
    /// The per-vertex count and the parameter array travel together in one call.
    /// getNumberOfParametersPerVertex reads the count back separately from getVertexParameters.
    /// </summary>
    public void setVertexParameters(int numParametersPerVertex, FloatArray parameters) {
      GarsatoAPIPINVOKE.Shell_setVertexParameters(swigCPtr, numParametersPerVertex, FloatArray.getCPtr(parameters));
      if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    }

  }

}
