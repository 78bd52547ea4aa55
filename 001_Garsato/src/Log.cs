/*
 * Creates an owned native message log that native code can write into and that can be read back
 * afterwards as text.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Owned wrapper of a native message log that WriteGenericFile writes its messages to.
/// </summary>
public class Log : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Log(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Log obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Log() {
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
          GarsatoAPIPINVOKE.delete_Log(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public Log() : this(GarsatoAPIPINVOKE.new_Log(), true) {
  }

  /// <summary>
  /// Each call wraps the returned native string as an owned String, so the caller disposes it or
  /// leaves it to the finalizer; toUTF8 gives the managed text.
  /// </summary>
  public String getText() {
    return new String(GarsatoAPIPINVOKE.Log_getText(swigCPtr), true);
  }

}

}
