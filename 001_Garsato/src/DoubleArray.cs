/*
 * Wraps a native growable array of doubles. It offers list-style operations (size, capacity,
 * reserve, resize, indexed read and write, add, insert, append) and a Base64 text form. Index and
 * size arguments are plain ints passed straight through with no range check on the C# side. Only
 * the copy constructor, append and decodeBase64 check for a pending native exception after the
 * call.
 */
namespace Garsato {
using System;
using System.Runtime.InteropServices;

public class DoubleArray : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal DoubleArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DoubleArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(DoubleArray obj) {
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

  ~DoubleArray() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GarsatoAPIPINVOKE.delete_DoubleArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public DoubleArray() : this(GarsatoAPIPINVOKE.new_DoubleArray__SWIG_0(), true) {
  }

  public DoubleArray(DoubleArray other) : this(GarsatoAPIPINVOKE.new_DoubleArray__SWIG_1(DoubleArray.getCPtr(other)), true) {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool empty() {
    bool ret = GarsatoAPIPINVOKE.DoubleArray_empty(swigCPtr);
    return ret;
  }

  public int capacity() {
    int ret = GarsatoAPIPINVOKE.DoubleArray_capacity(swigCPtr);
    return ret;
  }

  public int size() {
    int ret = GarsatoAPIPINVOKE.DoubleArray_size(swigCPtr);
    return ret;
  }

  /// <summary>
  /// reserve pairs with capacity() and resize pairs with size(). Both forward the int as given, so
  /// a negative value reaches the native side unchanged.
  /// </summary>
  public void reserve(int capacity) {
    GarsatoAPIPINVOKE.DoubleArray_reserve(swigCPtr, capacity);
  }

  public void resize(int size) {
    GarsatoAPIPINVOKE.DoubleArray_resize(swigCPtr, size);
  }

  public void clear() {
    GarsatoAPIPINVOKE.DoubleArray_clear(swigCPtr);
  }

  /// <summary>
  /// Returns the element by value. No pending-exception check follows, so this method's own code
  /// raises no C# exception for an out-of-range index.
  /// </summary>
  public double at(int index) {
    double ret = GarsatoAPIPINVOKE.DoubleArray_at(swigCPtr, index);
    return ret;
  }

  public void set(int index, double value) {
    GarsatoAPIPINVOKE.DoubleArray_set(swigCPtr, index, value);
  }

  public void add(double value) {
    GarsatoAPIPINVOKE.DoubleArray_add(swigCPtr, value);
  }

  public void insert(int index, double value) {
    GarsatoAPIPINVOKE.DoubleArray_insert(swigCPtr, index, value);
  }

  /// <summary>
  /// A null other sends a zero handle. Any error the native side records is rethrown after the
  /// call, and by then this array may already have changed.
  /// </summary>
  public void append(DoubleArray other) {
    GarsatoAPIPINVOKE.DoubleArray_append(swigCPtr, DoubleArray.getCPtr(other));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a plain System string that needs no disposal, unlike the owning String wrappers that
  /// Document returns.
  /// </summary>
  public string encodeBase64() {
    string ret = GarsatoAPIPINVOKE.DoubleArray_encodeBase64(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Decodes into this array. If the native side records an error for the input, the
  /// pending-exception check turns it into a C# exception.
  /// </summary>
  public void decodeBase64(string base64String) {
    GarsatoAPIPINVOKE.DoubleArray_decodeBase64(swigCPtr, base64String);
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
