/*
 * Wraps a native image object behind a P/Invoke handle, exposing its ID, name, pixel size, format
 * and raw bytes, and setting or importing that data. Instances come from create, from the
 * constructors or from an internal pointer. Each owning wrapper deletes its native object on
 * Dispose or finalization. Methods that pass another wrapper ask SynchroAPIPINVOKE for a queued
 * native exception after the call and rethrow it.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;

public class Image : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native image on disposal.
  /// </summary>
  protected bool swigCMemOwn;

  internal Image(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Image obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Gives up ownership without deleting. The flag is cleared first so Dispose only zeroes the
  /// handle, and the pointer saved beforehand is returned. Throws if not owned; null yields a zero
  /// pointer.
  /// </summary>
  internal static HandleRef swigRelease(Image obj) {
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

  ~Image() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps a concurrent Dispose and finalizer from deleting the same native object
    // twice, and the zeroed handle makes repeat calls do nothing.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SynchroAPIPINVOKE.delete_Image(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Static factory using a native entry point separate from the parameterless constructor; both
  /// results own their object.
  /// </summary>
  public static Image create() {
    return new Image(SynchroAPIPINVOKE.Image_create(), true);
  }

  public Image() : this(SynchroAPIPINVOKE.new_Image__SWIG_0(), true) {
  }

  public Image(Image other) : this(SynchroAPIPINVOKE.new_Image__SWIG_1(Image.getCPtr(other)), true) {
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void copy(Image other) {
    SynchroAPIPINVOKE.Image_copy(swigCPtr, Image.getCPtr(other));
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void generateIDs() {
    SynchroAPIPINVOKE.Image_generateIDs(swigCPtr);
  }

  public ID getID() {
    // The returned ID wrapper owns its native value and frees it when disposed.
    ID ret = new ID(SynchroAPIPINVOKE.Image_getID(swigCPtr), true);
    return ret;
  }

  public void setID(ID value) {
    SynchroAPIPINVOKE.Image_setID(swigCPtr, ID.getCPtr(value));
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public String getName() {
    // String here is a wrapper type with getCPtr, not System.String; the new wrapper owns the
    // returned native string.
    String ret = new String(SynchroAPIPINVOKE.Image_getName(swigCPtr), true);
    return ret;
  }

  public void setName(String value) {
    SynchroAPIPINVOKE.Image_setName(swigCPtr, String.getCPtr(value));
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public int getWidth() {
    int ret = SynchroAPIPINVOKE.Image_getWidth(swigCPtr);
    return ret;
  }

  public int getHeight() {
    int ret = SynchroAPIPINVOKE.Image_getHeight(swigCPtr);
    return ret;
  }

  public GraphicalImageFormat getFormat() {
    // Casting the native int to the enum keeps values outside the declared members unchanged
    // instead of failing.
    GraphicalImageFormat ret = (GraphicalImageFormat)SynchroAPIPINVOKE.Image_getFormat(swigCPtr);
    return ret;
  }

  public ByteArray getData() {
    ByteArray ret = new ByteArray(SynchroAPIPINVOKE.Image_getData(swigCPtr), true);
    return ret;
  }

  public void setData(ByteArray data, GraphicalImageFormat format, int width, int height) {
    // The format enum crosses as its int value; width and height pass through without checks on
    // this side.
    SynchroAPIPINVOKE.Image_setData(swigCPtr, ByteArray.getCPtr(data), (int)format, width, height);
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool importFromMemory(ByteArray data) {
    // The result is returned only after the pending-exception check, so a queued native error
    // throws rather than yielding the flag.
    bool ret = SynchroAPIPINVOKE.Image_importFromMemory(swigCPtr, ByteArray.getCPtr(data));
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public String getNameOnImport() {
    String ret = new String(SynchroAPIPINVOKE.Image_getNameOnImport(swigCPtr), true);
    return ret;
  }

  public void setNameOnImport(String value) {
    SynchroAPIPINVOKE.Image_setNameOnImport(swigCPtr, String.getCPtr(value));
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
