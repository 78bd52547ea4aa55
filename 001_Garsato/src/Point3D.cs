/*
 * Wraps a native point with three double coordinates. Each member goes through the handle to the
 * native interop class. Coordinates can be set one at a time or together with set. sub, add and
 * mult return new wrappers that own their native results. The assign methods, negate and normalize
 * act on this object's own native value. Calls that take another point rethrow any recorded native
 * exception, and calls that take only numbers skip the check.
 */
namespace Garsato {
using System;
using System.Runtime.InteropServices;


public class Point3D : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2006:UseSafeHandleToEncapsulateNativeResources")]
  internal Point3D(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, so the native side receives a null pointer instead of
  /// this method throwing.
  /// </summary>
  internal static HandleRef getCPtr(Point3D obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// For an owned point the flag is cleared first, so Dispose only zeroes the handle and the
  /// returned pointer stays valid for its new owner. A non-owned point throws.
  /// </summary>
  internal static HandleRef swigRelease(Point3D obj) {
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

  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA1806:DoNotIgnoreMethodResults", MessageId = "Synchro.SynchroAPIPINVOKE.delete_Point3D(System.Runtime.InteropServices.HandleRef)")]
  ~Point3D() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Runs under a lock and deletes only while the handle is non-zero and owned. Zeroing the handle
  /// makes any repeat call do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SynchroAPIPINVOKE.delete_Point3D(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public Point3D() : this(SynchroAPIPINVOKE.new_Point3D__SWIG_0(), true) {
  }

  public Point3D(Point3D other) : this(SynchroAPIPINVOKE.new_Point3D__SWIG_1(Point3D.getCPtr(other)), true) {
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds and owns a native point from three doubles in one call. No exception check follows,
  /// since only numbers are passed.
  /// </summary>
  public Point3D(double x, double y, double z) : this(SynchroAPIPINVOKE.new_Point3D__SWIG_2(x, y, z), true) {
  }

  public void copy(Point3D other) {
    SynchroAPIPINVOKE.Point3D_copy(swigCPtr, Point3D.getCPtr(other));
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setX(double value) {
    SynchroAPIPINVOKE.Point3D_setX(swigCPtr, value);
  }

  public void setY(double value) {
    SynchroAPIPINVOKE.Point3D_setY(swigCPtr, value);
  }

  public void setZ(double value) {
    SynchroAPIPINVOKE.Point3D_setZ(swigCPtr, value);
  }

  /// <summary>
  /// Sets all three coordinates in a single native call instead of three separate setter calls.
  /// </summary>
  public void set(double x, double y, double z) {
    SynchroAPIPINVOKE.Point3D_set(swigCPtr, x, y, z);
  }

  public double getX() {
    double ret = SynchroAPIPINVOKE.Point3D_getX(swigCPtr);
    return ret;
  }

  public double getY() {
    double ret = SynchroAPIPINVOKE.Point3D_getY(swigCPtr);
    return ret;
  }

  public double getZ() {
    double ret = SynchroAPIPINVOKE.Point3D_getZ(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Changes this point's native value and returns nothing. Like length, it takes no wrapper
  /// argument and so does no pending-exception check.
  /// </summary>
  public void normalize() {
    SynchroAPIPINVOKE.Point3D_normalize(swigCPtr);
  }

  public double length() {
    double ret = SynchroAPIPINVOKE.Point3D_length(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns a double computed natively from both points. A null point goes over as a zero pointer,
  /// and any recorded native exception is thrown before the value is returned.
  /// </summary>
  public double dotProduct(Point3D point) {
    double ret = SynchroAPIPINVOKE.Point3D_dotProduct(swigCPtr, Point3D.getCPtr(point));
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The owned result wrapper is built before the exception check. If the check throws, the wrapper
  /// is dropped and its finalizer deletes the native result. On success the caller owns and should
  /// dispose it.
  /// </summary>
  public Point3D sub(Point3D point) {
    Point3D ret = new Point3D(SynchroAPIPINVOKE.Point3D_sub(swigCPtr, Point3D.getCPtr(point)), true);
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Point3D add(Point3D point) {
    Point3D ret = new Point3D(SynchroAPIPINVOKE.Point3D_add(swigCPtr, Point3D.getCPtr(point)), true);
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Point3D mult(Point3D point) {
    Point3D ret = new Point3D(SynchroAPIPINVOKE.Point3D_mult(swigCPtr, Point3D.getCPtr(point)), true);
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The comparison happens natively. A null argument is passed as a zero pointer, and any recorded
  /// native exception is thrown before the bool is returned.
  /// </summary>
  public bool eq(Point3D point) {
    bool ret = SynchroAPIPINVOKE.Point3D_eq(swigCPtr, Point3D.getCPtr(point));
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool neq(Point3D point) {
    bool ret = SynchroAPIPINVOKE.Point3D_neq(swigCPtr, Point3D.getCPtr(point));
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Acts on this point's native value with a double argument, so no exception check follows.
  /// </summary>
  public void mult_assign(double scale) {
    SynchroAPIPINVOKE.Point3D_mult_assign(swigCPtr, scale);
  }

  public void div_assign(double scale) {
    SynchroAPIPINVOKE.Point3D_div_assign(swigCPtr, scale);
  }

  /// <summary>
  /// Passes the other point by handle to act on this point's native value in place, then rethrows
  /// any recorded native exception.
  /// </summary>
  public void sub_assign(Point3D point) {
    SynchroAPIPINVOKE.Point3D_sub_assign(swigCPtr, Point3D.getCPtr(point));
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void add_assign(Point3D point) {
    SynchroAPIPINVOKE.Point3D_add_assign(swigCPtr, Point3D.getCPtr(point));
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void negate() {
    SynchroAPIPINVOKE.Point3D_negate(swigCPtr);
  }

}

}
