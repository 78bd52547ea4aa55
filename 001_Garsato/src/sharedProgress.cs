/*
 * Wraps a native progress object that holds a label, a min/max range and a current value, and can
 * be linked to named shared memory. Every method forwards the stored native handle to a matching
 * call in GarsatoAPIPINVOKE. Calls that pass a String check afterwards for a pending native
 * exception and rethrow it in managed code. The swigCMemOwn flag from the base class decides
 * whether disposing deletes the native object.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;

public class SharedProgress : ProgressInterface {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the upcast pointer, while this class keeps the raw pointer for its own
  /// native calls.
  /// </summary>
  internal SharedProgress(IntPtr cPtr, bool cMemoryOwn) : base(GarsatoAPIPINVOKE.SharedProgress_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SharedProgress obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer rather than a
    // managed exception.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(SharedProgress obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing ownership before Dispose makes Dispose skip the native delete, so the caller
      // takes over the returned pointer.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    // The lock and the zero-handle check make a repeated or concurrent Dispose free the native
    // object at most once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GarsatoAPIPINVOKE.delete_SharedProgress(swigCPtr);
        }
        // The handle is cleared even when not owned, so later calls on this wrapper pass a null
        // pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public SharedProgress() : this(GarsatoAPIPINVOKE.new_SharedProgress__SWIG_0(), true) {
  }

  public SharedProgress(bool createSharedMemory) : this(GarsatoAPIPINVOKE.new_SharedProgress__SWIG_1(createSharedMemory), true) {
  }

  public SharedProgress(String sharedMemoryName) : this(GarsatoAPIPINVOKE.new_SharedProgress__SWIG_2(String.getCPtr(sharedMemoryName)), true) {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void setLabel(String label) {
    GarsatoAPIPINVOKE.SharedProgress_setLabel(swigCPtr, String.getCPtr(label));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void setRange(int minValue, int maxValue) {
    GarsatoAPIPINVOKE.SharedProgress_setRange(swigCPtr, minValue, maxValue);
  }

  public override void setProgress(int progressValue) {
    GarsatoAPIPINVOKE.SharedProgress_setProgress(swigCPtr, progressValue);
  }

  public String getLabel() {
    // The true flag gives the returned String ownership of the native string it wraps.
    String ret = new String(GarsatoAPIPINVOKE.SharedProgress_getLabel(swigCPtr), true);
    return ret;
  }

  public int getProgress() {
    int ret = GarsatoAPIPINVOKE.SharedProgress_getProgress(swigCPtr);
    return ret;
  }

  public int getMin() {
    int ret = GarsatoAPIPINVOKE.SharedProgress_getMin(swigCPtr);
    return ret;
  }

  public int getMax() {
    int ret = GarsatoAPIPINVOKE.SharedProgress_getMax(swigCPtr);
    return ret;
  }

  public bool sharedMemoryIsOpen() {
    bool ret = GarsatoAPIPINVOKE.SharedProgress_sharedMemoryIsOpen(swigCPtr);
    return ret;
  }

  public String getSharedMemoryName() {
    String ret = new String(GarsatoAPIPINVOKE.SharedProgress_getSharedMemoryName(swigCPtr), true);
    return ret;
  }

  public bool createSharedMemory(String sharedMemoryName) {
    bool ret = GarsatoAPIPINVOKE.SharedProgress_createSharedMemory(swigCPtr, String.getCPtr(sharedMemoryName));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool openSharedMemory(String sharedMemoryName) {
    // Any pending native exception is rethrown before the result is returned, so a false result is
    // only seen when no exception was raised.
    bool ret = GarsatoAPIPINVOKE.SharedProgress_openSharedMemory(swigCPtr, String.getCPtr(sharedMemoryName));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void closeSharedMemory() {
    GarsatoAPIPINVOKE.SharedProgress_closeSharedMemory(swigCPtr);
  }

}

}
