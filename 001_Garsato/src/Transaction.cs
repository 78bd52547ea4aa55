/*
 * Wraps a native transaction that is opened on an IProject with Begin, optionally with a
 * description, and finished with Commit, which takes a ProgressInterface, or with Rollback. Each
 * call forwards swigCPtr and the native handles of its arguments to GarsatoAPIPINVOKE. Begin and
 * Commit then rethrow any pending native exception, while isValid, getProject and Rollback do not
 * check for one. An owned native object is deleted once, by Dispose or the finalizer.
 */
namespace Garsato {
using System;
using System.Runtime.InteropServices;

public class Transaction : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Transaction(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Transaction obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(Transaction obj) {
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

  ~Transaction() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // swigCMemOwn is cleared before the delete and the handle is zeroed after it, so a repeated
      // Dispose, or the finalizer after Dispose, does nothing. The lock keeps two callers on this
      // object from deleting at the same time.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GarsatoAPIPINVOKE.delete_Transaction(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public Transaction() : this(GarsatoAPIPINVOKE.new_Transaction(), true) {
  }

  public bool isValid() {
    bool ret = GarsatoAPIPINVOKE.Transaction_isValid(swigCPtr);
    return ret;
  }

  public IProject getProject() {
    // The IProject wrapper is created as owner, so disposing it deletes the native object returned
    // here.
    IProject ret = new IProject(GarsatoAPIPINVOKE.Transaction_getProject(swigCPtr), true);
    return ret;
  }

  public void Begin(IProject project) {
    GarsatoAPIPINVOKE.Transaction_Begin__SWIG_0(swigCPtr, IProject.getCPtr(project));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Begin(IProject project, String description) {
    GarsatoAPIPINVOKE.Transaction_Begin__SWIG_1(swigCPtr, IProject.getCPtr(project), String.getCPtr(description));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Commit(ProgressInterface progress) {
    GarsatoAPIPINVOKE.Transaction_Commit(swigCPtr, ProgressInterface.getCPtr(progress));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Rollback() {
    GarsatoAPIPINVOKE.Transaction_Rollback(swigCPtr);
  }

}

}
