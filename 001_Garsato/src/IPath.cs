/*
 * Holds a native path through a HandleRef and exposes its validity, ID and name, each fetched by
 * one GarsatoAPIPINVOKE call. Ownership follows swigCMemOwn: Dispose, or the finalizer when
 * Dispose was never called, deletes the native path once and then zeroes the handle. Calls made
 * after that pass a zero handle. copy and the copy constructor rethrow any exception the native
 * call left pending.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;

public class IPath : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IPath(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IPath obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(IPath obj) {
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

  ~IPath() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps two concurrent Dispose calls from both passing the zero check and deleting
    // twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GarsatoAPIPINVOKE.delete_IPath(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public IPath() : this(GarsatoAPIPINVOKE.new_IPath__SWIG_0(), true) {
  }

  public IPath(IPath other) : this(GarsatoAPIPINVOKE.new_IPath__SWIG_1(IPath.getCPtr(other)), true) {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isValid() {
    return GarsatoAPIPINVOKE.IPath_isValid(swigCPtr);
  }

  public void copy(IPath other) {
    GarsatoAPIPINVOKE.IPath_copy(swigCPtr, IPath.getCPtr(other));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public ID getID() {
    return new ID(GarsatoAPIPINVOKE.IPath_getID(swigCPtr), true);
  }

  public String getName() {
    // The returned String is created with ownership set, so disposing it, or its finalizer,
    // deletes the native string it wraps.
    return new String(GarsatoAPIPINVOKE.IPath_getName(swigCPtr), true);
  }

}

}
