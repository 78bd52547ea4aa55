/*
 * Wraps a native array of UserFieldValueProps with size and capacity queries, element access and
 * insertion. at hands back a borrowed element wrapper, while set, add, insert and append pass
 * element or array handles and rethrow native errors. Dispose frees the native array only when
 * this wrapper owns it, which is not the case for arrays returned by UserFieldCache.find.
 */
using System;
using System.Runtime.InteropServices;

namespace Garsato {

public class UserFieldValuePropsArray : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// The public constructors pass true here, and UserFieldCache.find passes false.
  /// </summary>
  internal UserFieldValuePropsArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(UserFieldValuePropsArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(UserFieldValuePropsArray obj) {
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

  ~UserFieldValuePropsArray() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// A borrowed array is only forgotten, never deleted. Owned arrays are deleted once, under the
  /// lock.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GarsatoAPIPINVOKE.delete_UserFieldValuePropsArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public UserFieldValuePropsArray() : this(GarsatoAPIPINVOKE.new_UserFieldValuePropsArray__SWIG_0(), true) {
  }

  public UserFieldValuePropsArray(UserFieldValuePropsArray other) : this(GarsatoAPIPINVOKE.new_UserFieldValuePropsArray__SWIG_1(UserFieldValuePropsArray.getCPtr(other)), true) {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The query goes to native code on every call and nothing is cached here, so the result reflects
  /// changes made through any wrapper of the same array.
  /// </summary>
  public bool empty() {
    bool ret = GarsatoAPIPINVOKE.UserFieldValuePropsArray_empty(swigCPtr);
    return ret;
  }

  public int capacity() {
    int ret = GarsatoAPIPINVOKE.UserFieldValuePropsArray_capacity(swigCPtr);
    return ret;
  }

  public int size() {
    int ret = GarsatoAPIPINVOKE.UserFieldValuePropsArray_size(swigCPtr);
    return ret;
  }

  /// <summary>
  /// capacity and size are ints passed without checks on this side, so negative values reach native
  /// code unchanged.
  /// </summary>
  public void reserve(int capacity) {
    GarsatoAPIPINVOKE.UserFieldValuePropsArray_reserve(swigCPtr, capacity);
  }

  public void resize(int size) {
    GarsatoAPIPINVOKE.UserFieldValuePropsArray_resize(swigCPtr, size);
  }

  public void clear() {
    GarsatoAPIPINVOKE.UserFieldValuePropsArray_clear(swigCPtr);
  }

  /// <summary>
  /// The element is wrapped with ownership false, so disposing it frees nothing, and it keeps no
  /// reference to this array. No pending-exception check follows, so any bounds handling happens in
  /// native code.
  /// </summary>
  public UserFieldValueProps at(int index) {
    UserFieldValueProps ret = new UserFieldValueProps(GarsatoAPIPINVOKE.UserFieldValuePropsArray_at(swigCPtr, index), false);
    return ret;
  }

  /// <summary>
  /// The element's handle is sent, and a null value becomes a null pointer. Native errors are
  /// rethrown.
  /// </summary>
  public void set(int index, UserFieldValueProps value) {
    GarsatoAPIPINVOKE.UserFieldValuePropsArray_set(swigCPtr, index, UserFieldValueProps.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void add(UserFieldValueProps value) {
    GarsatoAPIPINVOKE.UserFieldValuePropsArray_add__SWIG_0(swigCPtr, UserFieldValueProps.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void insert(int index, UserFieldValueProps value) {
    GarsatoAPIPINVOKE.UserFieldValuePropsArray_insert(swigCPtr, index, UserFieldValueProps.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// other's handle is passed, and a null other becomes a null pointer. A native error raised while
  /// appending is rethrown here.
  /// </summary>
  public void append(UserFieldValuePropsArray other) {
    GarsatoAPIPINVOKE.UserFieldValuePropsArray_append(swigCPtr, UserFieldValuePropsArray.getCPtr(other));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
