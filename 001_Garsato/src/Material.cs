/*
 * Wraps a native material in an owned-handle pattern and exposes copy operations plus setters for
 * colours, a diffuse texture and a colour string. Each setter passes the handles of its wrapper
 * arguments to GarsatoAPIPINVOKE and then rethrows any exception the native call left pending. No
 * getters exist, so state set here cannot be read back through this class. Disposal deletes the
 * native material only while this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace Garsato {

public class Material : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Material(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null Material becomes a zero handle, so native calls see a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(Material obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(Material obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // The handle is saved before Dispose clears it, and ownership is cleared first so Dispose
      // does not delete the object being handed to the caller.
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~Material() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Disposal is idempotent: after the first call the handle is zero and nothing more happens.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GarsatoAPIPINVOKE.delete_Material(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public Material() : this(GarsatoAPIPINVOKE.new_Material__SWIG_0(), true) {
  }

  /// <summary>
  /// A null other reaches the native copy as a zero handle. Any error the native side records
  /// surfaces through the pending-exception check below.
  /// </summary>
  public Material(Material other) : this(GarsatoAPIPINVOKE.new_Material__SWIG_1(Material.getCPtr(other)), true) {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void copy(Material other) {
    GarsatoAPIPINVOKE.Material_copy(swigCPtr, Material.getCPtr(other));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setDiffuse(ColorRGB color) {
    GarsatoAPIPINVOKE.Material_setDiffuse(swigCPtr, ColorRGB.getCPtr(color));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTransmission(ColorRGB color) {
    GarsatoAPIPINVOKE.Material_setTransmission(swigCPtr, ColorRGB.getCPtr(color));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setLineColor(ColorRGB color) {
    GarsatoAPIPINVOKE.Material_setLineColor(swigCPtr, ColorRGB.getCPtr(color));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// String here is the Garsato wrapper type, which takes precedence over System.String inside this
  /// namespace, so a .NET string must be wrapped before it is passed.
  /// </summary>
  public void setDiffuseTexture(String textureName, ID textureID) {
    // Both arguments travel as handles, so a null name or ID arrives as a null pointer.
    GarsatoAPIPINVOKE.Material_setDiffuseTexture(swigCPtr, String.getCPtr(textureName), ID.getCPtr(textureID));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setHoopsColorString(String colorStr) {
    GarsatoAPIPINVOKE.Material_setHoopsColorString(swigCPtr, String.getCPtr(colorStr));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
