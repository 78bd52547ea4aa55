/*
 * Wraps a native task report behind a handle so managed code can read and write its ID, risk ID,
 * date, duration, type, comments and costs. Each member passes the stored handle to a static call
 * on the native interop class. Calls that take an object argument then check for a pending native
 * exception and rethrow it in managed code. Only a wrapper whose ownership flag is set deletes the
 * native object on dispose or finalization, and swigRelease can hand that ownership off.
 */
namespace Garsato {

  using System;
  using System.Runtime.InteropServices;
  
  /// <summary>
  /// <para>/// Class describing a reported period of work on a task/// </para>
  /// </summary>
  public class TaskReport : global::System.IDisposable {
    /// <summary>
    /// HandleRef pairs the pointer with this wrapper, so the wrapper stays reachable during a
    /// native call and the finalizer cannot free the object mid-call.
    /// </summary>
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    /// <summary>
    /// True while this wrapper must delete the native object. It is cleared once the object is
    /// deleted or released.
    /// </summary>
    protected bool swigCMemOwn;

    internal TaskReport(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null wrapper maps to a zero handle, so the native side receives a null pointer instead of
    /// managed code throwing.
    /// </summary>
    internal static global::System.Runtime.InteropServices.HandleRef getCPtr(TaskReport obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Hands ownership to the caller. The flag is cleared before Dispose, so Dispose only zeroes
    /// the handle and leaves the native object alive, and the old handle is returned. A wrapper
    /// that never owned its object throws, and null yields a zero handle.
    /// </summary>
    internal static global::System.Runtime.InteropServices.HandleRef swigRelease(TaskReport obj) {
      if (obj != null) {
        if (!obj.swigCMemOwn) {
          throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
        }
        global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
        obj.swigCMemOwn = false;
        obj.Dispose();
        return ptr;
      } else {
        return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }

    ~TaskReport() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      // The lock serializes concurrent disposal. Once the handle is zero, later calls do nothing,
      // so disposing twice is harmless.
      lock(this) {
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            // Clearing the flag before the delete call means no later path can delete the same
            // object again.
            swigCMemOwn = false;
            SynchroAPIPINVOKE.delete_TaskReport(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// <para>/// Creates an instance of this class. If you use new/// to manually create the object, you are responsible/// for ensuring you destroy it. /// </para>
    /// </summary>
    public static TaskReport create() {
      return new TaskReport(SynchroAPIPINVOKE.TaskReport_create(), true);
    }

    public TaskReport() : this(SynchroAPIPINVOKE.new_TaskReport__SWIG_0(), true) {
    }

    /// <summary>
    /// Builds a new native object from other, and the wrapper owns it. The native side reports
    /// failure through the pending-exception slot, which is checked here.
    /// </summary>
    public TaskReport(TaskReport other) : this(SynchroAPIPINVOKE.new_TaskReport__SWIG_1(TaskReport.getCPtr(other)), true) {
      if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
    }

    public void copy(TaskReport other) {
      SynchroAPIPINVOKE.TaskReport_copy(swigCPtr, TaskReport.getCPtr(other));
      if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
    }

    public void generateIDs() {
      SynchroAPIPINVOKE.TaskReport_generateIDs(swigCPtr);
    }

    public ID getID() {
      // The returned wrapper owns its native object, so the caller should dispose it.
      return new ID(SynchroAPIPINVOKE.TaskReport_getID(swigCPtr), true);
    }

    public void setID(ID value) {
      SynchroAPIPINVOKE.TaskReport_setID(swigCPtr, ID.getCPtr(value));
      if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
    }

    public ID getRiskID() {
      return new ID(SynchroAPIPINVOKE.TaskReport_getRiskID(swigCPtr), true);
    }

    public void setRiskID(ID value) {
      SynchroAPIPINVOKE.TaskReport_setRiskID(swigCPtr, ID.getCPtr(value));
      if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
    }

    public Date getDate() {
      return new Date(SynchroAPIPINVOKE.TaskReport_getDate(swigCPtr), true);
    }

    public void setDate(Date value) {
      SynchroAPIPINVOKE.TaskReport_setDate(swigCPtr, Date.getCPtr(value));
      if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
    }

    public Duration getDuration() {
      return new Duration(SynchroAPIPINVOKE.TaskReport_getDuration(swigCPtr), true);
    }

    public void setDuration(Duration value) {
      SynchroAPIPINVOKE.TaskReport_setDuration(swigCPtr, Duration.getCPtr(value));
      if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
    }

    public TaskReportType getType() {
      // The type crosses as an int and is cast back. A native value with no matching enum member
      // still casts without error.
      return (TaskReportType)SynchroAPIPINVOKE.TaskReport_getType(swigCPtr);
    }

    public void setType(TaskReportType value) {
      SynchroAPIPINVOKE.TaskReport_setType(swigCPtr, (int)value);
    }

    public String getComments() {
      return new String(SynchroAPIPINVOKE.TaskReport_getComments(swigCPtr), true);
    }

    public void setComments(String value) {
      SynchroAPIPINVOKE.TaskReport_setComments(swigCPtr, String.getCPtr(value));
      if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
    }

    public ICostArray getCosts() {
      return new ICostArray(SynchroAPIPINVOKE.TaskReport_getCosts(swigCPtr), true);
    }

    public void addCost(Cost cost) {
      SynchroAPIPINVOKE.TaskReport_addCost(swigCPtr, Cost.getCPtr(cost));
      if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Removes the cost whose ID matches. Failures surface through the same pending-exception
    /// check.
    /// </summary>
    public void removeCost(ID id) {
      SynchroAPIPINVOKE.TaskReport_removeCost(swigCPtr, ID.getCPtr(id));
      if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
    }

    public void removeAllCosts() {
      SynchroAPIPINVOKE.TaskReport_removeAllCosts(swigCPtr);
    }

  }

}
