/*
 * Wraps a native point with two double coordinates that are read and written one at a time through
 * the handle. sub and add return new owned wrappers. The assign methods and negate act on this
 * object's own native value and return nothing. eq and neq compare on the native side. Calls that
 * take another point rethrow any recorded native exception, while calls that take only numbers do
 * no such check.
 */
namespace Garsato {
using System;
using System.Runtime.InteropServices;


public class Point2D : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2006:UseSafeHandleToEncapsulateNativeResources")]
  internal Point2D(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Point2D obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Ownership transfer: the flag is cleared before Dispose, so only the handle is zeroed and the
  /// returned pointer survives for the caller. Non-owned wrappers throw.
  /// </summary>
  internal static HandleRef swigRelease(Point2D obj) {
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

  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA1806:DoNotIgnoreMethodResults", MessageId = "Synchro.SynchroAPIPINVOKE.delete_Point2D(System.Runtime.InteropServices.HandleRef)")]
  ~Point2D() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Runs under a lock and deletes only while the handle is non-zero and owned, so a second call
  /// after the handle is zeroed does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SynchroAPIPINVOKE.delete_Point2D(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public Point2D() : this(SynchroAPIPINVOKE.new_Point2D__SWIG_0(), true) {
  }

  public Point2D(Point2D other) : this(SynchroAPIPINVOKE.new_Point2D__SWIG_1(Point2D.getCPtr(other)), true) {
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds and owns a native point from the two doubles in one native call. No exception check
  /// follows, since only numbers are passed.
  /// </summary>
  public Point2D(double x, double y) : this(SynchroAPIPINVOKE.new_Point2D__SWIG_2(x, y), true) {
  }

  public void copy(Point2D other) {
    SynchroAPIPINVOKE.Point2D_copy(swigCPtr, Point2D.getCPtr(other));
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setX(double value) {
    SynchroAPIPINVOKE.Point2D_setX(swigCPtr, value);
  }

  public void setY(double value) {
    SynchroAPIPINVOKE.Point2D_setY(swigCPtr, value);
  }

  public double getX() {
    double ret = SynchroAPIPINVOKE.Point2D_getX(swigCPtr);
    return ret;
  }

  public double getY() {
    double ret = SynchroAPIPINVOKE.Point2D_getY(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The wrapper is created from the native result before the exception check. If the check throws,
  /// the new wrapper is never returned and its finalizer deletes what it owns. On success the
  /// caller owns the returned point.
  /// </summary>
  public Point2D sub(Point2D point) {
    Point2D ret = new Point2D(SynchroAPIPINVOKE.Point2D_sub(swigCPtr, Point2D.getCPtr(point)), true);
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Point2D add(Point2D point) {
    Point2D ret = new Point2D(SynchroAPIPINVOKE.Point2D_add(swigCPtr, Point2D.getCPtr(point)), true);
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The comparison is done natively. A null point is passed as a zero pointer, and any recorded
  /// native exception is thrown before the bool is returned.
  /// </summary>
  public bool eq(Point2D point) {
    bool ret = SynchroAPIPINVOKE.Point2D_eq(swigCPtr, Point2D.getCPtr(point));
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool neq(Point2D point) {
    bool ret = SynchroAPIPINVOKE.Point2D_neq(swigCPtr, Point2D.getCPtr(point));
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Acts on this point's native value and returns nothing. Because the only argument is a double,
  /// it skips the pending-exception check.
  /// </summary>
  public void mult_assign(double scale) {
    SynchroAPIPINVOKE.Point2D_mult_assign(swigCPtr, scale);
  }

  public void div_assign(double scale) {
    SynchroAPIPINVOKE.Point2D_div_assign(swigCPtr, scale);
  }

  public void sub_assign(Point2D point) {
    SynchroAPIPINVOKE.Point2D_sub_assign(swigCPtr, Point2D.getCPtr(point));
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void add_assign(Point2D point) {
    SynchroAPIPINVOKE.Point2D_add_assign(swigCPtr, Point2D.getCPtr(point));
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void negate() {
    SynchroAPIPINVOKE.Point2D_negate(swigCPtr);
  }

}

}
