/*
 * Wraps a native trace object behind an IntPtr handle and exposes a static Write that forwards a
 * message to native code. An instance built by the public constructor owns its native object, and
 * Dispose or the finalizer deletes it once.
 */
namespace Garsato {
using System;
using System.Runtime.InteropServices;

public class Trace : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Trace(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Trace obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(Trace obj) {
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

  ~Trace() {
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
          GarsatoAPIPINVOKE.delete_Trace(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public Trace() : this(GarsatoAPIPINVOKE.new_Trace(), true) {
  }

  public static void Write(String message) {
    GarsatoAPIPINVOKE.Trace_Write(String.getCPtr(message));
    // Any exception raised natively during the call is held as pending and rethrown here as a
    // managed exception, so callers see the failure right after Write.
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
