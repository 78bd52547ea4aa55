/*
 * Wraps a native collection of task reports with size, access by index and lookup by ID. at and
 * find each build a new ITaskReport wrapper that owns its element and outlives the array
 * independently. Dispose or the finalizer deletes the array once when it is owned, and swigRelease
 * passes that ownership to native code. copy, find and the copy constructor check for a native
 * error after the call and rethrow it.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;

public class ITaskReportArray : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must delete the native array on disposal.
  /// </summary>
  protected bool swigCMemOwn;

  internal ITaskReportArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ITaskReportArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Gives the native array to the caller without deleting it; requires that this wrapper owns it.
  /// </summary>
  internal static HandleRef swigRelease(ITaskReportArray obj) {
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

  ~ITaskReportArray() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Deletion happens only while the handle is non-zero and the wrapper owns it, so the delete runs
  /// at most once.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SynchroAPIPINVOKE.delete_ITaskReportArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ITaskReportArray() : this(SynchroAPIPINVOKE.new_ITaskReportArray__SWIG_0(), true) {
  }

  public ITaskReportArray(ITaskReportArray other) : this(SynchroAPIPINVOKE.new_ITaskReportArray__SWIG_1(ITaskReportArray.getCPtr(other)), true) {
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native side copies other into this array; a null other is sent as a null pointer, and an
  /// error is rethrown.
  /// </summary>
  public void copy(ITaskReportArray other) {
    SynchroAPIPINVOKE.ITaskReportArray_copy(swigCPtr, ITaskReportArray.getCPtr(other));
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Read fresh from native code every time.
  /// </summary>
  public virtual int size() {
    int ret = SynchroAPIPINVOKE.ITaskReportArray_size(swigCPtr);
    return ret;
  }

  /// <summary>
  /// No managed bounds check; each call returns a new owned ITaskReport, even for the same index.
  /// </summary>
  public virtual ITaskReport at(int index) {
    ITaskReport ret = new ITaskReport(SynchroAPIPINVOKE.ITaskReportArray_at(swigCPtr, index), true);
    return ret;
  }

  /// <summary>
  /// A native error is rethrown after the wrapper is created, so no report is returned in that
  /// case.
  /// </summary>
  public virtual ITaskReport find(ID id) {
    ITaskReport ret = new ITaskReport(SynchroAPIPINVOKE.ITaskReportArray_find(swigCPtr, ID.getCPtr(id)), true);
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
