/*
 * Wraps a native collection of folders so managed code can count it, read it by index and look
 * entries up by ID. Each method forwards swigCPtr to a matching GarsatoAPIPINVOKE entry point, and
 * swigCMemOwn decides whether Dispose or the finalizer deletes the native collection. Methods that
 * take another wrapper check SWIGPendingException afterwards, turning an error raised on the
 * native side into a managed throw.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;

public class IFolderArray : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper is responsible for deleting the native object; Dispose clears it
  /// before deleting, so the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal IFolderArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IFolderArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(IFolderArray obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing ownership first lets the Dispose below zero the handle without deleting, so the
      // returned pointer passes intact to the caller.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~IFolderArray() {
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
          GarsatoAPIPINVOKE.delete_IFolderArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public IFolderArray() : this(GarsatoAPIPINVOKE.new_IFolderArray__SWIG_0(), true) {
  }

  public IFolderArray(IFolderArray other) : this(GarsatoAPIPINVOKE.new_IFolderArray__SWIG_1(IFolderArray.getCPtr(other)), true) {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void copy(IFolderArray other) {
    GarsatoAPIPINVOKE.IFolderArray_copy(swigCPtr, IFolderArray.getCPtr(other));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual int size() {
    int ret = GarsatoAPIPINVOKE.IFolderArray_size(swigCPtr);
    return ret;
  }

  public virtual IFolder at(int index) {
    IFolder ret = new IFolder(GarsatoAPIPINVOKE.IFolderArray_at(swigCPtr, index), true);
    return ret;
  }

  public virtual IFolder find(ID id) {
    IFolder ret = new IFolder(GarsatoAPIPINVOKE.IFolderArray_find(swigCPtr, ID.getCPtr(id)), true);
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
