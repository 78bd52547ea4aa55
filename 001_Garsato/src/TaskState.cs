/*
 * Wraps an unmanaged task-state object reached through a pointer, and forwards each getter and
 * setter to a matching SynchroAPIPINVOKE entry point. The swigCMemOwn flag decides whether Dispose
 * or the finalizer deletes the object, and swigRelease hands that duty away by clearing the flag
 * first. Calls that pass another wrapper's pointer check SWIGPendingException afterwards and
 * rethrow what it holds.
 */
namespace Garsato {
  using System;
  using System.Runtime.InteropServices;

  public class TaskState : IDisposable {
    /// <summary>
    /// HandleRef keeps this wrapper reachable for the length of each call that receives it. Dispose
    /// resets it to a zero handle.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// True when this wrapper deletes the object on dispose. False when it only borrows the
    /// pointer.
    /// </summary>
    protected bool swigCMemOwn;

    internal TaskState(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(TaskState obj) {
      // A null wrapper yields a zero pointer, so copy and the setters pass zero when given null
      // rather than throwing here.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    internal static HandleRef swigRelease(TaskState obj) {
      if (obj != null) {
        if (!obj.swigCMemOwn)
          throw new ApplicationException("Cannot release ownership as memory is not owned");
        HandleRef ptr = obj.swigCPtr;
        // Ownership is cleared before Dispose, so Dispose only zeroes the handle and the returned
        // pointer stays alive for its new holder.
        obj.swigCMemOwn = false;
        obj.Dispose();
        return ptr;
      } else {
        return new HandleRef(null, IntPtr.Zero);
      }
    }

    ~TaskState() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      // The lock keeps an explicit Dispose and the finalizer from both deleting. After the first
      // run the handle is zero, so a repeat call does nothing.
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            SynchroAPIPINVOKE.delete_TaskState(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    public static TaskState create() {
      return new TaskState(SynchroAPIPINVOKE.TaskState_create(), true);
    }

    public TaskState() : this(SynchroAPIPINVOKE.new_TaskState__SWIG_0(), true) {
    }

    public TaskState(TaskState other) : this(SynchroAPIPINVOKE.new_TaskState__SWIG_1(TaskState.getCPtr(other)), true) {
      if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
    }

    public void copy(TaskState other) {
      SynchroAPIPINVOKE.TaskState_copy(swigCPtr, TaskState.getCPtr(other));
      if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
    }

    public void generateIDs() {
      SynchroAPIPINVOKE.TaskState_generateIDs(swigCPtr);
    }

    public ID getID() {
      // The returned ID is built with ownership true, so the caller's wrapper deletes it when
      // disposed or finalized.
      return new ID(SynchroAPIPINVOKE.TaskState_getID(swigCPtr), true);
    }

    public void setID(ID value) {
      SynchroAPIPINVOKE.TaskState_setID(swigCPtr, ID.getCPtr(value));
      if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
    }

    public String getName() {
      return new String(SynchroAPIPINVOKE.TaskState_getName(swigCPtr), true);
    }

    public void setName(String value) {
      SynchroAPIPINVOKE.TaskState_setName(swigCPtr, String.getCPtr(value));
      if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool getIsDefault() {
      return SynchroAPIPINVOKE.TaskState_getIsDefault(swigCPtr);
    }

    public TaskStatus getStatus() {
      // The raw int is cast without a check, so a number with no TaskStatus member still comes
      // back as that number.
      return (TaskStatus)SynchroAPIPINVOKE.TaskState_getStatus(swigCPtr);
    }

    public void setStatus(TaskStatus value) {
      SynchroAPIPINVOKE.TaskState_setStatus(swigCPtr, (int)value);
    }

    public ColorRGB getColor() {
      return new ColorRGB(SynchroAPIPINVOKE.TaskState_getColor(swigCPtr), true);
    }

    public void setColor(ColorRGB value) {
      SynchroAPIPINVOKE.TaskState_setColor(swigCPtr, ColorRGB.getCPtr(value));
      if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
    }
  }
}
