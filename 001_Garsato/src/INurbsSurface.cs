/*
 * Wraps a native NURBS surface and reads its control points, its counts and degrees in the U and V
 * directions, its weights, and a knot vector for each direction. The control points come back as
 * one IPoint3DArray, alongside separate U and V counts. Each array getter wraps a new native
 * result with ownership set, while counts and degrees are returned as plain ints.
 */
using System;
using System.Runtime.InteropServices;

namespace Garsato {

public class INurbsSurface : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Other wrappers use this internal constructor to adopt a native pointer; cMemoryOwn says
  /// whether this wrapper will later delete it.
  /// </summary>
  internal INurbsSurface(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Used when passing a surface into native calls; null maps to a zero pointer instead of
  /// throwing.
  /// </summary>
  internal static HandleRef getCPtr(INurbsSurface obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(INurbsSurface obj) {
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

  ~INurbsSurface() {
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
          SynchroAPIPINVOKE.delete_INurbsSurface(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public INurbsSurface() : this(SynchroAPIPINVOKE.new_INurbsSurface__SWIG_0(), true) {
  }

  public INurbsSurface(INurbsSurface other) : this(SynchroAPIPINVOKE.new_INurbsSurface__SWIG_1(INurbsSurface.getCPtr(other)), true) {
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isValid() {
    bool ret = SynchroAPIPINVOKE.INurbsSurface_isValid(swigCPtr);
    return ret;
  }

  public void copy(INurbsSurface other) {
    SynchroAPIPINVOKE.INurbsSurface_copy(swigCPtr, INurbsSurface.getCPtr(other));
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public IPoint3DArray getControlPoints() {
    IPoint3DArray ret = new IPoint3DArray(SynchroAPIPINVOKE.INurbsSurface_getControlPoints(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Each direction has its own count and degree getter; the values for U and V are read
  /// independently.
  /// </summary>
  public int getCountU() {
    int ret = SynchroAPIPINVOKE.INurbsSurface_getCountU(swigCPtr);
    return ret;
  }

  public int getCountV() {
    int ret = SynchroAPIPINVOKE.INurbsSurface_getCountV(swigCPtr);
    return ret;
  }

  public int getDegreeU() {
    int ret = SynchroAPIPINVOKE.INurbsSurface_getDegreeU(swigCPtr);
    return ret;
  }

  public int getDegreeV() {
    int ret = SynchroAPIPINVOKE.INurbsSurface_getDegreeV(swigCPtr);
    return ret;
  }

  public int getWeightCount() {
    int ret = SynchroAPIPINVOKE.INurbsSurface_getWeightCount(swigCPtr);
    return ret;
  }

  public FloatArray getWeights() {
    FloatArray ret = new FloatArray(SynchroAPIPINVOKE.INurbsSurface_getWeights(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Knot vectors are kept per direction, each with its own count getter and its own FloatArray
  /// getter.
  /// </summary>
  public int getKnotCountU() {
    int ret = SynchroAPIPINVOKE.INurbsSurface_getKnotCountU(swigCPtr);
    return ret;
  }

  public FloatArray getKnotsU() {
    FloatArray ret = new FloatArray(SynchroAPIPINVOKE.INurbsSurface_getKnotsU(swigCPtr), true);
    return ret;
  }

  public int getKnotCountV() {
    int ret = SynchroAPIPINVOKE.INurbsSurface_getKnotCountV(swigCPtr);
    return ret;
  }

  public FloatArray getKnotsV() {
    FloatArray ret = new FloatArray(SynchroAPIPINVOKE.INurbsSurface_getKnotsV(swigCPtr), true);
    return ret;
  }

}

}
