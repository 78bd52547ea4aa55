/*
 * Wraps a native enumeration value that has a settable current value and a list of possible values
 * that can be read by index. The current value, its names and the list are all read through one
 * handle, with the same ownership and disposal scheme as the other wrappers. Names come back as
 * owning String wrappers, and numbers come back as plain ints.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;

public class IEnumeration : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IEnumeration(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IEnumeration obj) {
    // A null enumeration becomes a zero handle for native calls.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(IEnumeration obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Ownership moves to the caller: the flag is cleared so Dispose does not delete the native
      // object.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~IEnumeration() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes the native enumeration, and the flag is cleared first so
        // a second Dispose cannot delete again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GarsatoAPIPINVOKE.delete_IEnumeration(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public IEnumeration() : this(GarsatoAPIPINVOKE.new_IEnumeration__SWIG_0(), true) {
  }

  public IEnumeration(IEnumeration other) : this(GarsatoAPIPINVOKE.new_IEnumeration__SWIG_1(IEnumeration.getCPtr(other)), true) {
    // Rethrows a native error from the copy after the wrapper has taken the pointer.
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isValid() {
    return GarsatoAPIPINVOKE.IEnumeration_isValid(swigCPtr);
  }

  public int getCurrentValue() {
    return GarsatoAPIPINVOKE.IEnumeration_getCurrentValue(swigCPtr);
  }

  public void setCurrentValue(int value) {
    // The value is forwarded unchecked, and no pending-exception check follows, so whether the
    // value matches one of the listed values is left to native code.
    GarsatoAPIPINVOKE.IEnumeration_setCurrentValue(swigCPtr, value);
  }

  public String getCurrentName() {
    // String here is built from a pointer and an ownership flag, so it is a wrapper type, not
    // System.String; each call yields a new owning instance.
    return new String(GarsatoAPIPINVOKE.IEnumeration_getCurrentName(swigCPtr), true);
  }

  public String getCurrentLocalizedName() {
    return new String(GarsatoAPIPINVOKE.IEnumeration_getCurrentLocalizedName(swigCPtr), true);
  }

  public int getNumberOfValues() {
    // This count comes from native code; indices passed to the by-index getters are not checked
    // against it here.
    return GarsatoAPIPINVOKE.IEnumeration_getNumberOfValues(swigCPtr);
  }

  public int getValueByIndex(int index) {
    // The index is forwarded to native code without a managed range check.
    return GarsatoAPIPINVOKE.IEnumeration_getValueByIndex(swigCPtr, index);
  }

  public String getLocalizedNameByIndex(int index) {
    return new String(GarsatoAPIPINVOKE.IEnumeration_getLocalizedNameByIndex(swigCPtr, index), true);
  }

}

}
