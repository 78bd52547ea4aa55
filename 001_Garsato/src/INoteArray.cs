/*
 * Exposes a native list of notes by count, index and ID. The list is held through a native
 * pointer, and whether that pointer is deleted depends on the ownership flag. at and find return
 * new owning INote wrappers, so each result has a lifetime separate from the list.
 */
using System;
using System.Runtime.InteropServices;

namespace Garsato {

public class INoteArray : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal INoteArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(INoteArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// After this call the wrapper no longer refers to the list, but the returned handle still points
  /// to the native object, because only the wrapper was cleared and nothing was deleted.
  /// </summary>
  internal static HandleRef swigRelease(INoteArray obj) {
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

  ~INoteArray() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SynchroAPIPINVOKE.delete_INoteArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public INoteArray() : this(SynchroAPIPINVOKE.new_INoteArray__SWIG_0(), true) {
  }

  public INoteArray(INoteArray other) : this(SynchroAPIPINVOKE.new_INoteArray__SWIG_1(INoteArray.getCPtr(other)), true) {
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// copy acts on the existing native object this wrapper points to, while the copy constructor
  /// above asks native code for a new one.
  /// </summary>
  public void copy(INoteArray other) {
    SynchroAPIPINVOKE.INoteArray_copy(swigCPtr, INoteArray.getCPtr(other));
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual int size() {
    int ret = SynchroAPIPINVOKE.INoteArray_size(swigCPtr);
    return ret;
  }

  /// <summary>
  /// No managed range check and no pending-exception check are made here, so how an out-of-range
  /// index is handled is left to the native call.
  /// </summary>
  public virtual INote at(int index) {
    INote ret = new INote(SynchroAPIPINVOKE.INoteArray_at(swigCPtr, index), true);
    return ret;
  }

  public virtual INote find(ID id) {
    INote ret = new INote(SynchroAPIPINVOKE.INoteArray_find(swigCPtr, ID.getCPtr(id)), true);
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
