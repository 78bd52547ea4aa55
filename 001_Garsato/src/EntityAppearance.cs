/*
 * Wraps a native appearance description that managed code can only write. Apart from construction,
 * copy and Dispose, every public method is a setter that forwards one value to native code. The
 * settings cover original-color and original-transparency flags, a color, start and finish
 * opaqueness or transparency, an animation type, a grow direction and growth-simulation flags.
 * Ownership and disposal follow the same pattern as the other wrappers, and EntityAppearanceHandle
 * can hold an instance or return a non-owning view of one.
 */
using System;
using System.Runtime.InteropServices;

namespace Garsato {

public class EntityAppearance : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Only an owning wrapper deletes the native object. Wrappers returned by
  /// EntityAppearanceHandle.getValue are built with this set to false.
  /// </summary>
  protected bool swigCMemOwn;

  internal EntityAppearance(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(EntityAppearance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Passes ownership to the caller. It throws when the wrapper is not the owner; otherwise it
  /// clears the flag so Dispose only zeroes the handle, then returns the pointer it held.
  /// </summary>
  internal static HandleRef swigRelease(EntityAppearance obj) {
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

  ~EntityAppearance() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock and the zero-handle check make disposal run once. A non-owning view only zeroes its
    // handle.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GarsatoAPIPINVOKE.delete_EntityAppearance(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public EntityAppearance() : this(GarsatoAPIPINVOKE.new_EntityAppearance__SWIG_0(), true) {
  }

  /// <summary>
  /// A null other becomes a zero pointer, and native failures come back through the
  /// pending-exception check.
  /// </summary>
  public EntityAppearance(EntityAppearance other) : this(GarsatoAPIPINVOKE.new_EntityAppearance__SWIG_1(EntityAppearance.getCPtr(other)), true) {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void copy(EntityAppearance other) {
    // Hands both pointers to the native copy routine, and this wrapper keeps its own pointer.
    GarsatoAPIPINVOKE.EntityAppearance_copy(swigCPtr, EntityAppearance.getCPtr(other));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setUseOriginalColor(bool useOriginalColor) {
    GarsatoAPIPINVOKE.EntityAppearance_setUseOriginalColor(swigCPtr, useOriginalColor);
  }

  public void setUseOriginalTransparency(bool useOriginalTransparency) {
    GarsatoAPIPINVOKE.EntityAppearance_setUseOriginalTransparency(swigCPtr, useOriginalTransparency);
  }

  public void setColor(ColorRGB color) {
    GarsatoAPIPINVOKE.EntityAppearance_setColor(swigCPtr, ColorRGB.getCPtr(color));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Opaqueness and transparency values are plain ints passed on without managed validation, and
  /// this class has no getter to read them back.
  /// </summary>
  public void setStartOpaqueness(int opaqueness) {
    GarsatoAPIPINVOKE.EntityAppearance_setStartOpaqueness(swigCPtr, opaqueness);
  }

  public void setFinishOpaqueness(int opaqueness) {
    GarsatoAPIPINVOKE.EntityAppearance_setFinishOpaqueness(swigCPtr, opaqueness);
  }

  public void setStartTransparency(int transparency) {
    GarsatoAPIPINVOKE.EntityAppearance_setStartTransparency(swigCPtr, transparency);
  }

  public void setFinishTransparency(int transparency) {
    GarsatoAPIPINVOKE.EntityAppearance_setFinishTransparency(swigCPtr, transparency);
  }

  public void setOpaqueness(int opaqueness) {
    GarsatoAPIPINVOKE.EntityAppearance_setOpaqueness(swigCPtr, opaqueness);
  }

  public void setTransparency(int transparency) {
    GarsatoAPIPINVOKE.EntityAppearance_setTransparency(swigCPtr, transparency);
  }

  public void setAnimationType(UseProfileAnimationType animationType) {
    // The enum is passed as its underlying integer, so its numbering must match the native side.
    GarsatoAPIPINVOKE.EntityAppearance_setAnimationType(swigCPtr, (int)animationType);
  }

  public void setGrowDirection(Point3D direction) {
    // Only the Point3D's native pointer is passed. The pending-exception check rethrows native
    // errors.
    GarsatoAPIPINVOKE.EntityAppearance_setGrowDirection(swigCPtr, Point3D.getCPtr(direction));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setGrowthSimulationBasedOnPercentComplete(bool value) {
    // The three growth flags are forwarded as plain booleans without any managed check.
    GarsatoAPIPINVOKE.EntityAppearance_setGrowthSimulationBasedOnPercentComplete(swigCPtr, value);
  }

  public void setGrowthSimulationPauseDuringNonWorkingTime(bool value) {
    GarsatoAPIPINVOKE.EntityAppearance_setGrowthSimulationPauseDuringNonWorkingTime(swigCPtr, value);
  }

  public void setInvertGrowth(bool value) {
    GarsatoAPIPINVOKE.EntityAppearance_setInvertGrowth(swigCPtr, value);
  }

}

}
