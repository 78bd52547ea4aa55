/*
 * Wraps a native collection of task filters with size, positional access and lookup by ID. Every
 * ITaskFilter it returns is a new wrapper that owns its element and must be disposed on its own,
 * regardless of this array's lifetime. The array itself is deleted once, by Dispose or the
 * finalizer, when owned, and swigRelease passes that ownership to native code. Calls that take
 * another wrapper or an ID rethrow a native error recorded during the call.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;

public class ITaskFilterArray : IDisposable {
  /// <summary>
  /// Handle to the native array; it is zeroed on disposal so later disposals skip the delete.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ITaskFilterArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null array becomes a zero handle rather than an exception, so native code sees a null
  /// pointer.
  /// </summary>
  internal static HandleRef getCPtr(ITaskFilterArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(ITaskFilterArray obj) {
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

  ~ITaskFilterArray() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Only an owned array is deleted; an unowned one just has its handle cleared.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SynchroAPIPINVOKE.delete_ITaskFilterArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ITaskFilterArray() : this(SynchroAPIPINVOKE.new_ITaskFilterArray__SWIG_0(), true) {
  }

  /// <summary>
  /// A null source is passed as a null pointer, and any native error is rethrown once this wrapper
  /// exists.
  /// </summary>
  public ITaskFilterArray(ITaskFilterArray other) : this(SynchroAPIPINVOKE.new_ITaskFilterArray__SWIG_1(ITaskFilterArray.getCPtr(other)), true) {
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void copy(ITaskFilterArray other) {
    SynchroAPIPINVOKE.ITaskFilterArray_copy(swigCPtr, ITaskFilterArray.getCPtr(other));
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The count comes from native code on each call and is not stored here.
  /// </summary>
  public virtual int size() {
    int ret = SynchroAPIPINVOKE.ITaskFilterArray_size(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The index is forwarded unchecked, and the returned filter is owned by the caller.
  /// </summary>
  public virtual ITaskFilter at(int index) {
    ITaskFilter ret = new ITaskFilter(SynchroAPIPINVOKE.ITaskFilterArray_at(swigCPtr, index), true);
    return ret;
  }

  /// <summary>
  /// A null id reaches native code as a null pointer; a native error is rethrown after the wrapper
  /// is created, so the caller gets the exception rather than a wrapper.
  /// </summary>
  public virtual ITaskFilter find(ID id) {
    ITaskFilter ret = new ITaskFilter(SynchroAPIPINVOKE.ITaskFilterArray_find(swigCPtr, ID.getCPtr(id)), true);
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
