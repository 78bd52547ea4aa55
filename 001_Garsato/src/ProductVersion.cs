/*
 * Reports version numbers taken from the native library through four static methods, each
 * returning the int from its own native call. Instances carry no version data; they only own a
 * native object, with the same delete-while-owned disposal as the other wrappers.
 */
using System;
using System.Runtime.InteropServices;

namespace Garsato {
public class ProductVersion : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ProductVersion(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ProductVersion obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws unless this wrapper owns the object. Otherwise it clears ownership, drops the handle
  /// and returns the still-valid pointer.
  /// </summary>
  internal static HandleRef swigRelease(ProductVersion obj) {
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

  ~ProductVersion() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The zero-handle check under the lock makes repeated disposal harmless. Deletion happens only
  /// while the object is owned.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GarsatoAPIPINVOKE.delete_ProductVersion(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Every call queries the native side again; no value is cached on the managed side.
  /// </summary>
  public static int MAJOR() {
    int ret = GarsatoAPIPINVOKE.ProductVersion_MAJOR();
    return ret;
  }

  public static int MINOR() {
    int ret = GarsatoAPIPINVOKE.ProductVersion_MINOR();
    return ret;
  }

  public static int PATCH() {
    int ret = GarsatoAPIPINVOKE.ProductVersion_PATCH();
    return ret;
  }

  public static int BUILD_NUMBER() {
    int ret = GarsatoAPIPINVOKE.ProductVersion_BUILD_NUMBER();
    return ret;
  }

  /// <summary>
  /// The version accessors are static and need no instance; constructing one only allocates an
  /// owned native object.
  /// </summary>
  public ProductVersion() : this(GarsatoAPIPINVOKE.new_ProductVersion(), true) {
  }

}

}
