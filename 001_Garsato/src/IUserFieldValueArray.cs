/*
 * Wraps a native array of UserFieldValue items and exposes emptiness, count and access by
 * position, each a direct call through GarsatoAPIPINVOKE with the held pointer. Ownership and
 * release follow the same flag-and-lock scheme as the other wrappers, ending in
 * delete_IUserFieldValueArray. Unlike IUserFieldArray and IUserGridArray, its members are not
 * virtual and it has no lookup by ID.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;

public class IUserFieldValueArray : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IUserFieldValueArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IUserFieldValueArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(IUserFieldValueArray obj) {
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

  ~IUserFieldValueArray() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A wrapper that never owned its pointer skips delete but still has its handle zeroed, so
      // later calls pass a zero pointer.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GarsatoAPIPINVOKE.delete_IUserFieldValueArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public IUserFieldValueArray() : this(GarsatoAPIPINVOKE.new_IUserFieldValueArray__SWIG_0(), true) {
  }

  public IUserFieldValueArray(IUserFieldValueArray other) : this(GarsatoAPIPINVOKE.new_IUserFieldValueArray__SWIG_1(IUserFieldValueArray.getCPtr(other)), true) {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// empty and size are separate native calls, and nothing on this side ties one result to the
  /// other.
  /// </summary>
  public bool empty() {
    return GarsatoAPIPINVOKE.IUserFieldValueArray_empty(swigCPtr);
  }

  public int size() {
    return GarsatoAPIPINVOKE.IUserFieldValueArray_size(swigCPtr);
  }

  public UserFieldValue at(int index) {
    // Each call wraps the returned pointer in a new UserFieldValue with ownership argument true.
    // The index is not range-checked here.
    return new UserFieldValue(GarsatoAPIPINVOKE.IUserFieldValueArray_at(swigCPtr, index), true);
  }
}

}
