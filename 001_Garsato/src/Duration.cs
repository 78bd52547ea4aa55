/*
 * Wraps a native duration object behind a HandleRef and forwards its operations to
 * GarsatoAPIPINVOKE. Each wrapper records whether it owns the native object. An owning wrapper
 * deletes that object once, from Dispose or from the finalizer, and is left holding a zero handle
 * afterwards. add and sub build a new owning Duration around the pointer the native call returns,
 * while copy and the *_assign methods return nothing. Calls that take another wrapper check for a
 * pending interop exception afterwards and rethrow it here.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;

public class Duration : IDisposable {
  /// <summary>
  /// Pairs the native pointer with this wrapper so the wrapper stays reachable for the whole of
  /// each P/Invoke call. It becomes a zero handle after disposal or release.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must delete the native object. It is cleared before the delete and on
  /// release, so the delete can run at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal Duration(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Duration obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership to the caller. The flag is cleared first, so the Dispose below only zeroes the
  /// handle and does not delete. The saved HandleRef is then returned still pointing at the live
  /// object. Throws if this wrapper does not own the object; a null argument yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(Duration obj) {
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

  ~Duration() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Runs under a lock on this wrapper so concurrent Dispose calls cannot both delete. A second
  /// call finds a zero handle and does nothing, and a non-owning wrapper just drops its handle.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GarsatoAPIPINVOKE.delete_Duration(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public Duration() : this(GarsatoAPIPINVOKE.new_Duration__SWIG_0(), true) {
  }

  public Duration(Duration other) : this(GarsatoAPIPINVOKE.new_Duration__SWIG_1(Duration.getCPtr(other)), true) {
    // Rethrows any exception the interop layer left pending during the native copy, so a failure
    // surfaces at this constructor rather than on a later call.
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public Duration(long seconds) : this(GarsatoAPIPINVOKE.new_Duration__SWIG_2(seconds), true) {
  }

  public Duration(int hours, int mins) : this(GarsatoAPIPINVOKE.new_Duration__SWIG_3(hours, mins), true) {
  }

  public Duration(int days, int hours, int mins, int secondsPerWorkingDay) : this(GarsatoAPIPINVOKE.new_Duration__SWIG_4(days, hours, mins, secondsPerWorkingDay), true) {
  }

  public void copy(Duration other) {
    GarsatoAPIPINVOKE.Duration_copy(swigCPtr, Duration.getCPtr(other));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isValid() {
    bool ret = GarsatoAPIPINVOKE.Duration_isValid(swigCPtr);
    return ret;
  }

  public void unset() {
    GarsatoAPIPINVOKE.Duration_unset(swigCPtr);
  }

  public long getTotalSeconds() {
    long ret = GarsatoAPIPINVOKE.Duration_getTotalSeconds(swigCPtr);
    return ret;
  }

  public Duration sub(Duration duration) {
    // The result is a new owning wrapper that the caller must dispose. duration is passed by
    // handle only, so its own ownership is unchanged; a null argument is sent as a zero handle.
    Duration ret = new Duration(GarsatoAPIPINVOKE.Duration_sub(swigCPtr, Duration.getCPtr(duration)), true);
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Duration add(Duration duration) {
    Duration ret = new Duration(GarsatoAPIPINVOKE.Duration_add(swigCPtr, Duration.getCPtr(duration)), true);
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike sub, this creates no wrapper and returns nothing; it passes only this object's handle
  /// and the argument's handle.
  /// </summary>
  public void sub_assign(Duration duration) {
    GarsatoAPIPINVOKE.Duration_sub_assign(swigCPtr, Duration.getCPtr(duration));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void add_assign(Duration duration) {
    GarsatoAPIPINVOKE.Duration_add_assign(swigCPtr, Duration.getCPtr(duration));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The comparisons pass both handles to native code and rethrow any pending exception before
  /// returning the bool. A null argument reaches native code as a zero handle.
  /// </summary>
  public bool eq(Duration duration) {
    bool ret = GarsatoAPIPINVOKE.Duration_eq(swigCPtr, Duration.getCPtr(duration));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool neq(Duration duration) {
    bool ret = GarsatoAPIPINVOKE.Duration_neq(swigCPtr, Duration.getCPtr(duration));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool less(Duration duration) {
    bool ret = GarsatoAPIPINVOKE.Duration_less(swigCPtr, Duration.getCPtr(duration));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool greater(Duration duration) {
    bool ret = GarsatoAPIPINVOKE.Duration_greater(swigCPtr, Duration.getCPtr(duration));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool less_or_equal(Duration duration) {
    bool ret = GarsatoAPIPINVOKE.Duration_less_or_equal(swigCPtr, Duration.getCPtr(duration));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool greater_or_equal(Duration duration) {
    bool ret = GarsatoAPIPINVOKE.Duration_greater_or_equal(swigCPtr, Duration.getCPtr(duration));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
