/*
 * Wraps a native NURBS curve and reads its definition: degree, control points, weights, knots and
 * the start and end parameter values. Counts and arrays are separate native reads, for example
 * getKnotCount and getKnots. Each array getter returns a new owning wrapper around a native
 * result.
 */
using System;
using System.Runtime.InteropServices;

namespace Garsato {

public class INurbsCurve : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal INurbsCurve(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(INurbsCurve obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// swigRelease fails on a borrowed wrapper, because when swigCMemOwn is false there is no
  /// ownership to hand over.
  /// </summary>
  internal static HandleRef swigRelease(INurbsCurve obj) {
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

  ~INurbsCurve() {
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
          SynchroAPIPINVOKE.delete_INurbsCurve(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public INurbsCurve() : this(SynchroAPIPINVOKE.new_INurbsCurve__SWIG_0(), true) {
  }

  public INurbsCurve(INurbsCurve other) : this(SynchroAPIPINVOKE.new_INurbsCurve__SWIG_1(INurbsCurve.getCPtr(other)), true) {
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isValid() {
    bool ret = SynchroAPIPINVOKE.INurbsCurve_isValid(swigCPtr);
    return ret;
  }

  public void copy(INurbsCurve other) {
    SynchroAPIPINVOKE.INurbsCurve_copy(swigCPtr, INurbsCurve.getCPtr(other));
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public int getDegree() {
    int ret = SynchroAPIPINVOKE.INurbsCurve_getDegree(swigCPtr);
    return ret;
  }

  public IPoint3DArray getControlPoints() {
    // Control points come back as an IPoint3DArray wrapper with ownership set, separate from this
    // curve's own lifetime.
    IPoint3DArray ret = new IPoint3DArray(SynchroAPIPINVOKE.INurbsCurve_getControlPoints(swigCPtr), true);
    return ret;
  }

  public int getWeightCount() {
    int ret = SynchroAPIPINVOKE.INurbsCurve_getWeightCount(swigCPtr);
    return ret;
  }

  public FloatArray getWeights() {
    // Weights arrive as a FloatArray owned by the caller; getWeightCount is a separate call, not
    // part of this read.
    FloatArray ret = new FloatArray(SynchroAPIPINVOKE.INurbsCurve_getWeights(swigCPtr), true);
    return ret;
  }

  public int getKnotCount() {
    int ret = SynchroAPIPINVOKE.INurbsCurve_getKnotCount(swigCPtr);
    return ret;
  }

  public FloatArray getKnots() {
    FloatArray ret = new FloatArray(SynchroAPIPINVOKE.INurbsCurve_getKnots(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// getStartU and getEndU are plain double reads and need no wrapper or pending-exception check.
  /// </summary>
  public double getStartU() {
    double ret = SynchroAPIPINVOKE.INurbsCurve_getStartU(swigCPtr);
    return ret;
  }

  public double getEndU() {
    double ret = SynchroAPIPINVOKE.INurbsCurve_getEndU(swigCPtr);
    return ret;
  }

}

}
