/*
 * Wraps a native resource and reads its fields through GarsatoAPIPINVOKE, making one call per
 * getter with the stored handle as the first argument. Text, IDs, colour, duration, date-like
 * values and lists come back as new wrappers that own their handles, so the caller disposes each
 * one. Flags and numbers come back as plain values, and type, status and unit kinds come back as
 * enum casts. Only the copy constructor and copy check for a pending native error.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;

public class IResource : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// While true, Dispose passes the handle to delete_IResource; swigRelease clears it to give that
  /// duty to the caller.
  /// </summary>
  protected bool swigCMemOwn;

  internal IResource(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IResource obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws unless this wrapper owns the handle. It clears ownership before Dispose, so the handle
  /// is zeroed but not deleted, and returns the old handle; a null argument yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(IResource obj) {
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

  ~IResource() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The zero-handle test makes a repeat call a no-op, and clearing the flag first keeps
  /// delete_IResource to one call per owned handle.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GarsatoAPIPINVOKE.delete_IResource(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public IResource() : this(GarsatoAPIPINVOKE.new_IResource__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds a second native resource from other's handle and owns it, so both wrappers are disposed
  /// independently.
  /// </summary>
  public IResource(IResource other) : this(GarsatoAPIPINVOKE.new_IResource__SWIG_1(IResource.getCPtr(other)), true) {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isValid() {
    return GarsatoAPIPINVOKE.IResource_isValid(swigCPtr);
  }

  /// <summary>
  /// Unlike the copy constructor, this keeps the same handle and passes both handles to the native
  /// copy entry; a null other sends a zero handle.
  /// </summary>
  public void copy(IResource other) {
    GarsatoAPIPINVOKE.IResource_copy(swigCPtr, IResource.getCPtr(other));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each getter returning a wrapper creates a fresh owning object per call, so calling one twice
  /// yields two wrappers to dispose.
  /// </summary>
  public ID getID() {
    return new ID(GarsatoAPIPINVOKE.IResource_getID(swigCPtr), true);
  }

  public String getCode() {
    return new String(GarsatoAPIPINVOKE.IResource_getCode(swigCPtr), true);
  }

  public String getName() {
    return new String(GarsatoAPIPINVOKE.IResource_getName(swigCPtr), true);
  }

  public String getDescription() {
    return new String(GarsatoAPIPINVOKE.IResource_getDescription(swigCPtr), true);
  }

  public String getEmailAddress() {
    return new String(GarsatoAPIPINVOKE.IResource_getEmailAddress(swigCPtr), true);
  }

  public String getURL() {
    return new String(GarsatoAPIPINVOKE.IResource_getURL(swigCPtr), true);
  }

  public bool getPresentationColorIsAutomatic() {
    return GarsatoAPIPINVOKE.IResource_getPresentationColorIsAutomatic(swigCPtr);
  }

  public ColorRGB getPresentationColor() {
    return new ColorRGB(GarsatoAPIPINVOKE.IResource_getPresentationColor(swigCPtr), true);
  }

  public bool getRenewableResource() {
    return GarsatoAPIPINVOKE.IResource_getRenewableResource(swigCPtr);
  }

  public bool getPartibilityOfOneUnit() {
    return GarsatoAPIPINVOKE.IResource_getPartibilityOfOneUnit(swigCPtr);
  }

  /// <summary>
  /// The integer is cast straight to ResourceType, and C# does not check enum casts, so a number
  /// with no named member still comes back as a ResourceType; getStatus, getResourceUnitType and
  /// getUnitsOfWorkspaceRequiredByOneUnit behave the same way.
  /// </summary>
  public ResourceType getType() {
    return (ResourceType)GarsatoAPIPINVOKE.IResource_getType(swigCPtr);
  }

  public ResourceStatus getStatus() {
    return (ResourceStatus)GarsatoAPIPINVOKE.IResource_getStatus(swigCPtr);
  }

  public Duration getLeadTime() {
    return new Duration(GarsatoAPIPINVOKE.IResource_getLeadTime(swigCPtr), true);
  }

  public ResourceUnitType getResourceUnitType() {
    return (ResourceUnitType)GarsatoAPIPINVOKE.IResource_getResourceUnitType(swigCPtr);
  }

  public double getResourceUtilizationLimit() {
    return GarsatoAPIPINVOKE.IResource_getResourceUtilizationLimit(swigCPtr);
  }

  public double getValueOfWorkspaceRequiredByOneUnit() {
    return GarsatoAPIPINVOKE.IResource_getValueOfWorkspaceRequiredByOneUnit(swigCPtr);
  }

  public DistanceUnitType getUnitsOfWorkspaceRequiredByOneUnit() {
    return (DistanceUnitType)GarsatoAPIPINVOKE.IResource_getUnitsOfWorkspaceRequiredByOneUnit(swigCPtr);
  }

  public ID getSupplierID() {
    return new ID(GarsatoAPIPINVOKE.IResource_getSupplierID(swigCPtr), true);
  }

  public ID getCalendarID() {
    return new ID(GarsatoAPIPINVOKE.IResource_getCalendarID(swigCPtr), true);
  }

  public ID getRuleID() {
    return new ID(GarsatoAPIPINVOKE.IResource_getRuleID(swigCPtr), true);
  }

  /// <summary>
  /// Returns one owning IResourceArray; each item later taken from it with at or find is another
  /// owning wrapper.
  /// </summary>
  public IResourceArray getSubResources() {
    return new IResourceArray(GarsatoAPIPINVOKE.IResource_getSubResources(swigCPtr), true);
  }

  /// <summary>
  /// Every list getter from here down builds a new owning array per call, and these lists hold IDs
  /// rather than the objects themselves.
  /// </summary>
  public IIDArray getEnity3DIDs() {
    return new IIDArray(GarsatoAPIPINVOKE.IResource_getEnity3DIDs(swigCPtr), true);
  }

  public IUserFieldValueArray getUserFieldValues() {
    return new IUserFieldValueArray(GarsatoAPIPINVOKE.IResource_getUserFieldValues(swigCPtr), true);
  }

  public IResourceRateArray getResourceRates() {
    return new IResourceRateArray(GarsatoAPIPINVOKE.IResource_getResourceRates(swigCPtr), true);
  }

  public INoteArray getNotes() {
    return new INoteArray(GarsatoAPIPINVOKE.IResource_getNotes(swigCPtr), true);
  }

  public IIDArray getDocumentIDs() {
    return new IIDArray(GarsatoAPIPINVOKE.IResource_getDocumentIDs(swigCPtr), true);
  }

  public IIDArray getCodeValueIDs() {
    return new IIDArray(GarsatoAPIPINVOKE.IResource_getCodeValueIDs(swigCPtr), true);
  }

}

}
