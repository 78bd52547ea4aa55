/*
 * Wraps a native task state record and exposes its ID, name, default flag, status and colour.
 * Instances come from the constructors or ITaskStateArray, and each object-returning getter wraps
 * a new native object owned by the caller. An owned native state is deleted once by Dispose or the
 * finalizer, or handed off through swigRelease, and the copy constructor and copy rethrow a native
 * error recorded during the call.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;

public class ITaskState : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Cleared before deletion or release so the native state is never freed twice.
  /// </summary>
  protected bool swigCMemOwn;

  internal ITaskState(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ITaskState obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership out: the flag is cleared, Dispose only zeroes the handle, and the original
  /// handle is returned. Throws for an unowned wrapper; null gives a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(ITaskState obj) {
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

  ~ITaskState() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock guards against a finalizer and an explicit Dispose overlapping; repeat calls find a
  /// zero handle and stop.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SynchroAPIPINVOKE.delete_ITaskState(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ITaskState() : this(SynchroAPIPINVOKE.new_ITaskState__SWIG_0(), true) {
  }

  public ITaskState(ITaskState other) : this(SynchroAPIPINVOKE.new_ITaskState__SWIG_1(ITaskState.getCPtr(other)), true) {
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isValid() {
    bool ret = SynchroAPIPINVOKE.ITaskState_isValid(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Copies through native code into the existing object; this wrapper's handle does not change,
  /// and a native error is rethrown.
  /// </summary>
  public void copy(ITaskState other) {
    SynchroAPIPINVOKE.ITaskState_copy(swigCPtr, ITaskState.getCPtr(other));
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public ID getID() {
    ID ret = new ID(SynchroAPIPINVOKE.ITaskState_getID(swigCPtr), true);
    return ret;
  }

  public String getName() {
    String ret = new String(SynchroAPIPINVOKE.ITaskState_getName(swigCPtr), true);
    return ret;
  }

  public bool getIsDefault() {
    // A plain flag from native code, not an object needing disposal.
    bool ret = SynchroAPIPINVOKE.ITaskState_getIsDefault(swigCPtr);
    return ret;
  }

  public TaskStatus getStatus() {
    // Same TaskStatus enum as ITask.getStatus, cast from the native integer without checking.
    TaskStatus ret = (TaskStatus)SynchroAPIPINVOKE.ITaskState_getStatus(swigCPtr);
    return ret;
  }

  public ColorRGB getColor() {
    // Returns a new owned ColorRGB wrapper on each call, which should be disposed.
    ColorRGB ret = new ColorRGB(SynchroAPIPINVOKE.ITaskState_getColor(swigCPtr), true);
    return ret;
  }
}

}
