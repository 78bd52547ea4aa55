/*
 * Wraps a native browser sign-in object held through the pointer in swigCPtr, while swigCMemOwn
 * records whether this wrapper must delete that object. A new instance either allocates a native
 * object it owns, copies another one, or adopts a pointer handed in internally. Callers run signIn
 * first, then read getAccessToken or getErrorMessage, and clear is forwarded as is. Dispose, the
 * finalizer or swigRelease end the link to the native object.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;

public class BrowserAuthentication : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// When cMemoryOwn is true, Dispose deletes the native object; when false, it only forgets the
  /// pointer.
  /// </summary>
  internal BrowserAuthentication(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(BrowserAuthentication obj) {
    // A null wrapper becomes a zero handle, so native calls receive a null pointer instead of
    // failing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership to the caller: it clears the flag before Dispose, so the native object
  /// survives while swigCPtr is zeroed. It throws if the object was not owned, and a null argument
  /// returns a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(BrowserAuthentication obj) {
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

  ~BrowserAuthentication() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zeroed handle makes a repeated Dispose, or the finalizer running after one, do nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GarsatoAPIPINVOKE.delete_BrowserAuthentication(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public BrowserAuthentication() : this(GarsatoAPIPINVOKE.new_BrowserAuthentication__SWIG_0(), true) {
  }

  public BrowserAuthentication(BrowserAuthentication other) : this(GarsatoAPIPINVOKE.new_BrowserAuthentication__SWIG_1(BrowserAuthentication.getCPtr(other)), true) {
    // Errors raised by native code are stored as pending and rethrown here once the call returns.
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool signIn(String oidcService, int regionId, String clientID, String scopes) {
    // The String arguments go across as their native pointers; a pending native error is thrown
    // instead of returning the result.
    bool ret = GarsatoAPIPINVOKE.BrowserAuthentication_signIn(swigCPtr, String.getCPtr(oidcService), regionId, String.getCPtr(clientID), String.getCPtr(scopes));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public String getAccessToken() {
    return new String(GarsatoAPIPINVOKE.BrowserAuthentication_getAccessToken(swigCPtr), true);
  }

  public String getErrorMessage() {
    return new String(GarsatoAPIPINVOKE.BrowserAuthentication_getErrorMessage(swigCPtr), true);
  }

  public void clear() {
    GarsatoAPIPINVOKE.BrowserAuthentication_clear(swigCPtr);
  }

}

}
