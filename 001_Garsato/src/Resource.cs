/*
 * Wraps a native resource record behind a handle and forwards every read and write to the native
 * layer through GarsatoAPIPINVOKE. The handle and ownership flag are set in the internal
 * constructor; Dispose, the finalizer and swigRelease each clear them so the native object is
 * deleted at most once, and only if this wrapper owns it. Getters that return objects build fresh
 * owning wrappers around the returned pointers. Setters and collection edits that pass an object
 * or ID check the pending-exception slot afterwards and rethrow any error the native call
 * recorded.
 */
using System;
using System.Runtime.InteropServices;

namespace Garsato {

  /// <summary>
  /// Holds one native pointer; the class is disposable because the wrapper, not the garbage
  /// collector, decides when the native object is deleted.
  /// </summary>
  public class Resource : IDisposable {
    /// <summary>
    /// HandleRef ties the pointer to this wrapper, so the wrapper stays reachable until a native
    /// call that uses it returns.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// True when this wrapper must delete the native object on disposal; false for borrowed
    /// pointers or after ownership is released.
    /// </summary>
    protected bool swigCMemOwn;

    /// <summary>
    /// Every public constructor and create() funnel through here with cMemoryOwn set to true.
    /// </summary>
    internal Resource(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null wrapper becomes a zero handle, so native calls receive a null pointer rather than a
    /// NullReferenceException being raised here.
    /// </summary>
    internal static HandleRef getCPtr(Resource obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Hands the native object to a new owner: returns the live handle but leaves this wrapper
    /// disposed and unable to delete it.
    /// </summary>
    internal static HandleRef swigRelease(Resource obj) {
      if (obj != null) {
        // Releasing a borrowed pointer would hand over memory this wrapper never owned, so it is
        // refused.
        if (!obj.swigCMemOwn)
          throw new ApplicationException("Cannot release ownership as memory is not owned");
        HandleRef ptr = obj.swigCPtr;
        // The flag is cleared before Dispose, so Dispose only zeroes the handle and skips
        // delete_Resource; the saved ptr still holds the original pointer.
        obj.swigCMemOwn = false;
        obj.Dispose();
        return ptr;
      } else {
        // A null wrapper releases nothing and yields a zero handle, matching getCPtr.
        return new HandleRef(null, IntPtr.Zero);
      }
    }

    /// <summary>
    /// Runs only if Dispose was never called, because Dispose suppresses finalization.
    /// </summary>
    ~Resource() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      // Finalization is suppressed once the native object has been freed, so the finalizer never
      // touches it again.
      GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      // The lock keeps an explicit Dispose and other Dispose calls on the same wrapper from both
      // passing the zero check and deleting twice.
      lock(this) {
        // A zero handle means this wrapper is already disposed or released, so a second call does
        // nothing.
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            // Cleared before the native delete so that a re-entrant Dispose cannot issue
            // delete_Resource again.
            swigCMemOwn = false;
            GarsatoAPIPINVOKE.delete_Resource(swigCPtr);
          }
          // Reset whether or not the object was owned, so later calls on this wrapper pass a null
          // pointer.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// Returns an owning wrapper around the pointer produced by Resource_create.
    /// </summary>
    public static Resource create() {
      return new Resource(GarsatoAPIPINVOKE.Resource_create(), true);
    }

    /// <summary>
    /// Default construction allocates a new native object that this wrapper owns.
    /// </summary>
    public Resource() : this(GarsatoAPIPINVOKE.new_Resource__SWIG_0(), true) {
    }

    /// <summary>
    /// Copy construction: the native side builds a new object from other; a null other is passed as
    /// a zero handle.
    /// </summary>
    public Resource(Resource other) : this(GarsatoAPIPINVOKE.new_Resource__SWIG_1(Resource.getCPtr(other)), true) {
      // Native errors are not thrown across the boundary; they are parked in SWIGPendingException
      // and rethrown here after the call returns.
      if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Copies other's state into this existing native object in place, unlike the copy constructor,
    /// which allocates a new one.
    /// </summary>
    public void copy(Resource other) {
      GarsatoAPIPINVOKE.Resource_copy(swigCPtr, Resource.getCPtr(other));
      if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    }

    public void generateIDs() {
      GarsatoAPIPINVOKE.Resource_generateIDs(swigCPtr);
    }

    /// <summary>
    /// The returned ID wrapper owns its pointer, so disposing it deletes that native ID and not
    /// this resource.
    /// </summary>
    public ID getID() {
      return new ID(GarsatoAPIPINVOKE.Resource_getID(swigCPtr), true);
    }

    public void setID(ID value) {
      // Only the ID's handle is passed; the ID wrapper keeps its own ownership flag and must still
      // be disposed by the caller.
      GarsatoAPIPINVOKE.Resource_setID(swigCPtr, ID.getCPtr(value));
      if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    }

    public String getCode() {
      // String here is the Garsato String wrapper type inside this namespace, not System.String.
      return new String(GarsatoAPIPINVOKE.Resource_getCode(swigCPtr), true);
    }

    public void setCode(String value) {
      GarsatoAPIPINVOKE.Resource_setCode(swigCPtr, String.getCPtr(value));
      if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    }

    public String getName() {
      return new String(GarsatoAPIPINVOKE.Resource_getName(swigCPtr), true);
    }

    public void setName(String value) {
      GarsatoAPIPINVOKE.Resource_setName(swigCPtr, String.getCPtr(value));
      if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    }

    public String getDescription() {
      return new String(GarsatoAPIPINVOKE.Resource_getDescription(swigCPtr), true);
    }

    public void setDescription(String value) {
      GarsatoAPIPINVOKE.Resource_setDescription(swigCPtr, String.getCPtr(value));
      if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    }

    public String getEmailAddress() {
      return new String(GarsatoAPIPINVOKE.Resource_getEmailAddress(swigCPtr), true);
    }

    public void setEmailAddress(String value) {
      GarsatoAPIPINVOKE.Resource_setEmailAddress(swigCPtr, String.getCPtr(value));
      if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    }

    public String getURL() {
      return new String(GarsatoAPIPINVOKE.Resource_getURL(swigCPtr), true);
    }

    public void setURL(String value) {
      GarsatoAPIPINVOKE.Resource_setURL(swigCPtr, String.getCPtr(value));
      if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Plain value getters and setters such as this one skip the pending-exception check.
    /// </summary>
    public bool getPresentationColorIsAutomatic() {
      return GarsatoAPIPINVOKE.Resource_getPresentationColorIsAutomatic(swigCPtr);
    }

    public void setPresentationColorIsAutomatic(bool value) {
      GarsatoAPIPINVOKE.Resource_setPresentationColorIsAutomatic(swigCPtr, value);
    }

    /// <summary>
    /// The colour comes back as an owning ColorRGB wrapper, separate from this resource's lifetime.
    /// </summary>
    public ColorRGB getPresentationColor() {
      return new ColorRGB(GarsatoAPIPINVOKE.Resource_getPresentationColor(swigCPtr), true);
    }

    public void setPresentationColor(ColorRGB value) {
      GarsatoAPIPINVOKE.Resource_setPresentationColor(swigCPtr, ColorRGB.getCPtr(value));
      if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool getRenewableResource() {
      return GarsatoAPIPINVOKE.Resource_getRenewableResource(swigCPtr);
    }

    public void setRenewableResource(bool value) {
      GarsatoAPIPINVOKE.Resource_setRenewableResource(swigCPtr, value);
    }

    public bool getPartibilityOfOneUnit() {
      return GarsatoAPIPINVOKE.Resource_getPartibilityOfOneUnit(swigCPtr);
    }

    public void setPartibilityOfOneUnit(bool value) {
      GarsatoAPIPINVOKE.Resource_setPartibilityOfOneUnit(swigCPtr, value);
    }

    /// <summary>
    /// The native int is cast directly; a value with no matching ResourceType member still
    /// converts, to an unnamed enum value.
    /// </summary>
    public ResourceType getType() {
      return (ResourceType)GarsatoAPIPINVOKE.Resource_getType(swigCPtr);
    }

    public void setType(ResourceType value) {
      // The enum travels as its underlying int, so the native side sees the member's numeric
      // value.
      GarsatoAPIPINVOKE.Resource_setType(swigCPtr, (int)value);
    }

    public ResourceStatus getStatus() {
      return (ResourceStatus)GarsatoAPIPINVOKE.Resource_getStatus(swigCPtr);
    }

    public void setStatus(ResourceStatus value) {
      GarsatoAPIPINVOKE.Resource_setStatus(swigCPtr, (int)value);
    }

    public Duration getLeadTime() {
      return new Duration(GarsatoAPIPINVOKE.Resource_getLeadTime(swigCPtr), true);
    }

    public void setLeadTime(Duration value) {
      GarsatoAPIPINVOKE.Resource_setLeadTime(swigCPtr, Duration.getCPtr(value));
      if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    }

    public ResourceUnitType getResourceUnitType() {
      return (ResourceUnitType)GarsatoAPIPINVOKE.Resource_getResourceUnitType(swigCPtr);
    }

    public void setResourceUnitType(ResourceUnitType value) {
      GarsatoAPIPINVOKE.Resource_setResourceUnitType(swigCPtr, (int)value);
    }

    /// <summary>
    /// The limit is passed through as a double with no range check on this side.
    /// </summary>
    public double getResourceUtilizationLimit() {
      return GarsatoAPIPINVOKE.Resource_getResourceUtilizationLimit(swigCPtr);
    }

    public void setResourceUtilizationLimit(double value) {
      GarsatoAPIPINVOKE.Resource_setResourceUtilizationLimit(swigCPtr, value);
    }

    public double getValueOfWorkspaceRequiredByOneUnit() {
      return GarsatoAPIPINVOKE.Resource_getValueOfWorkspaceRequiredByOneUnit(swigCPtr);
    }

    public void setValueOfWorkspaceRequiredByOneUnit(double value) {
      GarsatoAPIPINVOKE.Resource_setValueOfWorkspaceRequiredByOneUnit(swigCPtr, value);
    }

    /// <summary>
    /// Returned as a DistanceUnitType cast from the native int, with the same unchecked cast as
    /// getType.
    /// </summary>
    public DistanceUnitType getUnitsOfWorkspaceRequiredByOneUnit() {
      return (DistanceUnitType)GarsatoAPIPINVOKE.Resource_getUnitsOfWorkspaceRequiredByOneUnit(swigCPtr);
    }

    public void setUnitsOfWorkspaceRequiredByOneUnit(DistanceUnitType value) {
      GarsatoAPIPINVOKE.Resource_setUnitsOfWorkspaceRequiredByOneUnit(swigCPtr, (int)value);
    }

    public ID getSupplierID() {
      return new ID(GarsatoAPIPINVOKE.Resource_getSupplierID(swigCPtr), true);
    }

    public void setSupplierID(ID value) {
      GarsatoAPIPINVOKE.Resource_setSupplierID(swigCPtr, ID.getCPtr(value));
      if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    }

    public ID getCalendarID() {
      return new ID(GarsatoAPIPINVOKE.Resource_getCalendarID(swigCPtr), true);
    }

    public void setCalendarID(ID value) {
      GarsatoAPIPINVOKE.Resource_setCalendarID(swigCPtr, ID.getCPtr(value));
      if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    }

    public ID getRuleID() {
      return new ID(GarsatoAPIPINVOKE.Resource_getRuleID(swigCPtr), true);
    }

    public void setRuleID(ID value) {
      GarsatoAPIPINVOKE.Resource_setRuleID(swigCPtr, ID.getCPtr(value));
      if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns an owning array wrapper; disposing it does not dispose this resource.
    /// </summary>
    public IResourceArray getSubResources() {
      return new IResourceArray(GarsatoAPIPINVOKE.Resource_getSubResources(swigCPtr), true);
    }

    public void addSubResource(Resource resource) {
      // The child is passed by handle only; its wrapper keeps its ownership flag, and a null child
      // becomes a zero handle.
      GarsatoAPIPINVOKE.Resource_addSubResource(swigCPtr, Resource.getCPtr(resource));
      if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    }

    public void removeSubResource(ID id) {
      // Sub-resources are removed by ID rather than by wrapper, so the caller needs only the
      // child's ID.
      GarsatoAPIPINVOKE.Resource_removeSubResource(swigCPtr, ID.getCPtr(id));
      if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    }

    public void removeAllSubResources() {
      // Clears the whole collection in one native call, with no pending-exception check
      // afterwards.
      GarsatoAPIPINVOKE.Resource_removeAllSubResources(swigCPtr);
    }

    /// <summary>
    /// The spelling Enity3D is part of the native entry-point names and must match them exactly.
    /// </summary>
    public IIDArray getEnity3DIDs() {
      return new IIDArray(GarsatoAPIPINVOKE.Resource_getEnity3DIDs(swigCPtr), true);
    }

    public void addEnity3DID(ID id) {
      GarsatoAPIPINVOKE.Resource_addEnity3DID(swigCPtr, ID.getCPtr(id));
      if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    }

    public void removeEnity3DID(ID id) {
      GarsatoAPIPINVOKE.Resource_removeEnity3DID(swigCPtr, ID.getCPtr(id));
      if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    }

    public void removeAllEnity3DIDs() {
      GarsatoAPIPINVOKE.Resource_removeAllEnity3DIDs(swigCPtr);
    }

    /// <summary>
    /// User field values follow the same add, remove by ID and remove-all pattern as the other
    /// collections.
    /// </summary>
    public IUserFieldValueArray getUserFieldValues() {
      return new IUserFieldValueArray(GarsatoAPIPINVOKE.Resource_getUserFieldValues(swigCPtr), true);
    }

    public void addUserFieldValue(UserFieldValue value) {
      GarsatoAPIPINVOKE.Resource_addUserFieldValue(swigCPtr, UserFieldValue.getCPtr(value));
      if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    }

    public void removeUserFieldValue(ID id) {
      GarsatoAPIPINVOKE.Resource_removeUserFieldValue(swigCPtr, ID.getCPtr(id));
      if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    }

    public void removeAllUserFieldValues() {
      GarsatoAPIPINVOKE.Resource_removeAllUserFieldValues(swigCPtr);
    }

    public IResourceRateArray getResourceRates() {
      return new IResourceRateArray(GarsatoAPIPINVOKE.Resource_getResourceRates(swigCPtr), true);
    }

    /// <summary>
    /// The rate is passed by handle and its wrapper's ownership flag stays unchanged.
    /// </summary>
    public void addResourceRate(ResourceRate rate) {
      GarsatoAPIPINVOKE.Resource_addResourceRate(swigCPtr, ResourceRate.getCPtr(rate));
      if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    }

    public void removeResourceRate(ID id) {
      GarsatoAPIPINVOKE.Resource_removeResourceRate(swigCPtr, ID.getCPtr(id));
      if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    }

    public void removeAllResourceRates() {
      GarsatoAPIPINVOKE.Resource_removeAllResourceRates(swigCPtr);
    }

    /// <summary>
    /// Notes come back as an owning INoteArray wrapper.
    /// </summary>
    public INoteArray getNotes() {
      return new INoteArray(GarsatoAPIPINVOKE.Resource_getNotes(swigCPtr), true);
    }

    public void addNote(Note note) {
      GarsatoAPIPINVOKE.Resource_addNote(swigCPtr, Note.getCPtr(note));
      if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    }

    public void removeNote(ID id) {
      GarsatoAPIPINVOKE.Resource_removeNote(swigCPtr, ID.getCPtr(id));
      if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    }

    public void removeAllNotes() {
      GarsatoAPIPINVOKE.Resource_removeAllNotes(swigCPtr);
    }

    /// <summary>
    /// Document links are stored only as IDs, held in an IIDArray.
    /// </summary>
    public IIDArray getDocumentIDs() {
      return new IIDArray(GarsatoAPIPINVOKE.Resource_getDocumentIDs(swigCPtr), true);
    }

    public void addDocumentID(ID id) {
      GarsatoAPIPINVOKE.Resource_addDocumentID(swigCPtr, ID.getCPtr(id));
      if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    }

    public void removeDocumentID(ID id) {
      GarsatoAPIPINVOKE.Resource_removeDocumentID(swigCPtr, ID.getCPtr(id));
      if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    }

    public void removeAllDocumentIDs() {
      GarsatoAPIPINVOKE.Resource_removeAllDocumentIDs(swigCPtr);
    }

    /// <summary>
    /// Code values are also referenced by ID, in the same IIDArray form as document IDs.
    /// </summary>
    public IIDArray getCodeValueIDs() {
      return new IIDArray(GarsatoAPIPINVOKE.Resource_getCodeValueIDs(swigCPtr), true);
    }

    public void addCodeValueID(ID id) {
      GarsatoAPIPINVOKE.Resource_addCodeValueID(swigCPtr, ID.getCPtr(id));
      if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    }

    public void removeCodeValueID(ID id) {
      GarsatoAPIPINVOKE.Resource_removeCodeValueID(swigCPtr, ID.getCPtr(id));
      if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    }

    public void removeAllCodeValueIDs() {
      // Last of the remove-all calls, which take no argument and skip the pending-exception check.
      GarsatoAPIPINVOKE.Resource_removeAllCodeValueIDs(swigCPtr);
    }

  }

}
