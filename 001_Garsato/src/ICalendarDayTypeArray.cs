/*
 * Wraps a native list of calendar day types obtained by internal code. Dispose deletes the list
 * only when ownership was passed in.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native list of calendar day types.
/// </summary>
public class ICalendarDayTypeArray : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ICalendarDayTypeArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives internal callers the raw handle; null maps to a zero handle.
  /// </summary>
  internal static HandleRef getCPtr(ICalendarDayTypeArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICalendarDayTypeArray() {
    Dispose(false);
  }

  /// <summary>
  /// Suppressing finalization after Dispose(true) keeps the finalizer from running again on a
  /// handle that is already zero.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GarsatoAPIPINVOKE.delete_ICalendarDayTypeArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

}

}
