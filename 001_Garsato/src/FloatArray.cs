/*
 * Builds a native float array from managed code: create it, optionally reserve room, then add
 * values one by one. Dispose deletes the array only when this wrapper owns it.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Owned or borrowed wrapper of a native array of floats, shaped like DoubleArray.
/// </summary>
public class FloatArray : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal FloatArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(FloatArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~FloatArray() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Borrowed arrays are only forgotten here, not deleted.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GarsatoAPIPINVOKE.delete_FloatArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public FloatArray() : this(GarsatoAPIPINVOKE.new_FloatArray(), true) {
  }

  /// <summary>
  /// Meant to come before a run of add calls, with the expected count; each add is its own native
  /// call.
  /// </summary>
  public void reserve(int capacity) {
    GarsatoAPIPINVOKE.FloatArray_reserve(swigCPtr, capacity);
  }

  public void add(float value) {
    GarsatoAPIPINVOKE.FloatArray_add(swigCPtr, value);
  }

}

}
