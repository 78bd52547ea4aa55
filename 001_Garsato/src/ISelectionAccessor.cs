/*
 * Wraps a native selection object behind a managed handle and exposes read-only queries for what
 * is currently selected, with one native call per query. Each instance holds a native pointer and
 * an ownership flag. The public constructor creates a new native object and owns it, while the
 * internal constructor adopts an existing pointer with the ownership the caller states. Every
 * query passes the stored handle to native code and wraps the returned pointer in a new ID or
 * IIDArray object, so the instance must not be disposed or released when a query runs.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;

public class ISelectionAccessor : IDisposable {
  /// <summary>
  /// Native pointer for this wrapper; HandleRef keeps the wrapper reachable until a platform call
  /// that uses it returns. Becomes zero once the wrapper is disposed or released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; Dispose clears it before deleting, so
  /// the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer. With cMemoryOwn false, the native object outlives this
  /// wrapper and Dispose only forgets the pointer.
  /// </summary>
  internal ISelectionAccessor(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this object to native calls; a null argument becomes a zero handle
  /// instead of a NullReferenceException.
  /// </summary>
  internal static HandleRef getCPtr(ISelectionAccessor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native pointer to a new owner. The pointer is saved and ownership is cleared, then
  /// Dispose runs; because ownership is already false, Dispose only zeroes the handle. Example: an
  /// owned wrapper holding pointer P returns P and is left with a zero handle. Throws if this
  /// wrapper does not own the memory, and returns a zero handle for null.
  /// </summary>
  internal static HandleRef swigRelease(ISelectionAccessor obj) {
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

  /// <summary>
  /// Finalizer path for wrappers that were never disposed explicitly; it still deletes a native
  /// object this wrapper owns.
  /// </summary>
  ~ISelectionAccessor() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Suppressing finalization after the work stops the finalizer from running Dispose(false)
    // again on an already zeroed handle.
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock on the instance keeps an explicit Dispose and a concurrent Dispose from both
  /// deleting. The zero-handle test makes repeated calls no-ops: the first call deletes (if owned)
  /// and zeroes the handle, and later calls find zero and do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SynchroAPIPINVOKE.delete_ISelectionAccessor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates a new native selection object that this wrapper owns and deletes on Dispose.
  /// </summary>
  public ISelectionAccessor() : this(SynchroAPIPINVOKE.new_ISelectionAccessor(), true) {
  }

  public bool isValid() {
    return SynchroAPIPINVOKE.ISelectionAccessor_isValid(swigCPtr);
  }

  /// <summary>
  /// Primary queries return one ID, and most plural ones return an IIDArray. Each call builds a new
  /// wrapper around the native result with the ownership flag true. In this class's own
  /// constructor, that flag means the wrapper deletes the native object on Dispose, so callers
  /// should dispose what they receive.
  /// </summary>
  public ID getPrimarySelectedTaskID() {
    return new ID(SynchroAPIPINVOKE.ISelectionAccessor_getPrimarySelectedTaskID(swigCPtr), true);
  }

  public IIDArray getSelectedTaskID() {
    return new IIDArray(SynchroAPIPINVOKE.ISelectionAccessor_getSelectedTaskID(swigCPtr), true);
  }

  public IIDArray getSelectedCompanyID() {
    return new IIDArray(SynchroAPIPINVOKE.ISelectionAccessor_getSelectedCompanyID(swigCPtr), true);
  }

  public ID getPrimarySelectedResourceID() {
    return new ID(SynchroAPIPINVOKE.ISelectionAccessor_getPrimarySelectedResourceID(swigCPtr), true);
  }

  public IIDArray getSelectedResourceID() {
    return new IIDArray(SynchroAPIPINVOKE.ISelectionAccessor_getSelectedResourceID(swigCPtr), true);
  }

  /// <summary>
  /// Despite the getSelected prefix, this returns one ID rather than an IIDArray. The cost, rate,
  /// task-report, assigned-risk and document-folder queries below do the same, so check the return
  /// type, not the name.
  /// </summary>
  public ID getSelectedRiskID() {
    return new ID(SynchroAPIPINVOKE.ISelectionAccessor_getSelectedRiskID(swigCPtr), true);
  }

  public IIDArray getSelectedFilterID() {
    return new IIDArray(SynchroAPIPINVOKE.ISelectionAccessor_getSelectedFilterID(swigCPtr), true);
  }

  public ID getSelectedAssignedRiskCostID() {
    return new ID(SynchroAPIPINVOKE.ISelectionAccessor_getSelectedAssignedRiskCostID(swigCPtr), true);
  }

  public ID getSelectedTaskCostID() {
    return new ID(SynchroAPIPINVOKE.ISelectionAccessor_getSelectedTaskCostID(swigCPtr), true);
  }

  public ID getSelectedResourceCostID() {
    return new ID(SynchroAPIPINVOKE.ISelectionAccessor_getSelectedResourceCostID(swigCPtr), true);
  }

  public ID getSelectedResourceRateID() {
    return new ID(SynchroAPIPINVOKE.ISelectionAccessor_getSelectedResourceRateID(swigCPtr), true);
  }

  public ID getPrimarySelectedEntityID() {
    return new ID(SynchroAPIPINVOKE.ISelectionAccessor_getPrimarySelectedEntityID(swigCPtr), true);
  }

  public IIDArray getSelectedEntityID() {
    return new IIDArray(SynchroAPIPINVOKE.ISelectionAccessor_getSelectedEntityID(swigCPtr), true);
  }

  public ID getSelectedTaskReportID() {
    return new ID(SynchroAPIPINVOKE.ISelectionAccessor_getSelectedTaskReportID(swigCPtr), true);
  }

  public ID getSelectedTaskReportCostID() {
    return new ID(SynchroAPIPINVOKE.ISelectionAccessor_getSelectedTaskReportCostID(swigCPtr), true);
  }

  public IIDArray getSelectedUserID() {
    return new IIDArray(SynchroAPIPINVOKE.ISelectionAccessor_getSelectedUserID(swigCPtr), true);
  }

  public IIDArray getSelectedRoleID() {
    return new IIDArray(SynchroAPIPINVOKE.ISelectionAccessor_getSelectedRoleID(swigCPtr), true);
  }

  public ID getPrimarySelectedAssignedResourceID() {
    return new ID(SynchroAPIPINVOKE.ISelectionAccessor_getPrimarySelectedAssignedResourceID(swigCPtr), true);
  }

  public IIDArray getSelectedAssignedResourceID() {
    return new IIDArray(SynchroAPIPINVOKE.ISelectionAccessor_getSelectedAssignedResourceID(swigCPtr), true);
  }

  public ID getPrimarySelectedProjectBaselineID() {
    return new ID(SynchroAPIPINVOKE.ISelectionAccessor_getPrimarySelectedProjectBaselineID(swigCPtr), true);
  }

  public IIDArray getSelectedProjectBaselineID() {
    return new IIDArray(SynchroAPIPINVOKE.ISelectionAccessor_getSelectedProjectBaselineID(swigCPtr), true);
  }

  public IIDArray getSelectedCalendarID() {
    return new IIDArray(SynchroAPIPINVOKE.ISelectionAccessor_getSelectedCalendarID(swigCPtr), true);
  }

  public ID getSelectedAssignedRiskID() {
    return new ID(SynchroAPIPINVOKE.ISelectionAccessor_getSelectedAssignedRiskID(swigCPtr), true);
  }

  public ID getPrimarySelectedCodeID() {
    return new ID(SynchroAPIPINVOKE.ISelectionAccessor_getPrimarySelectedCodeID(swigCPtr), true);
  }

  public IIDArray getSelectedCodeID() {
    return new IIDArray(SynchroAPIPINVOKE.ISelectionAccessor_getSelectedCodeID(swigCPtr), true);
  }

  public ID getPrimarySelectedCodeValueID() {
    return new ID(SynchroAPIPINVOKE.ISelectionAccessor_getPrimarySelectedCodeValueID(swigCPtr), true);
  }

  public IIDArray getSelectedCodeValueID() {
    return new IIDArray(SynchroAPIPINVOKE.ISelectionAccessor_getSelectedCodeValueID(swigCPtr), true);
  }

  public ID getPrimarySelectedUseProfileID() {
    return new ID(SynchroAPIPINVOKE.ISelectionAccessor_getPrimarySelectedUseProfileID(swigCPtr), true);
  }

  public IIDArray getSelectedUseProfileID() {
    return new IIDArray(SynchroAPIPINVOKE.ISelectionAccessor_getSelectedUseProfileID(swigCPtr), true);
  }

  public ID getPrimarySelectedUserFieldID() {
    return new ID(SynchroAPIPINVOKE.ISelectionAccessor_getPrimarySelectedUserFieldID(swigCPtr), true);
  }

  public IIDArray getSelectedUserFieldID() {
    return new IIDArray(SynchroAPIPINVOKE.ISelectionAccessor_getSelectedUserFieldID(swigCPtr), true);
  }

  public IIDArray getSelectedViewpointID() {
    return new IIDArray(SynchroAPIPINVOKE.ISelectionAccessor_getSelectedViewpointID(swigCPtr), true);
  }

  public IIDArray getSelectedCuttingPlaneID() {
    return new IIDArray(SynchroAPIPINVOKE.ISelectionAccessor_getSelectedCuttingPlaneID(swigCPtr), true);
  }

  public IIDArray getSelectedTaskStateID() {
    return new IIDArray(SynchroAPIPINVOKE.ISelectionAccessor_getSelectedTaskStateID(swigCPtr), true);
  }

  public IIDArray getSelectedPathID() {
    return new IIDArray(SynchroAPIPINVOKE.ISelectionAccessor_getSelectedPathID(swigCPtr), true);
  }

  public ID getPrimarySelectedPathID() {
    return new ID(SynchroAPIPINVOKE.ISelectionAccessor_getPrimarySelectedPathID(swigCPtr), true);
  }

  /// <summary>
  /// Queries whose names end in IDs return IIDArray, just like those ending in ID, so the suffix
  /// does not tell the return type.
  /// </summary>
  public IIDArray getSelectedLinkIDs() {
    return new IIDArray(SynchroAPIPINVOKE.ISelectionAccessor_getSelectedLinkIDs(swigCPtr), true);
  }

  public ID getPrimarySelected3DFilterID() {
    return new ID(SynchroAPIPINVOKE.ISelectionAccessor_getPrimarySelected3DFilterID(swigCPtr), true);
  }

  public IIDArray getSelected3DFilterID() {
    return new IIDArray(SynchroAPIPINVOKE.ISelectionAccessor_getSelected3DFilterID(swigCPtr), true);
  }

  public IIDArray getSelectedUserGridIDs() {
    return new IIDArray(SynchroAPIPINVOKE.ISelectionAccessor_getSelectedUserGridIDs(swigCPtr), true);
  }

  public IIDArray getSelected3DNotationIDs() {
    return new IIDArray(SynchroAPIPINVOKE.ISelectionAccessor_getSelected3DNotationIDs(swigCPtr), true);
  }

  public ID getSelectedDocumentFolderID() {
    return new ID(SynchroAPIPINVOKE.ISelectionAccessor_getSelectedDocumentFolderID(swigCPtr), true);
  }

  public IIDArray getSelectedDocumentFileIDs() {
    return new IIDArray(SynchroAPIPINVOKE.ISelectionAccessor_getSelectedDocumentFileIDs(swigCPtr), true);
  }

  public IIDArray getSelectedIssueID() {
    return new IIDArray(SynchroAPIPINVOKE.ISelectionAccessor_getSelectedIssueID(swigCPtr), true);
  }

  public ID getPrimarySelectedRuleID() {
    return new ID(SynchroAPIPINVOKE.ISelectionAccessor_getPrimarySelectedRuleID(swigCPtr), true);
  }

  public IIDArray getSelectedRuleID() {
    return new IIDArray(SynchroAPIPINVOKE.ISelectionAccessor_getSelectedRuleID(swigCPtr), true);
  }

  public IIDArray getSelectedResourceStateIDs() {
    return new IIDArray(SynchroAPIPINVOKE.ISelectionAccessor_getSelectedResourceStateIDs(swigCPtr), true);
  }

  public IIDArray getSelectedResourceGroupIDs() {
    return new IIDArray(SynchroAPIPINVOKE.ISelectionAccessor_getSelectedResourceGroupIDs(swigCPtr), true);
  }

  /// <summary>
  /// Calling the same query twice gives two separate wrappers, and each must be disposed on its
  /// own.
  /// </summary>
  public ID getPrimarySelectedResourceGroupID() {
    return new ID(SynchroAPIPINVOKE.ISelectionAccessor_getPrimarySelectedResourceGroupID(swigCPtr), true);
  }
}

}
