/*
 * Wraps a native RGB color whose three components are doubles, with each getter and setter a
 * single GarsatoAPIPINVOKE call. A color can be built empty, copied from another, or built from
 * three components, and copy overwrites an existing one. Disposal deletes the native object only
 * while swigCMemOwn is set.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;

public class ColorRGB : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ColorRGB(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ColorRGB obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(ColorRGB obj) {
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

  ~ColorRGB() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GarsatoAPIPINVOKE.delete_ColorRGB(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Takes no wrapped arguments and, unlike the copy constructor, does no pending-exception check.
  /// </summary>
  public ColorRGB() : this(GarsatoAPIPINVOKE.new_ColorRGB__SWIG_0(), true) {
  }

  public ColorRGB(ColorRGB other) : this(GarsatoAPIPINVOKE.new_ColorRGB__SWIG_1(ColorRGB.getCPtr(other)), true) {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Components pass straight to native code with no range check here, so whatever scale the native
  /// side expects must be kept by the caller.
  /// </summary>
  public ColorRGB(double red, double green, double blue) : this(GarsatoAPIPINVOKE.new_ColorRGB__SWIG_2(red, green, blue), true) {
  }

  public void copy(ColorRGB other) {
    // A null other is sent as a zero handle, and any error the native copy records is rethrown.
    GarsatoAPIPINVOKE.ColorRGB_copy(swigCPtr, ColorRGB.getCPtr(other));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setRed(double value) {
    GarsatoAPIPINVOKE.ColorRGB_setRed(swigCPtr, value);
  }

  public void setGreen(double value) {
    GarsatoAPIPINVOKE.ColorRGB_setGreen(swigCPtr, value);
  }

  public void setBlue(double value) {
    GarsatoAPIPINVOKE.ColorRGB_setBlue(swigCPtr, value);
  }

  public void set(double red, double green, double blue) {
    // Sets all three components in one native call instead of the three separate setters.
    GarsatoAPIPINVOKE.ColorRGB_set(swigCPtr, red, green, blue);
  }

  public double getRed() {
    return GarsatoAPIPINVOKE.ColorRGB_getRed(swigCPtr);
  }

  public double getGreen() {
    return GarsatoAPIPINVOKE.ColorRGB_getGreen(swigCPtr);
  }

  public double getBlue() {
    return GarsatoAPIPINVOKE.ColorRGB_getBlue(swigCPtr);
  }

}

}
