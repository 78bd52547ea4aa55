namespace Garsato {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Owned or borrowed wrapper of a native string. Text goes in as UTF-16 and comes back as UTF-8; a plain string converts to it implicitly.
/// </summary>
public class String : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal String(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(String obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~String() {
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
          GarsatoAPIPINVOKE.delete_String(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static String fromUTF16(string text) {
    return new String(GarsatoAPIPINVOKE.new_String(text), true);
  }

  public string toUTF8() {
    return GarsatoAPIPINVOKE.String_toUTF8(swigCPtr);
  }

  public static implicit operator String(string text) {
    return (text == null) ? null : fromUTF16(text);
  }

}

}
