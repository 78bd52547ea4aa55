/*
 * Wraps a native user record behind a pointer, and every getter and setter forwards to a
 * GarsatoAPIPINVOKE entry point with the stored handle. Instances made by create, by the
 * constructors or returned from the object getters own their native object and free it in Dispose
 * or the finalizer. swigRelease passes that ownership on to a caller. After each call that takes
 * an object argument, any exception recorded on the native side during the call is rethrown in
 * managed code through SWIGPendingException.
 */
using System;
using System.Runtime.InteropServices;

namespace Garsato {

public class User : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper. HandleRef keeps the wrapper from being collected
  /// while a P/Invoke call that uses it is still running. It is reset to zero once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. False for borrowed pointers and after
  /// ownership has been released or disposed.
  /// </summary>
  protected bool swigCMemOwn;

  internal User(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle, so passing null to a setter or to copy sends a null pointer to
  /// native code instead of throwing here.
  /// </summary>
  internal static HandleRef getCPtr(User obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Moves ownership to the caller. The flag is cleared before Dispose, so Dispose only zeroes this
  /// wrapper's handle without deleting, and the returned handle still points at live native memory.
  /// A borrowed wrapper throws, because giving out memory it cannot free would create a second
  /// owner.
  /// </summary>
  internal static HandleRef swigRelease(User obj) {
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

  /// <summary>
  /// Runs only when Dispose was never called, and frees owned native memory on the finalizer
  /// thread.
  /// </summary>
  ~User() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock serializes an explicit Dispose against the finalizer. The zero-handle check makes
  /// later calls do nothing. Because the owner flag is cleared before delete_User, the pointer is
  /// freed at most once. A non-owning wrapper only forgets its pointer. The disposing argument is
  /// not consulted.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GarsatoAPIPINVOKE.delete_User(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Gets its pointer from User_create instead of the default constructor's entry point. The result
  /// is owned in either case.
  /// </summary>
  public static User create() {
    User ret = new User(GarsatoAPIPINVOKE.User_create(), true);
    return ret;
  }

  public User() : this(GarsatoAPIPINVOKE.new_User__SWIG_0(), true) {
  }

  /// <summary>
  /// A null other is sent as a null pointer, and any error the native copy records is rethrown
  /// after the wrapper is built.
  /// </summary>
  public User(User other) : this(GarsatoAPIPINVOKE.new_User__SWIG_1(User.getCPtr(other)), true) {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes other's handle to User_copy. This wrapper's handle and ownership flag stay the same.
  /// </summary>
  public void copy(User other) {
    GarsatoAPIPINVOKE.User_copy(swigCPtr, User.getCPtr(other));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void generateIDs() {
    GarsatoAPIPINVOKE.User_generateIDs(swigCPtr);
  }

  /// <summary>
  /// Each call wraps the returned pointer as an owning ID, which the caller should dispose rather
  /// than leave to the finalizer.
  /// </summary>
  public ID getID() {
    ID ret = new ID(GarsatoAPIPINVOKE.User_getID(swigCPtr), true);
    return ret;
  }

  public void setID(ID value) {
    GarsatoAPIPINVOKE.User_setID(swigCPtr, ID.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The String wrapper owns its pointer in the same way, so each call yields a separate wrapper to
  /// dispose.
  /// </summary>
  public String getName() {
    String ret = new String(GarsatoAPIPINVOKE.User_getName(swigCPtr), true);
    return ret;
  }

  public void setName(String value) {
    GarsatoAPIPINVOKE.User_setName(swigCPtr, String.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public String getLogin() {
    String ret = new String(GarsatoAPIPINVOKE.User_getLogin(swigCPtr), true);
    return ret;
  }

  public void setLogin(String value) {
    GarsatoAPIPINVOKE.User_setLogin(swigCPtr, String.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public String getPassword() {
    String ret = new String(GarsatoAPIPINVOKE.User_getPassword(swigCPtr), true);
    return ret;
  }

  public void setPassword(String value) {
    GarsatoAPIPINVOKE.User_setPassword(swigCPtr, String.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public String getEmail() {
    String ret = new String(GarsatoAPIPINVOKE.User_getEmail(swigCPtr), true);
    return ret;
  }

  public void setEmail(String value) {
    GarsatoAPIPINVOKE.User_setEmail(swigCPtr, String.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public String getTelephoneNumber() {
    String ret = new String(GarsatoAPIPINVOKE.User_getTelephoneNumber(swigCPtr), true);
    return ret;
  }

  public void setTelephoneNumber(String value) {
    GarsatoAPIPINVOKE.User_setTelephoneNumber(swigCPtr, String.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public String getMobileTelephoneNumber() {
    String ret = new String(GarsatoAPIPINVOKE.User_getMobileTelephoneNumber(swigCPtr), true);
    return ret;
  }

  public void setMobileTelephoneNumber(String value) {
    GarsatoAPIPINVOKE.User_setMobileTelephoneNumber(swigCPtr, String.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public ID getRoleID() {
    ID ret = new ID(GarsatoAPIPINVOKE.User_getRoleID(swigCPtr), true);
    return ret;
  }

  public void setRoleID(ID value) {
    GarsatoAPIPINVOKE.User_setRoleID(swigCPtr, ID.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public ID getCompanyID() {
    ID ret = new ID(GarsatoAPIPINVOKE.User_getCompanyID(swigCPtr), true);
    return ret;
  }

  public void setCompanyID(ID value) {
    GarsatoAPIPINVOKE.User_setCompanyID(swigCPtr, ID.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Permissions comes back as an owning wrapper, like the ID and String getters.
  /// </summary>
  public Permissions getPermissions() {
    Permissions ret = new Permissions(GarsatoAPIPINVOKE.User_getPermissions(swigCPtr), true);
    return ret;
  }

  public void setPermissions(Permissions value) {
    GarsatoAPIPINVOKE.User_setPermissions(swigCPtr, Permissions.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The bool crosses by value, so no wrapper is created. setLdapProperty also has no
  /// pending-exception check, unlike the setters that take wrapper arguments.
  /// </summary>
  public bool getLdapProperty() {
    bool ret = GarsatoAPIPINVOKE.User_getLdapProperty(swigCPtr);
    return ret;
  }

  public void setLdapProperty(bool value) {
    GarsatoAPIPINVOKE.User_setLdapProperty(swigCPtr, value);
  }

}

}
