/*
 * Wraps a native resource rate and reads its ID, effective date, daily use rate and costs through
 * GarsatoAPIPINVOKE with the stored handle. The ID, date and cost list come back as new owning
 * wrappers, while the use rate is a plain int. Ownership, release and disposal follow the same
 * flag and zero-handle rules as the other wrappers.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;

public class IResourceRate : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// While true, Dispose passes the handle to delete_IResourceRate; swigRelease clears it.
  /// </summary>
  protected bool swigCMemOwn;

  internal IResourceRate(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IResourceRate obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(IResourceRate obj) {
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

  ~IResourceRate() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Repeat calls see a zero handle and return, and clearing the flag before the delete keeps
  /// deletion to once.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GarsatoAPIPINVOKE.delete_IResourceRate(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public IResourceRate() : this(GarsatoAPIPINVOKE.new_IResourceRate__SWIG_0(), true) {
  }

  public IResourceRate(IResourceRate other) : this(GarsatoAPIPINVOKE.new_IResourceRate__SWIG_1(IResourceRate.getCPtr(other)), true) {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isValid() {
    return GarsatoAPIPINVOKE.IResourceRate_isValid(swigCPtr);
  }

  /// <summary>
  /// Keeps this wrapper's handle, passes both handles to the native copy entry, then rethrows any
  /// pending native error.
  /// </summary>
  public void copy(IResourceRate other) {
    GarsatoAPIPINVOKE.IResourceRate_copy(swigCPtr, IResourceRate.getCPtr(other));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public ID getID() {
    return new ID(GarsatoAPIPINVOKE.IResourceRate_getID(swigCPtr), true);
  }

  public Date getEffectiveDate() {
    return new Date(GarsatoAPIPINVOKE.IResourceRate_getEffectiveDate(swigCPtr), true);
  }

  public int getUseRatePerDay() {
    return GarsatoAPIPINVOKE.IResourceRate_getUseRatePerDay(swigCPtr);
  }

  /// <summary>
  /// Returns all costs as one owning ICostArray per call, separate from this rate's own handle.
  /// </summary>
  public ICostArray getCosts() {
    return new ICostArray(GarsatoAPIPINVOKE.IResourceRate_getCosts(swigCPtr), true);
  }

}

}
