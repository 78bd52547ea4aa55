/*
 * Reads a build date and a build time from native code through static methods, so no instance is
 * needed to read them. Each call wraps the pointer returned by native code in a new String,
 * passing true. An instance still follows the same ownership rules as the other wrappers: the
 * finalizer, Dispose or swigRelease frees or releases the native object.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;

public class BuildTime : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal BuildTime(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(BuildTime obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws when the object is not owned; otherwise it returns the handle and leaves the native
  /// object alive.
  /// </summary>
  internal static HandleRef swigRelease(BuildTime obj) {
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

  ~BuildTime() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The owned flag is cleared before the delete call, so the native object is deleted at most
  /// once.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GarsatoAPIPINVOKE.delete_BuildTime(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static String date() {
    return new String(GarsatoAPIPINVOKE.BuildTime_date(), true);
  }

  public static String time() {
    return new String(GarsatoAPIPINVOKE.BuildTime_time(), true);
  }

  public BuildTime() : this(GarsatoAPIPINVOKE.new_BuildTime(), true) {
  }

}

}
