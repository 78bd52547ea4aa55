/*
 * Wraps a native sequence of Point3D values. The size and capacity queries, reserve, resize and
 * clear forward directly with no exception check. at returns a borrowing Point3D for one element.
 * set, add, insert and append pass other wrappers by handle and rethrow any native exception.
 * encodeBase64 and decodeBase64 move the contents to and from a Base64 string on the native side.
 */
namespace Garsato {
using System;
using System.Runtime.InteropServices;


public class Point3DArray : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2006:UseSafeHandleToEncapsulateNativeResources")]
  internal Point3DArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Point3DArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws for a borrowed array. For an owned one it clears the flag so Dispose zeroes the handle
  /// without deleting, then returns the pointer for its new owner.
  /// </summary>
  internal static HandleRef swigRelease(Point3DArray obj) {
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

  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA1806:DoNotIgnoreMethodResults", MessageId = "Synchro.SynchroAPIPINVOKE.delete_Point3DArray(System.Runtime.InteropServices.HandleRef)")]
  ~Point3DArray() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The flag is cleared before the native delete and the handle is zeroed afterwards, so Dispose
  /// and the finalizer together free the array once.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SynchroAPIPINVOKE.delete_Point3DArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public Point3DArray() : this(SynchroAPIPINVOKE.new_Point3DArray__SWIG_0(), true) {
  }

  public Point3DArray(Point3DArray other) : this(SynchroAPIPINVOKE.new_Point3DArray__SWIG_1(Point3DArray.getCPtr(other)), true) {
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool empty() {
    bool ret = SynchroAPIPINVOKE.Point3DArray_empty(swigCPtr);
    return ret;
  }

  public int capacity() {
    int ret = SynchroAPIPINVOKE.Point3DArray_capacity(swigCPtr);
    return ret;
  }

  public int size() {
    int ret = SynchroAPIPINVOKE.Point3DArray_size(swigCPtr);
    return ret;
  }

  /// <summary>
  /// reserve and resize pass the int straight to the native side with no exception check, so no
  /// validation happens in this wrapper.
  /// </summary>
  public void reserve(int capacity) {
    SynchroAPIPINVOKE.Point3DArray_reserve(swigCPtr, capacity);
  }

  public void resize(int size) {
    SynchroAPIPINVOKE.Point3DArray_resize(swigCPtr, size);
  }

  public void clear() {
    SynchroAPIPINVOKE.Point3DArray_clear(swigCPtr);
  }

  /// <summary>
  /// The element wrapper is created without ownership, so disposing it never frees the element. No
  /// exception check follows the native call.
  /// </summary>
  public Point3D at(int index) {
    Point3D ret = new Point3D(SynchroAPIPINVOKE.Point3DArray_at(swigCPtr, index), false);
    return ret;
  }

  /// <summary>
  /// set and insert pass the index and the value's handle. A null value goes over as a zero
  /// pointer, and a recorded native exception is thrown after the call.
  /// </summary>
  public void set(int index, Point3D value) {
    SynchroAPIPINVOKE.Point3DArray_set(swigCPtr, index, Point3D.getCPtr(value));
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void add(Point3D value) {
    SynchroAPIPINVOKE.Point3DArray_add(swigCPtr, Point3D.getCPtr(value));
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void insert(int index, Point3D value) {
    SynchroAPIPINVOKE.Point3DArray_insert(swigCPtr, index, Point3D.getCPtr(value));
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Appends the other array, passed by handle, and rethrows any exception the native side records.
  /// </summary>
  public void append(Point3DArray other) {
    SynchroAPIPINVOKE.Point3DArray_append(swigCPtr, Point3DArray.getCPtr(other));
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public String encodeBase64() {
    // The native call returns the Base64 text directly as a managed string.
    String ret = SynchroAPIPINVOKE.Point3DArray_encodeBase64(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Passes the text with this array's handle to the native side. Any exception recorded there is
  /// thrown here before the method returns.
  /// </summary>
  public void decodeBase64(string base64String) {
    SynchroAPIPINVOKE.Point3DArray_decodeBase64(swigCPtr, base64String);
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
