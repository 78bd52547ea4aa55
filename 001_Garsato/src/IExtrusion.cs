/*
 * Wraps a native extrusion and reads its height, its base and its outline points through one
 * handle. Ownership and disposal work as in the other wrappers. The point list comes back as a new
 * owning IPoint2DArray on every call, while the two heights are returned as plain doubles.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;

public class IExtrusion : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IExtrusion(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IExtrusion obj) {
    // Null maps to a zero handle, which copy and the copy constructor pass on to native code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(IExtrusion obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // The flag is cleared before Dispose so the native extrusion survives and its pointer goes
      // to the caller.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~IExtrusion() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Deletes only when owned and clears the flag first, so the native delete runs at most
        // once per wrapper.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GarsatoAPIPINVOKE.delete_IExtrusion(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public IExtrusion() : this(GarsatoAPIPINVOKE.new_IExtrusion__SWIG_0(), true) {
  }

  public IExtrusion(IExtrusion other) : this(GarsatoAPIPINVOKE.new_IExtrusion__SWIG_1(IExtrusion.getCPtr(other)), true) {
    // A pending native error from the copy is raised here, after the wrapper already holds the new
    // pointer.
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isValid() {
    return GarsatoAPIPINVOKE.IExtrusion_isValid(swigCPtr);
  }

  public void copy(IExtrusion other) {
    GarsatoAPIPINVOKE.IExtrusion_copy(swigCPtr, IExtrusion.getCPtr(other));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getHeight() {
    return GarsatoAPIPINVOKE.IExtrusion_getHeight(swigCPtr);
  }

  public double getBase() {
    return GarsatoAPIPINVOKE.IExtrusion_getBase(swigCPtr);
  }

  public IPoint2DArray getPoints() {
    // Returns a separately owned point list per call, so the outline must be disposed apart from
    // the extrusion.
    return new IPoint2DArray(GarsatoAPIPINVOKE.IExtrusion_getPoints(swigCPtr), true);
  }

}

}
