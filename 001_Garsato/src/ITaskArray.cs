/*
 * Wraps a native collection of tasks and exposes its element count, access by position and lookup
 * by ID. Each element returned by at or find is a new ITask wrapper that owns its own native
 * pointer and has to be disposed independently of this array. Lifetime follows the same
 * owned-handle pattern as ITask: Dispose or the finalizer deletes the native array once, and
 * swigRelease passes ownership to native code.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;

public class ITaskArray : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ITaskArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ITaskArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clears ownership before disposing, so the native array survives and only its handle is
  /// returned; an unowned array throws.
  /// </summary>
  internal static HandleRef swigRelease(ITaskArray obj) {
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

  ~ITaskArray() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Safe against a second call or a race with the finalizer because of the lock and the
  /// zero-handle check.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SynchroAPIPINVOKE.delete_ITaskArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ITaskArray() : this(SynchroAPIPINVOKE.new_ITaskArray__SWIG_0(), true) {
  }

  public ITaskArray(ITaskArray other) : this(SynchroAPIPINVOKE.new_ITaskArray__SWIG_1(ITaskArray.getCPtr(other)), true) {
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void copy(ITaskArray other) {
    SynchroAPIPINVOKE.ITaskArray_copy(swigCPtr, ITaskArray.getCPtr(other));
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Queried from native code on every call; nothing is cached here.
  /// </summary>
  public virtual int size() {
    int ret = SynchroAPIPINVOKE.ITaskArray_size(swigCPtr);
    return ret;
  }

  /// <summary>
  /// No bounds check is made on the managed side; the index is passed straight to native code.
  /// </summary>
  public virtual ITask at(int index) {
    ITask ret = new ITask(SynchroAPIPINVOKE.ITaskArray_at(swigCPtr, index), true);
    return ret;
  }

  /// <summary>
  /// Looks up the task by ID in native code; a null id is sent as a null pointer, and a native
  /// error is rethrown after the ITask wrapper has been created, so no wrapper is returned in that
  /// case.
  /// </summary>
  public virtual ITask find(ID id) {
    ITask ret = new ITask(SynchroAPIPINVOKE.ITaskArray_find(swigCPtr, ID.getCPtr(id)), true);
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
