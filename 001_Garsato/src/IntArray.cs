/*
 * Wraps a native array of ints with operations to manage capacity and size, read and write by
 * index, add, insert, append, and convert to and from a Base64 string. Ints cross the boundary by
 * value, so at and set copy single values rather than returning wrappers. The lifecycle matches
 * the other wrappers: an ownership flag decides whether disposal deletes the native array.
 */
using System;
using System.Runtime.InteropServices;

namespace Garsato {

public class IntArray : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IntArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IntArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(IntArray obj) {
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

  ~IntArray() {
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
          SynchroAPIPINVOKE.delete_IntArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public IntArray() : this(SynchroAPIPINVOKE.new_IntArray__SWIG_0(), true) {
  }

  public IntArray(IntArray other) : this(SynchroAPIPINVOKE.new_IntArray__SWIG_1(IntArray.getCPtr(other)), true) {
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool empty() {
    bool ret = SynchroAPIPINVOKE.IntArray_empty(swigCPtr);
    return ret;
  }

  /// <summary>
  /// capacity, size and empty are separate native reads, so each call queries the native array
  /// afresh.
  /// </summary>
  public int capacity() {
    int ret = SynchroAPIPINVOKE.IntArray_capacity(swigCPtr);
    return ret;
  }

  public int size() {
    int ret = SynchroAPIPINVOKE.IntArray_size(swigCPtr);
    return ret;
  }

  public void reserve(int capacity) {
    SynchroAPIPINVOKE.IntArray_reserve(swigCPtr, capacity);
  }

  public void resize(int size) {
    SynchroAPIPINVOKE.IntArray_resize(swigCPtr, size);
  }

  public void clear() {
    SynchroAPIPINVOKE.IntArray_clear(swigCPtr);
  }

  /// <summary>
  /// The index is handed to native code as it is; neither a managed range check nor a
  /// pending-exception check follows.
  /// </summary>
  public int at(int index) {
    int ret = SynchroAPIPINVOKE.IntArray_at(swigCPtr, index);
    return ret;
  }

  public void set(int index, int value) {
    SynchroAPIPINVOKE.IntArray_set(swigCPtr, index, value);
  }

  public void add(int value) {
    SynchroAPIPINVOKE.IntArray_add(swigCPtr, value);
  }

  public void insert(int index, int value) {
    SynchroAPIPINVOKE.IntArray_insert(swigCPtr, index, value);
  }

  /// <summary>
  /// append takes a whole IntArray; passing null sends a zero handle, and any native error is
  /// rethrown right after.
  /// </summary>
  public void append(IntArray other) {
    SynchroAPIPINVOKE.IntArray_append(swigCPtr, IntArray.getCPtr(other));
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The Base64 text comes back as a System.String marshalled by P/Invoke, so unlike the object
  /// getters there is no wrapper to release.
  /// </summary>
  public string encodeBase64() {
    string ret = SynchroAPIPINVOKE.IntArray_encodeBase64(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The method returns nothing, so any native failure here surfaces only as the exception rethrown
  /// below.
  /// </summary>
  public void decodeBase64(string base64String) {
    SynchroAPIPINVOKE.IntArray_decodeBase64(swigCPtr, base64String);
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
