/*
 * Wraps an unmanaged time-of-day value that can be built from hours and minutes, copied, cleared
 * with unset and tested with isValid. Hour and minute come back as plain ints. Six comparison
 * methods forward to their native counterparts, and each returns its bool only after rethrowing
 * any SWIGPendingException the call left. Ownership and disposal follow the same swigCMemOwn
 * pattern as the other wrappers.
 */
namespace Garsato {
  using System;
  using System.Runtime.InteropServices;

  public class TimeOfDay : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal TimeOfDay(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      // HandleRef ties the pointer to this wrapper so the wrapper stays reachable during each
      // native call.
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(TimeOfDay obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    internal static HandleRef swigRelease(TimeOfDay obj) {
      if (obj != null) {
        // Releasing a borrowed wrapper throws, because it has no ownership to give away.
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

    ~TimeOfDay() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      // Explicit disposal already freed the object, so the finalizer is suppressed and the object
      // cannot be deleted twice.
      GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      // The lock serialises an explicit Dispose with the finalizer. The zero-handle test makes any
      // repeat call a no-op.
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            SynchroAPIPINVOKE.delete_TimeOfDay(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    public TimeOfDay() : this(SynchroAPIPINVOKE.new_TimeOfDay__SWIG_0(), true) {
    }

    public TimeOfDay(TimeOfDay other) : this(SynchroAPIPINVOKE.new_TimeOfDay__SWIG_1(TimeOfDay.getCPtr(other)), true) {
      if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// hours and minutes go through as plain ints with no managed range check and no
    /// pending-exception check.
    /// </summary>
    public TimeOfDay(int hours, int minutes) : this(SynchroAPIPINVOKE.new_TimeOfDay__SWIG_2(hours, minutes), true) {
    }

    public void copy(TimeOfDay other) {
      // A null other passes a zero pointer. Anything left pending is rethrown after the copy.
      SynchroAPIPINVOKE.TimeOfDay_copy(swigCPtr, TimeOfDay.getCPtr(other));
      if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool isValid() {
      // isValid and unset act only on this object, pass no other pointer and skip the pending
      // check.
      return SynchroAPIPINVOKE.TimeOfDay_isValid(swigCPtr);
    }

    public void unset() {
      SynchroAPIPINVOKE.TimeOfDay_unset(swigCPtr);
    }

    public int getHour() {
      // Returned straight from the native call, with no conversion.
      return SynchroAPIPINVOKE.TimeOfDay_getHour(swigCPtr);
    }

    public int getMinute() {
      return SynchroAPIPINVOKE.TimeOfDay_getMinute(swigCPtr);
    }

    public bool equal(TimeOfDay other) {
      // A null other is passed as a zero pointer. The result is read first, and any pending
      // exception is thrown before it can be returned.
      bool ret = SynchroAPIPINVOKE.TimeOfDay_equal(swigCPtr, TimeOfDay.getCPtr(other));
      if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool not_equal(TimeOfDay other) {
      // not_equal is its own native call rather than a negation of equal.
      bool ret = SynchroAPIPINVOKE.TimeOfDay_not_equal(swigCPtr, TimeOfDay.getCPtr(other));
      if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool less(TimeOfDay other) {
      // less, greater, less_or_equal and greater_or_equal keep the same order as equal: call,
      // check for a pending exception, then return.
      bool ret = SynchroAPIPINVOKE.TimeOfDay_less(swigCPtr, TimeOfDay.getCPtr(other));
      if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool greater(TimeOfDay other) {
      bool ret = SynchroAPIPINVOKE.TimeOfDay_greater(swigCPtr, TimeOfDay.getCPtr(other));
      if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool less_or_equal(TimeOfDay other) {
      bool ret = SynchroAPIPINVOKE.TimeOfDay_less_or_equal(swigCPtr, TimeOfDay.getCPtr(other));
      if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool greater_or_equal(TimeOfDay other) {
      bool ret = SynchroAPIPINVOKE.TimeOfDay_greater_or_equal(swigCPtr, TimeOfDay.getCPtr(other));
      if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }
}
