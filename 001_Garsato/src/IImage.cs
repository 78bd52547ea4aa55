/*
 * Wraps one native image and reads its ID, names, pixel width and height, format and raw bytes
 * through GarsatoAPIPINVOKE. Getters that return objects hand back new owning wrappers, each of
 * which deletes its native value when disposed or finalized. isValid queries the native object
 * itself; the other getters do not consult it.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;

public class IImage : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IImage(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IImage obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(IImage obj) {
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

  ~IImage() {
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
          GarsatoAPIPINVOKE.delete_IImage(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public IImage() : this(GarsatoAPIPINVOKE.new_IImage__SWIG_0(), true) {
  }

  /// <summary>
  /// If the pending check throws, the wrapper already owns the returned pointer, so its finalizer
  /// deletes it when the handle is nonzero.
  /// </summary>
  public IImage(IImage other) : this(GarsatoAPIPINVOKE.new_IImage__SWIG_1(IImage.getCPtr(other)), true) {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isValid() {
    bool ret = GarsatoAPIPINVOKE.IImage_isValid(swigCPtr);
    return ret;
  }

  public void copy(IImage other) {
    GarsatoAPIPINVOKE.IImage_copy(swigCPtr, IImage.getCPtr(other));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public ID getID() {
    ID ret = new ID(GarsatoAPIPINVOKE.IImage_getID(swigCPtr), true);
    return ret;
  }

  public String getName() {
    // String resolves to the Garsato type of that name, not System.String, because the enclosing
    // namespace's own members are found before the using directive.
    String ret = new String(GarsatoAPIPINVOKE.IImage_getName(swigCPtr), true);
    return ret;
  }

  public int getWidth() {
    int ret = GarsatoAPIPINVOKE.IImage_getWidth(swigCPtr);
    return ret;
  }

  public int getHeight() {
    int ret = GarsatoAPIPINVOKE.IImage_getHeight(swigCPtr);
    return ret;
  }

  public GraphicalImageFormat getFormat() {
    // The cast accepts any integer the native side returns, even one with no named
    // GraphicalImageFormat member.
    GraphicalImageFormat ret = (GraphicalImageFormat)GarsatoAPIPINVOKE.IImage_getFormat(swigCPtr);
    return ret;
  }

  public ByteArray getData() {
    // The bytes stay in a ByteArray wrapper that owns native memory.
    ByteArray ret = new ByteArray(GarsatoAPIPINVOKE.IImage_getData(swigCPtr), true);
    return ret;
  }

  public String getNameOnImport() {
    String ret = new String(GarsatoAPIPINVOKE.IImage_getNameOnImport(swigCPtr), true);
    return ret;
  }

}

}
