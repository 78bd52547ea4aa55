/*
 * Wraps a native collection of issues: size counts it, at reads by index, find looks up by ID, and
 * copy passes this collection and another to the native copy routine. size, at and find are
 * virtual, so a subclass can override them, but the base forms all go straight to
 * GarsatoAPIPINVOKE.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;

public class IIssueArray : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IIssueArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IIssueArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(IIssueArray obj) {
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

  ~IIssueArray() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means already disposed or released, so nothing is deleted twice.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GarsatoAPIPINVOKE.delete_IIssueArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public IIssueArray() : this(GarsatoAPIPINVOKE.new_IIssueArray__SWIG_0(), true) {
  }

  public IIssueArray(IIssueArray other) : this(GarsatoAPIPINVOKE.new_IIssueArray__SWIG_1(IIssueArray.getCPtr(other)), true) {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void copy(IIssueArray other) {
    GarsatoAPIPINVOKE.IIssueArray_copy(swigCPtr, IIssueArray.getCPtr(other));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual int size() {
    int ret = GarsatoAPIPINVOKE.IIssueArray_size(swigCPtr);
    return ret;
  }

  public virtual IIssue at(int index) {
    // The IIssue is wrapped as owning, so each call returns a separate wrapper whose disposal
    // deletes its native record.
    IIssue ret = new IIssue(GarsatoAPIPINVOKE.IIssueArray_at(swigCPtr, index), true);
    return ret;
  }

  public virtual IIssue find(ID id) {
    // The result is wrapped before the pending check, so when the check throws, the new IIssue is
    // left to its finalizer.
    IIssue ret = new IIssue(GarsatoAPIPINVOKE.IIssueArray_find(swigCPtr, ID.getCPtr(id)), true);
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
