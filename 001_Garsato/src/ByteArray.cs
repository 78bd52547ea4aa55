/*
 * Wraps a native byte buffer that callers query and edit by index and convert to and from base64
 * text. Every method passes swigCPtr to a matching native function. Only the copy constructor,
 * append and decodeBase64 check for a pending native error and rethrow it; the other methods
 * return the native result without that check. Lifetime follows the owned flag: the finalizer,
 * Dispose or swigRelease either deletes the native buffer or releases it to a caller.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;

public class ByteArray : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ByteArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null argument maps to a zero handle, which is what append or the copy constructor pass on
  /// when given null.
  /// </summary>
  internal static HandleRef getCPtr(ByteArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws if the buffer is not owned; otherwise it clears the flag so Dispose leaves the native
  /// buffer alive.
  /// </summary>
  internal static HandleRef swigRelease(ByteArray obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~ByteArray() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The zero-handle check makes a repeated Dispose do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GarsatoAPIPINVOKE.delete_ByteArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ByteArray() : this(GarsatoAPIPINVOKE.new_ByteArray__SWIG_0(), true) {
  }

  /// <summary>
  /// Copies the buffer in native code, then rethrows any error that copy left pending.
  /// </summary>
  public ByteArray(ByteArray other) : this(GarsatoAPIPINVOKE.new_ByteArray__SWIG_1(ByteArray.getCPtr(other)), true) {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool empty() {
    bool ret = GarsatoAPIPINVOKE.ByteArray_empty(swigCPtr);
    return ret;
  }

  public int capacity() {
    int ret = GarsatoAPIPINVOKE.ByteArray_capacity(swigCPtr);
    return ret;
  }

  public int size() {
    int ret = GarsatoAPIPINVOKE.ByteArray_size(swigCPtr);
    return ret;
  }

  public void reserve(int capacity) {
    GarsatoAPIPINVOKE.ByteArray_reserve(swigCPtr, capacity);
  }

  public void resize(int size) {
    GarsatoAPIPINVOKE.ByteArray_resize(swigCPtr, size);
  }

  public void clear() {
    GarsatoAPIPINVOKE.ByteArray_clear(swigCPtr);
  }

  public byte at(int index) {
    byte ret = GarsatoAPIPINVOKE.ByteArray_at(swigCPtr, index);
    return ret;
  }

  public void set(int index, byte value) {
    GarsatoAPIPINVOKE.ByteArray_set(swigCPtr, index, value);
  }

  public void add(byte value) {
    GarsatoAPIPINVOKE.ByteArray_add(swigCPtr, value);
  }

  public void insert(int index, byte value) {
    GarsatoAPIPINVOKE.ByteArray_insert(swigCPtr, index, value);
  }

  /// <summary>
  /// The other buffer goes across by its handle; a pending native error is rethrown after the call.
  /// </summary>
  public void append(ByteArray other) {
    GarsatoAPIPINVOKE.ByteArray_append(swigCPtr, ByteArray.getCPtr(other));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a managed string directly, unlike the String wrappers returned by the other classes.
  /// </summary>
  public string encodeBase64() {
    string ret = GarsatoAPIPINVOKE.ByteArray_encodeBase64(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Any pending error from the decode is rethrown, so bad input surfaces as an exception here.
  /// </summary>
  public void decodeBase64(string base64String) {
    GarsatoAPIPINVOKE.ByteArray_decodeBase64(swigCPtr, base64String);
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
