/*
 * Wraps a native cache in which find looks up a string key and returns a UserFieldValuePropsArray.
 * beginInsert takes a key and a capacity, and endInsert takes a save flag. The typed insert
 * methods take only a field name and a value, so any link between them and a key is held in native
 * state and not in this wrapper. erase removes one key and clear empties the cache.
 */
using System;
using System.Runtime.InteropServices;

namespace Garsato {

public class UserFieldCache : IDisposable {
  /// <summary>
  /// Handle to the native cache, zeroed by Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal UserFieldCache(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(UserFieldCache obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers the native cache to the caller. It throws when this wrapper does not own it.
  /// </summary>
  internal static HandleRef swigRelease(UserFieldCache obj) {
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

  ~UserFieldCache() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Deletes the cache only if owned. Repeated calls are no-ops because the handle is zeroed.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GarsatoAPIPINVOKE.delete_UserFieldCache(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The only public constructor, and its result always owns the new native cache.
  /// </summary>
  public UserFieldCache() : this(GarsatoAPIPINVOKE.new_UserFieldCache(), true) {
  }

  /// <summary>
  /// The array is wrapped with ownership false, so disposing it never deletes the native array. It
  /// also keeps no reference to this cache wrapper. A null key is sent as a null pointer, and the
  /// pending-exception check runs after the wrapper is built.
  /// </summary>
  public UserFieldValuePropsArray find(String key) {
    UserFieldValuePropsArray ret = new UserFieldValuePropsArray(GarsatoAPIPINVOKE.UserFieldCache_find(swigCPtr, String.getCPtr(key)), false);
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// capacity is passed as a plain int with no range check on this side.
  /// </summary>
  public void beginInsert(String key, int capacity) {
    GarsatoAPIPINVOKE.UserFieldCache_beginInsert(swigCPtr, String.getCPtr(key), capacity);
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// save is forwarded as given. Unlike the insert and erase methods, no pending-exception check
  /// follows.
  /// </summary>
  public void endInsert(bool save) {
    GarsatoAPIPINVOKE.UserFieldCache_endInsert(swigCPtr, save);
  }

  public void insertBooleanValue(String name, bool value) {
    GarsatoAPIPINVOKE.UserFieldCache_insertBooleanValue(swigCPtr, String.getCPtr(name), value);
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void insertIntegerValue(String name, int value) {
    GarsatoAPIPINVOKE.UserFieldCache_insertIntegerValue(swigCPtr, String.getCPtr(name), value);
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void insertFloatValue(String name, double value) {
    GarsatoAPIPINVOKE.UserFieldCache_insertFloatValue(swigCPtr, String.getCPtr(name), value);
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The date is passed as its native handle through DateTime.getCPtr, together with the startDate
  /// flag.
  /// </summary>
  public void insertDateTimeValue(String name, DateTime value, bool startDate) {
    GarsatoAPIPINVOKE.UserFieldCache_insertDateTimeValue(swigCPtr, String.getCPtr(name), DateTime.getCPtr(value), startDate);
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void insertStringValue(String name, String value) {
    GarsatoAPIPINVOKE.UserFieldCache_insertStringValue(swigCPtr, String.getCPtr(name), String.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A native error for this key is rethrown here. clear, by contrast, performs no check.
  /// </summary>
  public void erase(String key) {
    GarsatoAPIPINVOKE.UserFieldCache_erase(swigCPtr, String.getCPtr(key));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void clear() {
    GarsatoAPIPINVOKE.UserFieldCache_clear(swigCPtr);
  }

}

}
