/*
 * Wraps a native array of strings in a managed object and forwards every operation to
 * SynchroAPIPINVOKE with the stored pointer. A flag records whether this object owns the native
 * memory. Dispose, the finalizer and swigRelease all check that flag, so the native delete runs at
 * most once. Calls that can raise native errors check the pending-exception slot afterward and
 * rethrow it as a managed exception.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;

public class StringArray : IDisposable {
  /// <summary>
  /// Pairs the native pointer with this wrapper, which keeps the wrapper reachable during a native
  /// call; after disposal it is reset to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when disposal must delete the native array; it is cleared before deleting, or when
  /// ownership is handed off.
  /// </summary>
  protected bool swigCMemOwn;

  internal StringArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(StringArray obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
    // failing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(StringArray obj) {
    if (obj != null) {
      // Hands the pointer to a new owner: ownership must be held, and clearing the flag first
      // makes the following Dispose only zero the handle without deleting.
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

  ~StringArray() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serializes disposal, and the zero-handle check makes a second Dispose, or the
    // finalizer after Dispose, do nothing.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SynchroAPIPINVOKE.delete_StringArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public StringArray() : this(SynchroAPIPINVOKE.new_StringArray__SWIG_0(), true) {
  }

  public StringArray(StringArray other) : this(SynchroAPIPINVOKE.new_StringArray__SWIG_1(StringArray.getCPtr(other)), true) {
    // Rethrows any native error left pending by the copy.
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool empty() {
    return SynchroAPIPINVOKE.StringArray_empty(swigCPtr);
  }

  public int capacity() {
    return SynchroAPIPINVOKE.StringArray_capacity(swigCPtr);
  }

  public int size() {
    return SynchroAPIPINVOKE.StringArray_size(swigCPtr);
  }

  public void reserve(int capacity) {
    SynchroAPIPINVOKE.StringArray_reserve(swigCPtr, capacity);
  }

  public void resize(int size) {
    SynchroAPIPINVOKE.StringArray_resize(swigCPtr, size);
  }

  public void clear() {
    SynchroAPIPINVOKE.StringArray_clear(swigCPtr);
  }

  public String at(int index) {
    // Passes false in the position that marks memory as not owned in this class's own constructor.
    String ret = new String(SynchroAPIPINVOKE.StringArray_at(swigCPtr, index), false);
    return ret;
  }

  public void set(int index, String value) {
    SynchroAPIPINVOKE.StringArray_set(swigCPtr, index, String.getCPtr(value));
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void add(String value) {
    SynchroAPIPINVOKE.StringArray_add(swigCPtr, String.getCPtr(value));
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void insert(int index, String value) {
    SynchroAPIPINVOKE.StringArray_insert(swigCPtr, index, String.getCPtr(value));
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void append(StringArray other) {
    SynchroAPIPINVOKE.StringArray_append(swigCPtr, StringArray.getCPtr(other));
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public string encodeBase64() {
    // No pending-exception check follows here, unlike decodeBase64.
    string ret = SynchroAPIPINVOKE.StringArray_encodeBase64(swigCPtr);
    return ret;
  }

  public void decodeBase64(string base64String) {
    SynchroAPIPINVOKE.StringArray_decodeBase64(swigCPtr, base64String);
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
