/*
 * Wraps a native task report and exposes its ID, linked risk ID, date, duration, type, comments
 * and costs. Reports come from the constructors, from ITaskReportArray, or from
 * ITask.getTaskReports. Each object-returning getter wraps a new native object that the caller
 * owns and should dispose, while the bool and enum getters return values directly. The native
 * report is deleted once when owned, and the copy constructor and copy rethrow an error recorded
 * by native code.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;

public class ITaskReport : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Ownership flag checked by Dispose and swigRelease; cleared before the native object is deleted
  /// or given away.
  /// </summary>
  protected bool swigCMemOwn;

  internal ITaskReport(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ITaskReport obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clears ownership so the Dispose that follows does not delete the native report, then returns
  /// the handle for native code to own. An unowned wrapper throws, and a null wrapper yields a zero
  /// handle.
  /// </summary>
  internal static HandleRef swigRelease(ITaskReport obj) {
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

  ~ITaskReport() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Serialized with lock so the finalizer and an explicit Dispose cannot both delete; once the
  /// handle is zero, later calls return at once.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SynchroAPIPINVOKE.delete_ITaskReport(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ITaskReport() : this(SynchroAPIPINVOKE.new_ITaskReport__SWIG_0(), true) {
  }

  public ITaskReport(ITaskReport other) : this(SynchroAPIPINVOKE.new_ITaskReport__SWIG_1(ITaskReport.getCPtr(other)), true) {
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isValid() {
    bool ret = SynchroAPIPINVOKE.ITaskReport_isValid(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Native copy from other into this report; the pointer and ownership flag stay as they were, and
  /// a native error during the call is rethrown.
  /// </summary>
  public void copy(ITaskReport other) {
    SynchroAPIPINVOKE.ITaskReport_copy(swigCPtr, ITaskReport.getCPtr(other));
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public ID getID() {
    ID ret = new ID(SynchroAPIPINVOKE.ITaskReport_getID(swigCPtr), true);
    return ret;
  }

  public ID getRiskID() {
    // A second owned ID wrapper, distinct from getID's result.
    ID ret = new ID(SynchroAPIPINVOKE.ITaskReport_getRiskID(swigCPtr), true);
    return ret;
  }

  public Date getDate() {
    // Date is a Garsato wrapper type, distinct from the DateTime wrapper that ITask uses for its
    // schedule fields.
    Date ret = new Date(SynchroAPIPINVOKE.ITaskReport_getDate(swigCPtr), true);
    return ret;
  }

  public Duration getDuration() {
    Duration ret = new Duration(SynchroAPIPINVOKE.ITaskReport_getDuration(swigCPtr), true);
    return ret;
  }

  public TaskReportType getType() {
    // Cast without range checking; a native value outside TaskReportType stays an unnamed value.
    TaskReportType ret = (TaskReportType)SynchroAPIPINVOKE.ITaskReport_getType(swigCPtr);
    return ret;
  }

  public String getComments() {
    String ret = new String(SynchroAPIPINVOKE.ITaskReport_getComments(swigCPtr), true);
    return ret;
  }

  public ICostArray getCosts() {
    // Same ICostArray type that ITask.getCosts returns; each call builds a new owned array.
    ICostArray ret = new ICostArray(SynchroAPIPINVOKE.ITaskReport_getCosts(swigCPtr), true);
    return ret;
  }
}

}
