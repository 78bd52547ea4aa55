/*
 * Wraps a native resource-group object behind a HandleRef and forwards each getter, setter and
 * list operation to a matching GarsatoAPIPINVOKE entry point, so no field values are kept on the
 * managed side. The swigCMemOwn flag decides whether Dispose or the finalizer deletes the native
 * object, and swigRelease lets another owner take over that pointer. Scalar properties such as
 * name, code, type, status and the various IDs are read and replaced one at a time. Resource,
 * code-value and document IDs, user field values and notes are collections, changed through add,
 * remove-by-ID and remove-all calls. Calls that pass another wrapper check afterwards for a
 * pending native-side exception and rethrow it.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;

public class ResourceGroup : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper; HandleRef keeps the wrapper reachable until each
  /// P/Invoke call returns, so the finalizer cannot delete the object in the middle of a call. It
  /// becomes a zero handle once disposed or released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. It is cleared before deletion and by
  /// swigRelease, so the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing pointer as it is; with cMemoryOwn false the wrapper only borrows the native
  /// object and never frees it.
  /// </summary>
  internal ResourceGroup(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this object into native calls; a null reference becomes a zero handle
  /// instead of throwing.
  /// </summary>
  internal static HandleRef getCPtr(ResourceGroup obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native pointer to a new owner: the saved handle is returned while this wrapper gives
  /// up ownership and is zeroed, so it cannot be used afterwards.
  /// </summary>
  internal static HandleRef swigRelease(ResourceGroup obj) {
    if (obj != null) {
      // A borrowed pointer cannot be given away, because some other owner will still delete it.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Must be cleared before Dispose; otherwise Dispose would delete the object that the
      // returned handle still points to.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      // A null input yields a zero handle, matching getCPtr.
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only for wrappers that were never disposed, and frees the native object if this wrapper
  /// still owns it.
  /// </summary>
  ~ResourceGroup() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The native memory is already handled, so the finalizer has nothing left to do.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking serializes an explicit Dispose against the finalizer or another thread, so the
    // delete cannot run twice.
    lock(this) {
      // A zero handle means the wrapper was already disposed or released; a second Dispose falls
      // through and does nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GarsatoAPIPINVOKE.delete_ResourceGroup(swigCPtr);
        }
        // Reset even when not owned, so a borrowing wrapper also stops pointing at the native
        // object.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Returns a wrapper that owns its result, as the default constructor does; the two reach
  /// different native entry points.
  /// </summary>
  public static ResourceGroup create() {
    return new ResourceGroup(GarsatoAPIPINVOKE.ResourceGroup_create(), true);
  }

  public ResourceGroup() : this(GarsatoAPIPINVOKE.new_ResourceGroup__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds a native copy of other; a null other is sent as a zero handle. The pending-exception
  /// check runs after the chained constructor, so this wrapper already holds whatever pointer the
  /// native call returned when an error is rethrown.
  /// </summary>
  public ResourceGroup(ResourceGroup other) : this(GarsatoAPIPINVOKE.new_ResourceGroup__SWIG_1(ResourceGroup.getCPtr(other)), true) {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes both handles to the native copy routine, targeting this existing object rather than
  /// allocating a new one as the copy constructor does.
  /// </summary>
  public void copy(ResourceGroup other) {
    GarsatoAPIPINVOKE.ResourceGroup_copy(swigCPtr, ResourceGroup.getCPtr(other));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// No other wrapper is passed, so no pending-exception check follows; the remove-all calls and
  /// enum setters below work the same way.
  /// </summary>
  public void generateIDs() {
    GarsatoAPIPINVOKE.ResourceGroup_generateIDs(swigCPtr);
  }

  /// <summary>
  /// Each call wraps the native result in a new ID with the ownership flag set, so repeated calls
  /// give separate wrappers.
  /// </summary>
  public ID getID() {
    return new ID(GarsatoAPIPINVOKE.ResourceGroup_getID(swigCPtr), true);
  }

  public void setID(ID value) {
    GarsatoAPIPINVOKE.ResourceGroup_setID(swigCPtr, ID.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// String here resolves to a wrapper type in this namespace, not System.String, since it is built
  /// from a native pointer and exposes getCPtr.
  /// </summary>
  public String getName() {
    return new String(GarsatoAPIPINVOKE.ResourceGroup_getName(swigCPtr), true);
  }

  public void setName(String value) {
    // A null value reaches the native setter as a zero handle; any error it reports is rethrown by
    // the check that follows.
    GarsatoAPIPINVOKE.ResourceGroup_setName(swigCPtr, String.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public String getCode() {
    return new String(GarsatoAPIPINVOKE.ResourceGroup_getCode(swigCPtr), true);
  }

  public void setCode(String value) {
    GarsatoAPIPINVOKE.ResourceGroup_setCode(swigCPtr, String.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public String getDescription() {
    return new String(GarsatoAPIPINVOKE.ResourceGroup_getDescription(swigCPtr), true);
  }

  public void setDescription(String value) {
    GarsatoAPIPINVOKE.ResourceGroup_setDescription(swigCPtr, String.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public String getEmailAddress() {
    return new String(GarsatoAPIPINVOKE.ResourceGroup_getEmailAddress(swigCPtr), true);
  }

  public void setEmailAddress(String value) {
    GarsatoAPIPINVOKE.ResourceGroup_setEmailAddress(swigCPtr, String.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public String getURL() {
    return new String(GarsatoAPIPINVOKE.ResourceGroup_getURL(swigCPtr), true);
  }

  public void setURL(String value) {
    GarsatoAPIPINVOKE.ResourceGroup_setURL(swigCPtr, String.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native int is cast straight to PackageType; C# does not check that the value names a
  /// defined member.
  /// </summary>
  public PackageType getType() {
    PackageType ret = (PackageType)GarsatoAPIPINVOKE.ResourceGroup_getType(swigCPtr);
    return ret;
  }

  public void setType(PackageType value) {
    // The enum crosses the boundary as its underlying int.
    GarsatoAPIPINVOKE.ResourceGroup_setType(swigCPtr, (int)value);
  }

  public PackageStatus getStatus() {
    PackageStatus ret = (PackageStatus)GarsatoAPIPINVOKE.ResourceGroup_getStatus(swigCPtr);
    return ret;
  }

  public void setStatus(PackageStatus value) {
    GarsatoAPIPINVOKE.ResourceGroup_setStatus(swigCPtr, (int)value);
  }

  public ID getContractorID() {
    return new ID(GarsatoAPIPINVOKE.ResourceGroup_getContractorID(swigCPtr), true);
  }

  public void setContractorID(ID value) {
    GarsatoAPIPINVOKE.ResourceGroup_setContractorID(swigCPtr, ID.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public ID getActivityTypeID() {
    return new ID(GarsatoAPIPINVOKE.ResourceGroup_getActivityTypeID(swigCPtr), true);
  }

  public void setActivityTypeID(ID value) {
    GarsatoAPIPINVOKE.ResourceGroup_setActivityTypeID(swigCPtr, ID.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public ID getDisciplineID() {
    return new ID(GarsatoAPIPINVOKE.ResourceGroup_getDisciplineID(swigCPtr), true);
  }

  public void setDisciplineID(ID value) {
    GarsatoAPIPINVOKE.ResourceGroup_setDisciplineID(swigCPtr, ID.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public ID getConstructionAreaID() {
    return new ID(GarsatoAPIPINVOKE.ResourceGroup_getConstructionAreaID(swigCPtr), true);
  }

  public void setConstructionAreaID(ID value) {
    GarsatoAPIPINVOKE.ResourceGroup_setConstructionAreaID(swigCPtr, ID.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public ID getPlannerID() {
    return new ID(GarsatoAPIPINVOKE.ResourceGroup_getPlannerID(swigCPtr), true);
  }

  public void setPlannerID(ID value) {
    GarsatoAPIPINVOKE.ResourceGroup_setPlannerID(swigCPtr, ID.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public ID getSuperintendentID() {
    return new ID(GarsatoAPIPINVOKE.ResourceGroup_getSuperintendentID(swigCPtr), true);
  }

  public void setSuperintendentID(ID value) {
    GarsatoAPIPINVOKE.ResourceGroup_setSuperintendentID(swigCPtr, ID.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public ID getForemanID() {
    return new ID(GarsatoAPIPINVOKE.ResourceGroup_getForemanID(swigCPtr), true);
  }

  public void setForemanID(ID value) {
    GarsatoAPIPINVOKE.ResourceGroup_setForemanID(swigCPtr, ID.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public ID getGeneralForemanID() {
    return new ID(GarsatoAPIPINVOKE.ResourceGroup_getGeneralForemanID(swigCPtr), true);
  }

  public void setGeneralForemanID(ID value) {
    GarsatoAPIPINVOKE.ResourceGroup_setGeneralForemanID(swigCPtr, ID.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the native ID list with the ownership flag set; edits to the group's resources go
  /// through addResourceID, removeResourceID and removeAllResourceIDs.
  /// </summary>
  public IIDArray getResourceIDs() {
    return new IIDArray(GarsatoAPIPINVOKE.ResourceGroup_getResourceIDs(swigCPtr), true);
  }

  public void addResourceID(ID id) {
    GarsatoAPIPINVOKE.ResourceGroup_addResourceID(swigCPtr, ID.getCPtr(id));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Removal is keyed by ID and returns nothing, so the caller cannot tell from here whether an
  /// entry was found.
  /// </summary>
  public void removeResourceID(ID id) {
    GarsatoAPIPINVOKE.ResourceGroup_removeResourceID(swigCPtr, ID.getCPtr(id));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeAllResourceIDs() {
    GarsatoAPIPINVOKE.ResourceGroup_removeAllResourceIDs(swigCPtr);
  }

  public IUserFieldValueArray getUserFieldValues() {
    return new IUserFieldValueArray(GarsatoAPIPINVOKE.ResourceGroup_getUserFieldValues(swigCPtr), true);
  }

  /// <summary>
  /// Adds a whole UserFieldValue object, while removeUserFieldValue below takes only an ID.
  /// </summary>
  public void addUserFieldValue(UserFieldValue value) {
    GarsatoAPIPINVOKE.ResourceGroup_addUserFieldValue(swigCPtr, UserFieldValue.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeUserFieldValue(ID id) {
    GarsatoAPIPINVOKE.ResourceGroup_removeUserFieldValue(swigCPtr, ID.getCPtr(id));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeAllUserFieldValues() {
    GarsatoAPIPINVOKE.ResourceGroup_removeAllUserFieldValues(swigCPtr);
  }

  public IIDArray getCodeValueIDs() {
    return new IIDArray(GarsatoAPIPINVOKE.ResourceGroup_getCodeValueIDs(swigCPtr), true);
  }

  public void addCodeValueID(ID id) {
    GarsatoAPIPINVOKE.ResourceGroup_addCodeValueID(swigCPtr, ID.getCPtr(id));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeCodeValueID(ID id) {
    GarsatoAPIPINVOKE.ResourceGroup_removeCodeValueID(swigCPtr, ID.getCPtr(id));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeAllCodeValueIDs() {
    GarsatoAPIPINVOKE.ResourceGroup_removeAllCodeValueIDs(swigCPtr);
  }

  public INoteArray getNotes() {
    return new INoteArray(GarsatoAPIPINVOKE.ResourceGroup_getNotes(swigCPtr), true);
  }

  /// <summary>
  /// Notes follow the same pattern: added as objects, removed later by ID.
  /// </summary>
  public void addNote(Note note) {
    GarsatoAPIPINVOKE.ResourceGroup_addNote(swigCPtr, Note.getCPtr(note));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeNote(ID id) {
    GarsatoAPIPINVOKE.ResourceGroup_removeNote(swigCPtr, ID.getCPtr(id));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeAllNotes() {
    GarsatoAPIPINVOKE.ResourceGroup_removeAllNotes(swigCPtr);
  }

  public IIDArray getDocumentIDs() {
    return new IIDArray(GarsatoAPIPINVOKE.ResourceGroup_getDocumentIDs(swigCPtr), true);
  }

  public void addDocumentID(ID id) {
    GarsatoAPIPINVOKE.ResourceGroup_addDocumentID(swigCPtr, ID.getCPtr(id));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeDocumentID(ID id) {
    GarsatoAPIPINVOKE.ResourceGroup_removeDocumentID(swigCPtr, ID.getCPtr(id));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Last of the four collection groups; each pairs a getter, an add, a remove-by-ID and a
  /// remove-all that has no exception check.
  /// </summary>
  public void removeAllDocumentIDs() {
    GarsatoAPIPINVOKE.ResourceGroup_removeAllDocumentIDs(swigCPtr);
  }

}

}
