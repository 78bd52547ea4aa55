/*
 * Holds a native calendar list pointer received by internal code, together with a flag saying
 * whether this wrapper must delete it.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native list of calendars.
/// </summary>
public class ICalendarArray : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ICalendarArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Internal callers use this to pass the list back to native functions; a null wrapper becomes a
  /// zero handle.
  /// </summary>
  internal static HandleRef getCPtr(ICalendarArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICalendarArray() {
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
          GarsatoAPIPINVOKE.delete_ICalendarArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

}

}
