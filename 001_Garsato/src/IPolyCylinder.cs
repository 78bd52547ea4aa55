/*
 * Describes a native poly-cylinder by its center-line points, its radii and their count, and its
 * cap style, each read by one GarsatoAPIPINVOKE call. getCenterLines and getRadii return new
 * wrappers, an IPoint3DArray and a DoubleArray, that own their native data and are freed apart
 * from this object. The cylinder follows the shared swigCMemOwn rules, and copy rethrows any
 * pending native exception.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;

public class IPolyCylinder : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IPolyCylinder(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IPolyCylinder obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(IPolyCylinder obj) {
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

  ~IPolyCylinder() {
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
          GarsatoAPIPINVOKE.delete_IPolyCylinder(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public IPolyCylinder() : this(GarsatoAPIPINVOKE.new_IPolyCylinder__SWIG_0(), true) {
  }

  public IPolyCylinder(IPolyCylinder other) : this(GarsatoAPIPINVOKE.new_IPolyCylinder__SWIG_1(IPolyCylinder.getCPtr(other)), true) {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isValid() {
    return GarsatoAPIPINVOKE.IPolyCylinder_isValid(swigCPtr);
  }

  public void copy(IPolyCylinder other) {
    // Passes both handles to the native copy; neither wrapper's handle or swigCMemOwn changes
    // here.
    GarsatoAPIPINVOKE.IPolyCylinder_copy(swigCPtr, IPolyCylinder.getCPtr(other));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public IPoint3DArray getCenterLines() {
    return new IPoint3DArray(GarsatoAPIPINVOKE.IPolyCylinder_getCenterLines(swigCPtr), true);
  }

  public int getRadiusCount() {
    // Read through its own native call, so the count is available without building the DoubleArray
    // that getRadii returns.
    return GarsatoAPIPINVOKE.IPolyCylinder_getRadiusCount(swigCPtr);
  }

  public DoubleArray getRadii() {
    return new DoubleArray(GarsatoAPIPINVOKE.IPolyCylinder_getRadii(swigCPtr), true);
  }

  public CapStyle getCapStyle() {
    // Cast from int with no range check, so an unknown native value gives an unnamed CapStyle.
    return (CapStyle)GarsatoAPIPINVOKE.IPolyCylinder_getCapStyle(swigCPtr);
  }

}

}
