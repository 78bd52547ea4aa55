/*
 * Wraps a native calendar-date object and offers construction, a validity query, field getters and
 * six comparison methods, all forwarded to GarsatoAPIPINVOKE together with swigCPtr. Every public
 * constructor creates an owning wrapper, and Dispose(bool) deletes the native object once and then
 * zeroes the handle. Each comparison takes another Date and passes its handle, which is zero for
 * null. It reads the native result and rethrows any exception the call left pending before it
 * returns.
 */
namespace Garsato {
using System;
using System.Runtime.InteropServices;

public class Date : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes cPtr. Pass false when something else is responsible
  /// for freeing that pointer.
  /// </summary>
  internal Date(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Date obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// After this call the Date is disposed and unusable. The caller holds the only record of the
  /// pointer and becomes responsible for deleting it.
  /// </summary>
  internal static HandleRef swigRelease(Date obj) {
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

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization. It frees the
  /// native object through the same locked path.
  /// </summary>
  ~Date() {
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
          GarsatoAPIPINVOKE.delete_Date(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public Date() : this(GarsatoAPIPINVOKE.new_Date__SWIG_0(), true) {
  }

  public Date(Date other) : this(GarsatoAPIPINVOKE.new_Date__SWIG_1(Date.getCPtr(other)), true) {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the copy constructor, this constructor does not check for a pending native exception
  /// after construction. The year, month and day go through unchecked on the C# side.
  /// </summary>
  public Date(int nYear, int nMonth, int nDay) : this(GarsatoAPIPINVOKE.new_Date__SWIG_2(nYear, nMonth, nDay), true) {
  }

  public void copy(Date other) {
    GarsatoAPIPINVOKE.Date_copy(swigCPtr, Date.getCPtr(other));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isValid() {
    bool ret = GarsatoAPIPINVOKE.Date_isValid(swigCPtr);
    return ret;
  }

  public void unset() {
    GarsatoAPIPINVOKE.Date_unset(swigCPtr);
  }

  public long getTimestamp() {
    long ret = GarsatoAPIPINVOKE.Date_getTimestamp(swigCPtr);
    return ret;
  }

  public int getYear() {
    int ret = GarsatoAPIPINVOKE.Date_getYear(swigCPtr);
    return ret;
  }

  public int getMonth() {
    int ret = GarsatoAPIPINVOKE.Date_getMonth(swigCPtr);
    return ret;
  }

  public int getDay() {
    int ret = GarsatoAPIPINVOKE.Date_getDay(swigCPtr);
    return ret;
  }

  public int getDayOfWeek() {
    int ret = GarsatoAPIPINVOKE.Date_getDayOfWeek(swigCPtr);
    return ret;
  }

  /// <summary>
  /// equal and not_equal are separate native calls, so each result comes from its own native call.
  /// Neither is computed by negating the other.
  /// </summary>
  public bool equal(Date other) {
    bool ret = GarsatoAPIPINVOKE.Date_equal(swigCPtr, Date.getCPtr(other));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool not_equal(Date other) {
    bool ret = GarsatoAPIPINVOKE.Date_not_equal(swigCPtr, Date.getCPtr(other));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is read first and the pending-exception check runs afterwards, so a native error
  /// replaces the returned bool with a thrown exception.
  /// </summary>
  public bool less(Date other) {
    bool ret = GarsatoAPIPINVOKE.Date_less(swigCPtr, Date.getCPtr(other));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool greater(Date other) {
    bool ret = GarsatoAPIPINVOKE.Date_greater(swigCPtr, Date.getCPtr(other));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool less_or_equal(Date other) {
    bool ret = GarsatoAPIPINVOKE.Date_less_or_equal(swigCPtr, Date.getCPtr(other));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool greater_or_equal(Date other) {
    bool ret = GarsatoAPIPINVOKE.Date_greater_or_equal(swigCPtr, Date.getCPtr(other));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
