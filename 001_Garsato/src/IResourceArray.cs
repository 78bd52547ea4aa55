/*
 * Wraps a native list of resources. size returns the count as an int, and at and find each return
 * a match as a new owning IResource. copy passes both lists' handles to the native copy entry,
 * leaving this wrapper's handle unchanged. Disposal follows the same ownership flag and
 * zero-handle rules as the element wrappers.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;

public class IResourceArray : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// While true, Dispose passes the handle to delete_IResourceArray; swigRelease clears it.
  /// </summary>
  protected bool swigCMemOwn;

  internal IResourceArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IResourceArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(IResourceArray obj) {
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

  ~IResourceArray() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Repeat calls find a zero handle and do nothing, and the flag is cleared before the delete
  /// call, so a handle is deleted at most once.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GarsatoAPIPINVOKE.delete_IResourceArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public IResourceArray() : this(GarsatoAPIPINVOKE.new_IResourceArray__SWIG_0(), true) {
  }

  public IResourceArray(IResourceArray other) : this(GarsatoAPIPINVOKE.new_IResourceArray__SWIG_1(IResourceArray.getCPtr(other)), true) {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void copy(IResourceArray other) {
    GarsatoAPIPINVOKE.IResourceArray_copy(swigCPtr, IResourceArray.getCPtr(other));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Virtual, so a subclass can replace the count; the base version asks the native side on every
  /// call.
  /// </summary>
  public virtual int size() {
    return GarsatoAPIPINVOKE.IResourceArray_size(swigCPtr);
  }

  /// <summary>
  /// The index goes to the native side unchanged, with no range check here, and each call yields a
  /// separate owning IResource.
  /// </summary>
  public virtual IResource at(int index) {
    return new IResource(GarsatoAPIPINVOKE.IResourceArray_at(swigCPtr, index), true);
  }

  /// <summary>
  /// Unlike at, this checks for a pending native error after the lookup; a null id passes a zero
  /// handle.
  /// </summary>
  public virtual IResource find(ID id) {
    IResource ret = new IResource(GarsatoAPIPINVOKE.IResourceArray_find(swigCPtr, ID.getCPtr(id)), true);
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
