/*
 * Wraps native line properties. new LineProperties() allocates and owns them, while pointers
 * wrapped internally may be borrowed, and Dispose or the finalizer deletes only owned ones.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Owned wrapper of native line properties, set on the open entity with SetLineProperties.
/// </summary>
public class LineProperties : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal LineProperties(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(LineProperties obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~LineProperties() {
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
          GarsatoAPIPINVOKE.delete_LineProperties(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Takes ownership of the newly allocated native object, so the caller should Dispose it after
  /// use or leave it to the finalizer.
  /// </summary>
  public LineProperties() : this(GarsatoAPIPINVOKE.new_LineProperties(), true) {
  }

}

}
