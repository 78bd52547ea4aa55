/*
 * Wraps a native resource-rate object that holds an ID, an effective Date, an integer
 * use-rate-per-day setting and a list of Cost entries, all kept natively and reached through
 * GarsatoAPIPINVOKE. Ownership, disposal and swigRelease follow the same swigCMemOwn rules as the
 * other wrappers in this namespace, and calls that take another wrapper rethrow any pending native
 * exception.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;

public class ResourceRate : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose or the finalizer deletes the native rate; cleared first so the delete runs
  /// once.
  /// </summary>
  protected bool swigCMemOwn;

  internal ResourceRate(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ResourceRate obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws for a borrowed wrapper; otherwise ownership is cleared before Dispose, so the returned
  /// handle still points to a live native object.
  /// </summary>
  internal static HandleRef swigRelease(ResourceRate obj) {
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

  ~ResourceRate() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Under a lock, deletes the native object only if owned, then zeroes the handle so repeat calls
  /// do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GarsatoAPIPINVOKE.delete_ResourceRate(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static ResourceRate create() {
    return new ResourceRate(GarsatoAPIPINVOKE.ResourceRate_create(), true);
  }

  public ResourceRate() : this(GarsatoAPIPINVOKE.new_ResourceRate__SWIG_0(), true) {
  }

  public ResourceRate(ResourceRate other) : this(GarsatoAPIPINVOKE.new_ResourceRate__SWIG_1(ResourceRate.getCPtr(other)), true) {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void copy(ResourceRate other) {
    GarsatoAPIPINVOKE.ResourceRate_copy(swigCPtr, ResourceRate.getCPtr(other));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void generateIDs() {
    GarsatoAPIPINVOKE.ResourceRate_generateIDs(swigCPtr);
  }

  public ID getID() {
    return new ID(GarsatoAPIPINVOKE.ResourceRate_getID(swigCPtr), true);
  }

  public void setID(ID value) {
    GarsatoAPIPINVOKE.ResourceRate_setID(swigCPtr, ID.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Date here is this namespace's wrapper built from a native pointer, not a System type; each
  /// call returns a new wrapper with the ownership flag set.
  /// </summary>
  public Date getEffectiveDate() {
    return new Date(GarsatoAPIPINVOKE.ResourceRate_getEffectiveDate(swigCPtr), true);
  }

  public void setEffectiveDate(Date value) {
    GarsatoAPIPINVOKE.ResourceRate_setEffectiveDate(swigCPtr, Date.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A plain int crosses the boundary unchanged, with no range check in this wrapper.
  /// </summary>
  public int getUseRatePerDay() {
    int ret = GarsatoAPIPINVOKE.ResourceRate_getUseRatePerDay(swigCPtr);
    return ret;
  }

  public void setUseRatePerDay(int value) {
    GarsatoAPIPINVOKE.ResourceRate_setUseRatePerDay(swigCPtr, value);
  }

  /// <summary>
  /// Wraps the native cost list with the ownership flag set; change the rate's costs through
  /// addCost, removeCost and removeAllCosts.
  /// </summary>
  public ICostArray getCosts() {
    return new ICostArray(GarsatoAPIPINVOKE.ResourceRate_getCosts(swigCPtr), true);
  }

  public void addCost(Cost cost) {
    GarsatoAPIPINVOKE.ResourceRate_addCost(swigCPtr, Cost.getCPtr(cost));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Costs are added as whole objects but removed by ID only.
  /// </summary>
  public void removeCost(ID id) {
    GarsatoAPIPINVOKE.ResourceRate_removeCost(swigCPtr, ID.getCPtr(id));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// No argument wrapper is passed, so no pending-exception check follows.
  /// </summary>
  public void removeAllCosts() {
    GarsatoAPIPINVOKE.ResourceRate_removeAllCosts(swigCPtr);
  }

}

}
