/*
 * Wraps a native record of a field type, a name and a Variant value, and exposes them as
 * properties instead of get and set methods. Unlike the getters in the other wrappers, name and
 * value return borrowed wrappers built with ownership false, or null when the native pointer is
 * zero, so disposing them frees nothing. The property setters forward handles with no
 * pending-exception check. Objects are made empty, by copying, or from a type, a name and a value.
 */
using System;
using System.Runtime.InteropServices;

namespace Garsato {

public class UserFieldValueProps : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal UserFieldValueProps(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(UserFieldValueProps obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(UserFieldValueProps obj) {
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

  ~UserFieldValueProps() {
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
          GarsatoAPIPINVOKE.delete_UserFieldValueProps(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public UserFieldValueProps() : this(GarsatoAPIPINVOKE.new_UserFieldValueProps__SWIG_0(), true) {
  }

  public UserFieldValueProps(UserFieldValueProps other) : this(GarsatoAPIPINVOKE.new_UserFieldValueProps__SWIG_1(UserFieldValueProps.getCPtr(other)), true) {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The enum is sent as its int, and a null name or value becomes a null pointer.
  /// </summary>
  public UserFieldValueProps(UserFieldType type, String name, Variant value) : this(GarsatoAPIPINVOKE.new_UserFieldValueProps__SWIG_3((int)type, String.getCPtr(name), Variant.getCPtr(value)), true) {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void copy(UserFieldValueProps other) {
    GarsatoAPIPINVOKE.UserFieldValueProps_copy__SWIG_0(swigCPtr, UserFieldValueProps.getCPtr(other));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public UserFieldType type {
    set {
      // Sends the enum's int. The getter casts back without checking that the value is defined.
      GarsatoAPIPINVOKE.UserFieldValueProps_type_set(swigCPtr, (int)value);
    } 
    get {
      UserFieldType ret = (UserFieldType)GarsatoAPIPINVOKE.UserFieldValueProps_type_get(swigCPtr);
      return ret;
    } 
  }

  public String name {
    set {
      GarsatoAPIPINVOKE.UserFieldValueProps_name_set(swigCPtr, String.getCPtr(value));
    } 
    get {
      // A zero pointer maps to null instead of a wrapper around nothing. A non-zero pointer gets a
      // non-owning wrapper that keeps no reference to this object.
      IntPtr cPtr = GarsatoAPIPINVOKE.UserFieldValueProps_name_get(swigCPtr);
      String ret = (cPtr == IntPtr.Zero) ? null : new String(cPtr, false);
      return ret;
    } 
  }

  public Variant value {
    set {
      // Passes the Variant's handle. A null value sends a null pointer, and no native error is
      // checked here.
      GarsatoAPIPINVOKE.UserFieldValueProps_value_set(swigCPtr, Variant.getCPtr(value));
    } 
    get {
      IntPtr cPtr = GarsatoAPIPINVOKE.UserFieldValueProps_value_get(swigCPtr);
      // Same rule as name: null for a zero pointer, otherwise a borrowed Variant wrapper that
      // disposing never deletes.
      Variant ret = (cPtr == IntPtr.Zero) ? null : new Variant(cPtr, false);
      return ret;
    } 
  }

}

}
