/*
 * Wraps a native date-and-time object and adds arithmetic with Duration, comparisons, and
 * conversion in both directions with System.DateTime. sub and add return new owning wrappers,
 * while add_assign and sub_assign change this object in place. Both conversions count seconds
 * since the Unix epoch. From System.DateTime, the value is turned into whole UTC seconds and
 * handed to the long constructor. In the other direction, getTimestamp is added to the epoch and
 * the result is shifted to local time. Inside this namespace, DateTime means this class, which is
 * why every use of the system type is written fully qualified.
 */
namespace Garsato {
using System;
using System.Runtime.InteropServices;

public class DateTime : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal DateTime(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DateTime obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(DateTime obj) {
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

  ~DateTime() {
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
          GarsatoAPIPINVOKE.delete_DateTime(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public DateTime() : this(GarsatoAPIPINVOKE.new_DateTime__SWIG_0(), true) {
  }

  /// <summary>
  /// The System.DateTime constructor below feeds this overload a whole count of seconds since the
  /// Unix epoch, and the reverse operator reads getTimestamp on the same scale.
  /// </summary>
  public DateTime(long posixTimeStamp) : this(GarsatoAPIPINVOKE.new_DateTime__SWIG_1(posixTimeStamp), true) {
  }

  /// <summary>
  /// Takes no seconds argument. As with the long overload, no pending-exception check follows the
  /// native call.
  /// </summary>
  public DateTime(int nYear, int nMonth, int nDay, int nHour, int nMin) : this(GarsatoAPIPINVOKE.new_DateTime__SWIG_2(nYear, nMonth, nDay, nHour, nMin), true) {
  }

  public void copy(DateTime other) {
    GarsatoAPIPINVOKE.DateTime_copy(swigCPtr, DateTime.getCPtr(other));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isValid() {
    bool ret = GarsatoAPIPINVOKE.DateTime_isValid(swigCPtr);
    return ret;
  }

  public void unset() {
    GarsatoAPIPINVOKE.DateTime_unset(swigCPtr);
  }

  public long getTimestamp() {
    long ret = GarsatoAPIPINVOKE.DateTime_getTimestamp(swigCPtr);
    return ret;
  }

  /// <summary>
  /// getDate and getTimeOfDay return separate owning wrappers around the pointers that the native
  /// call returned. Disposing them does not dispose this DateTime.
  /// </summary>
  public Date getDate() {
    Date ret = new Date(GarsatoAPIPINVOKE.DateTime_getDate(swigCPtr), true);
    return ret;
  }

  public TimeOfDay getTimeOfDay() {
    TimeOfDay ret = new TimeOfDay(GarsatoAPIPINVOKE.DateTime_getTimeOfDay(swigCPtr), true);
    return ret;
  }

  public int getYear() {
    int ret = GarsatoAPIPINVOKE.DateTime_getYear(swigCPtr);
    return ret;
  }

  public int getMonth() {
    int ret = GarsatoAPIPINVOKE.DateTime_getMonth(swigCPtr);
    return ret;
  }

  public int getDay() {
    int ret = GarsatoAPIPINVOKE.DateTime_getDay(swigCPtr);
    return ret;
  }

  public int getHour() {
    int ret = GarsatoAPIPINVOKE.DateTime_getHour(swigCPtr);
    return ret;
  }

  public int getMinute() {
    int ret = GarsatoAPIPINVOKE.DateTime_getMinute(swigCPtr);
    return ret;
  }

  public int getDayOfWeek() {
    int ret = GarsatoAPIPINVOKE.DateTime_getDayOfWeek(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Subtracting a DateTime yields a Duration, and subtracting a Duration yields a DateTime. Both
  /// overloads return new owning wrappers and rethrow any pending native exception.
  /// </summary>
  public Duration sub(DateTime time) {
    Duration ret = new Duration(GarsatoAPIPINVOKE.DateTime_sub__SWIG_0(swigCPtr, DateTime.getCPtr(time)), true);
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DateTime sub(Duration duration) {
    DateTime ret = new DateTime(GarsatoAPIPINVOKE.DateTime_sub__SWIG_1(swigCPtr, Duration.getCPtr(duration)), true);
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DateTime add(Duration duration) {
    DateTime ret = new DateTime(GarsatoAPIPINVOKE.DateTime_add(swigCPtr, Duration.getCPtr(duration)), true);
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Changes this object through its own handle, unlike add, which returns a separate owning
  /// DateTime.
  /// </summary>
  public void add_assign(Duration duration) {
    GarsatoAPIPINVOKE.DateTime_add_assign(swigCPtr, Duration.getCPtr(duration));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void sub_assign(Duration duration) {
    GarsatoAPIPINVOKE.DateTime_sub_assign(swigCPtr, Duration.getCPtr(duration));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool equal(DateTime other) {
    bool ret = GarsatoAPIPINVOKE.DateTime_equal(swigCPtr, DateTime.getCPtr(other));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool not_equal(DateTime other) {
    bool ret = GarsatoAPIPINVOKE.DateTime_not_equal(swigCPtr, DateTime.getCPtr(other));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool less(DateTime other) {
    bool ret = GarsatoAPIPINVOKE.DateTime_less(swigCPtr, DateTime.getCPtr(other));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool greater(DateTime other) {
    bool ret = GarsatoAPIPINVOKE.DateTime_greater(swigCPtr, DateTime.getCPtr(other));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool less_or_equal(DateTime other) {
    bool ret = GarsatoAPIPINVOKE.DateTime_less_or_equal(swigCPtr, DateTime.getCPtr(other));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool greater_or_equal(DateTime other) {
    bool ret = GarsatoAPIPINVOKE.DateTime_greater_or_equal(swigCPtr, DateTime.getCPtr(other));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// ToUniversalTime puts the input on the same footing as the UTC epoch, and it treats a value of
  /// Kind Unspecified as local time. The cast to Int64 truncates toward zero, so 90.9 seconds after
  /// the epoch becomes 90 and 1.5 seconds before it becomes -1.
  /// </summary>
  public DateTime(System.DateTime sysDateTime) : this((Int64)(sysDateTime.ToUniversalTime() - new System.DateTime(1970, 1, 1, 0, 0, 0, System.DateTimeKind.Utc)).TotalSeconds) {}

  /// <summary>
  /// Because this operator is implicit, a System.DateTime can be passed wherever this type is
  /// expected, for example to setTime. Each conversion allocates a new owning native object, which
  /// is freed only by Dispose or finalization.
  /// </summary>
  public static implicit operator DateTime(System.DateTime sysDateTime) {
    return new DateTime(sysDateTime);
  }

  /// <summary>
  /// Adds the timestamp as seconds to the UTC epoch and then converts the result to local time. A
  /// timestamp of 90 therefore gives 90 seconds past the epoch, expressed in the machine's time
  /// zone. Sub-second detail lost by the forward conversion does not come back. A null argument
  /// throws NullReferenceException at getTimestamp.
  /// </summary>
  public static implicit operator System.DateTime(DateTime synDateTime) {
    System.DateTime dtDateTime = new System.DateTime(1970,1,1,0,0,0,0,System.DateTimeKind.Utc);
    dtDateTime = dtDateTime.AddSeconds(synDateTime.getTimestamp()).ToLocalTime();
    return dtDateTime;
  }

}

}
