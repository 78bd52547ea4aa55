/*
 * Wraps a native client-secret sign-in object. signIn sends the service, region, client ID, secret
 * and scopes across, and the access token and error message are read back as wrapped strings.
 * Ownership and disposal follow the same flag-and-handle pattern as the other wrappers, and clear
 * forwards to a native reset.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;

public class ClientSecretAuthentication : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ClientSecretAuthentication(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ClientSecretAuthentication obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(ClientSecretAuthentication obj) {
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

  ~ClientSecretAuthentication() {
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
          GarsatoAPIPINVOKE.delete_ClientSecretAuthentication(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ClientSecretAuthentication() : this(GarsatoAPIPINVOKE.new_ClientSecretAuthentication__SWIG_0(), true) {
  }

  public ClientSecretAuthentication(ClientSecretAuthentication other) : this(GarsatoAPIPINVOKE.new_ClientSecretAuthentication__SWIG_1(ClientSecretAuthentication.getCPtr(other)), true) {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// String here resolves to the Garsato wrapper type rather than System.String, which is why it
  /// has getCPtr. The native result is captured first but returned only if no exception was
  /// recorded during the call.
  /// </summary>
  public bool signIn(String oidcService, int regionId, String clientID, String clientSecret, String scopes) {
    bool ret = GarsatoAPIPINVOKE.ClientSecretAuthentication_signIn(swigCPtr, String.getCPtr(oidcService), regionId, String.getCPtr(clientID), String.getCPtr(clientSecret), String.getCPtr(scopes));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public String getAccessToken() {
    // Passes true as the ownership flag, so each call yields a separate wrapper that holds its own
    // native string.
    return new String(GarsatoAPIPINVOKE.ClientSecretAuthentication_getAccessToken(swigCPtr), true);
  }

  public String getErrorMessage() {
    return new String(GarsatoAPIPINVOKE.ClientSecretAuthentication_getErrorMessage(swigCPtr), true);
  }

  public void clear() {
    // Takes no wrapped arguments and so does no pending-exception check afterwards.
    GarsatoAPIPINVOKE.ClientSecretAuthentication_clear(swigCPtr);
  }

}

}
