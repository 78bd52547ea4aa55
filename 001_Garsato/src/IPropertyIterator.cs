/*
 * Wraps a native property iterator. The wrapper stores only the handle and its ownership flag, so
 * any iteration position lives behind that handle, and isValid, next and get each forward it to
 * GarsatoAPIPINVOKE.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;

public class IPropertyIterator : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IPropertyIterator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IPropertyIterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(IPropertyIterator obj) {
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

  ~IPropertyIterator() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// A zero handle turns repeat calls into no-ops, and delete_IPropertyIterator runs only while
  /// this wrapper still owns the handle.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GarsatoAPIPINVOKE.delete_IPropertyIterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public IPropertyIterator() : this(GarsatoAPIPINVOKE.new_IPropertyIterator__SWIG_0(), true) {
  }

  /// <summary>
  /// Creates a new owned native iterator from other's handle; a null other passes a zero handle.
  /// </summary>
  public IPropertyIterator(IPropertyIterator other) : this(GarsatoAPIPINVOKE.new_IPropertyIterator__SWIG_1(IPropertyIterator.getCPtr(other)), true) {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a separately owned wrapper, as the copy constructor does, but without the
  /// pending-error check.
  /// </summary>
  public IPropertyIterator clone() {
    return new IPropertyIterator(GarsatoAPIPINVOKE.IPropertyIterator_clone(swigCPtr), true);
  }

  public bool isValid() {
    return GarsatoAPIPINVOKE.IPropertyIterator_isValid(swigCPtr);
  }

  public void next() {
    GarsatoAPIPINVOKE.IPropertyIterator_next(swigCPtr);
  }

  /// <summary>
  /// Each call wraps the result in a new owning IObjectProperty, which the caller must dispose.
  /// </summary>
  public IObjectProperty get() {
    return new IObjectProperty(GarsatoAPIPINVOKE.IPropertyIterator_get(swigCPtr), true);
  }

}

}
