/*
 * Wraps a native collection of task states, giving its size, access by index and lookup by ID.
 * Each ITaskState returned by at or find is a separate wrapper that owns its element and must be
 * disposed on its own. The array follows the same lifetime rules as the other wrappers: deleted
 * once when owned, released through swigRelease, and native errors after copy, find or the copy
 * constructor rethrown.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;

public class ITaskStateArray : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Determines whether disposal deletes the native array.
  /// </summary>
  protected bool swigCMemOwn;

  internal ITaskStateArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ITaskStateArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// An unowned array cannot be released and throws; otherwise the handle is returned and this
  /// wrapper is emptied.
  /// </summary>
  internal static HandleRef swigRelease(ITaskStateArray obj) {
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

  ~ITaskStateArray() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Safe to call more than once; only the first call with a non-zero, owned handle deletes.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SynchroAPIPINVOKE.delete_ITaskStateArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ITaskStateArray() : this(SynchroAPIPINVOKE.new_ITaskStateArray__SWIG_0(), true) {
  }

  /// <summary>
  /// A null source is passed on as a null pointer; a native error is rethrown after construction.
  /// </summary>
  public ITaskStateArray(ITaskStateArray other) : this(SynchroAPIPINVOKE.new_ITaskStateArray__SWIG_1(ITaskStateArray.getCPtr(other)), true) {
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void copy(ITaskStateArray other) {
    SynchroAPIPINVOKE.ITaskStateArray_copy(swigCPtr, ITaskStateArray.getCPtr(other));
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Fetched from native code on each call, with no caching.
  /// </summary>
  public virtual int size() {
    int ret = SynchroAPIPINVOKE.ITaskStateArray_size(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The index is not checked here, and the result is a new wrapper owned by the caller.
  /// </summary>
  public virtual ITaskState at(int index) {
    ITaskState ret = new ITaskState(SynchroAPIPINVOKE.ITaskStateArray_at(swigCPtr, index), true);
    return ret;
  }

  /// <summary>
  /// A null id becomes a null pointer; if native code records an error, it is thrown instead of
  /// returning the wrapper.
  /// </summary>
  public virtual ITaskState find(ID id) {
    ITaskState ret = new ITaskState(SynchroAPIPINVOKE.ITaskStateArray_find(swigCPtr, ID.getCPtr(id)), true);
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
