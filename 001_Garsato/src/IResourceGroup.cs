/*
 * Wraps a native resource group and reads each field through GarsatoAPIPINVOKE with the stored
 * handle. Member resources, the contractor, people and categories come back as IDs rather than
 * objects, so resolving them takes a lookup such as IResourceArray.find. Every getter returning a
 * wrapper gives a new owning object, while type and status come back as unchecked enum casts.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;

public class IResourceGroup : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// While true, Dispose passes the handle to delete_IResourceGroup; swigRelease clears it to give
  /// that duty to the caller.
  /// </summary>
  protected bool swigCMemOwn;

  internal IResourceGroup(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IResourceGroup obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws when this wrapper does not own the handle. Clearing ownership before Dispose means the
  /// handle is zeroed without being deleted, and the old handle is returned.
  /// </summary>
  internal static HandleRef swigRelease(IResourceGroup obj) {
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

  ~IResourceGroup() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The zero-handle test turns repeat calls into no-ops, and clearing the flag before the delete
  /// call keeps deletion to once per owned handle.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GarsatoAPIPINVOKE.delete_IResourceGroup(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public IResourceGroup() : this(GarsatoAPIPINVOKE.new_IResourceGroup__SWIG_0(), true) {
  }

  /// <summary>
  /// Makes an independent native copy owned by this new wrapper; a null other passes a zero handle.
  /// </summary>
  public IResourceGroup(IResourceGroup other) : this(GarsatoAPIPINVOKE.new_IResourceGroup__SWIG_1(IResourceGroup.getCPtr(other)), true) {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isValid() {
    return GarsatoAPIPINVOKE.IResourceGroup_isValid(swigCPtr);
  }

  /// <summary>
  /// Keeps this wrapper's handle and passes both handles to the native copy entry, then rethrows
  /// any pending native error.
  /// </summary>
  public void copy(IResourceGroup other) {
    GarsatoAPIPINVOKE.IResourceGroup_copy(swigCPtr, IResourceGroup.getCPtr(other));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public ID getID() {
    return new ID(GarsatoAPIPINVOKE.IResourceGroup_getID(swigCPtr), true);
  }

  public String getName() {
    return new String(GarsatoAPIPINVOKE.IResourceGroup_getName(swigCPtr), true);
  }

  public String getCode() {
    return new String(GarsatoAPIPINVOKE.IResourceGroup_getCode(swigCPtr), true);
  }

  public String getDescription() {
    return new String(GarsatoAPIPINVOKE.IResourceGroup_getDescription(swigCPtr), true);
  }

  public String getEmailAddress() {
    return new String(GarsatoAPIPINVOKE.IResourceGroup_getEmailAddress(swigCPtr), true);
  }

  public String getURL() {
    return new String(GarsatoAPIPINVOKE.IResourceGroup_getURL(swigCPtr), true);
  }

  /// <summary>
  /// PackageType is cast from the raw integer without validation, so an unnamed value passes
  /// through; getStatus does the same with PackageStatus.
  /// </summary>
  public PackageType getType() {
    return (PackageType)GarsatoAPIPINVOKE.IResourceGroup_getType(swigCPtr);
  }

  public PackageStatus getStatus() {
    return (PackageStatus)GarsatoAPIPINVOKE.IResourceGroup_getStatus(swigCPtr);
  }

  /// <summary>
  /// Each ID getter from here through getGeneralForemanID returns a new owning ID per call.
  /// </summary>
  public ID getContractorID() {
    return new ID(GarsatoAPIPINVOKE.IResourceGroup_getContractorID(swigCPtr), true);
  }

  public ID getActivityTypeID() {
    return new ID(GarsatoAPIPINVOKE.IResourceGroup_getActivityTypeID(swigCPtr), true);
  }

  public ID getDisciplineID() {
    return new ID(GarsatoAPIPINVOKE.IResourceGroup_getDisciplineID(swigCPtr), true);
  }

  public ID getConstructionAreaID() {
    return new ID(GarsatoAPIPINVOKE.IResourceGroup_getConstructionAreaID(swigCPtr), true);
  }

  public ID getPlannerID() {
    return new ID(GarsatoAPIPINVOKE.IResourceGroup_getPlannerID(swigCPtr), true);
  }

  public ID getSuperintendentID() {
    return new ID(GarsatoAPIPINVOKE.IResourceGroup_getSuperintendentID(swigCPtr), true);
  }

  public ID getForemanID() {
    return new ID(GarsatoAPIPINVOKE.IResourceGroup_getForemanID(swigCPtr), true);
  }

  public ID getGeneralForemanID() {
    return new ID(GarsatoAPIPINVOKE.IResourceGroup_getGeneralForemanID(swigCPtr), true);
  }

  /// <summary>
  /// Returns the members as an owning IIDArray of IDs; the resources themselves must be found
  /// elsewhere, for instance through IResourceArray.find.
  /// </summary>
  public IIDArray getResourceIDs() {
    return new IIDArray(GarsatoAPIPINVOKE.IResourceGroup_getResourceIDs(swigCPtr), true);
  }

  public IUserFieldValueArray getUserFieldValues() {
    return new IUserFieldValueArray(GarsatoAPIPINVOKE.IResourceGroup_getUserFieldValues(swigCPtr), true);
  }

  public IIDArray getCodeValueIDs() {
    return new IIDArray(GarsatoAPIPINVOKE.IResourceGroup_getCodeValueIDs(swigCPtr), true);
  }

  public INoteArray getNotes() {
    return new INoteArray(GarsatoAPIPINVOKE.IResourceGroup_getNotes(swigCPtr), true);
  }

  public IIDArray getDocumentIDs() {
    return new IIDArray(GarsatoAPIPINVOKE.IResourceGroup_getDocumentIDs(swigCPtr), true);
  }

}

}
