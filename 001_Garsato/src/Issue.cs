/*
 * Wraps a native issue record, which holds identity, code, title, description, three user IDs,
 * timestamps, status, priority and an email flag. It also holds lists of linked task, resource, 3D
 * entity and document IDs, plus one viewpoint ID. Each getter or setter is one native call on the
 * stored handle. Calls that take wrapper objects check for a pending native exception afterward
 * and rethrow it; calls that take enums or bools do not. Dispose deletes the native object only
 * when this instance owns it.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;

public class Issue : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Issue(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Issue obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(Issue obj) {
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

  ~Issue() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Deletes the native object only when it is owned, then zeroes the handle so later calls are
  /// no-ops.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SynchroAPIPINVOKE.delete_Issue(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The static factory and the parameterless constructor both return an owning wrapper, but they
  /// call different native entry points, Issue_create and new_Issue__SWIG_0.
  /// </summary>
  public static Issue create() {
    return new Issue(SynchroAPIPINVOKE.Issue_create(), true);
  }

  public Issue() : this(SynchroAPIPINVOKE.new_Issue__SWIG_0(), true) {
  }

  public Issue(Issue other) : this(SynchroAPIPINVOKE.new_Issue__SWIG_1(Issue.getCPtr(other)), true) {
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overwrites this issue from other in native code; a recorded native error is rethrown here as a
  /// managed exception.
  /// </summary>
  public void copy(Issue other) {
    SynchroAPIPINVOKE.Issue_copy(swigCPtr, Issue.getCPtr(other));
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void generateIDs() {
    SynchroAPIPINVOKE.Issue_generateIDs(swigCPtr);
  }

  public ID getID() {
    return new ID(SynchroAPIPINVOKE.Issue_getID(swigCPtr), true);
  }

  /// <summary>
  /// Passes the ID by handle, so a null value reaches native code as a zero handle. Any error the
  /// native side records is rethrown right after the call.
  /// </summary>
  public void setID(ID value) {
    SynchroAPIPINVOKE.Issue_setID(swigCPtr, ID.getCPtr(value));
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// String and DateTime here are this library's wrapper types, not the System ones. They are built
  /// from a native pointer and expose getCPtr, and types in the enclosing namespace take precedence
  /// over the using System import. Each getter returns a new owning wrapper.
  /// </summary>
  public String getCode() {
    return new String(SynchroAPIPINVOKE.Issue_getCode(swigCPtr), true);
  }

  public void setCode(String value) {
    SynchroAPIPINVOKE.Issue_setCode(swigCPtr, String.getCPtr(value));
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public ID getCreatedUserID() {
    return new ID(SynchroAPIPINVOKE.Issue_getCreatedUserID(swigCPtr), true);
  }

  public void setCreatedUserID(ID value) {
    SynchroAPIPINVOKE.Issue_setCreatedUserID(swigCPtr, ID.getCPtr(value));
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public ID getUpdatedUserID() {
    return new ID(SynchroAPIPINVOKE.Issue_getUpdatedUserID(swigCPtr), true);
  }

  public void setUpdatedUserID(ID value) {
    SynchroAPIPINVOKE.Issue_setUpdatedUserID(swigCPtr, ID.getCPtr(value));
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public ID getResponsibleUserID() {
    return new ID(SynchroAPIPINVOKE.Issue_getResponsibleUserID(swigCPtr), true);
  }

  public void setResponsibleUserID(ID value) {
    SynchroAPIPINVOKE.Issue_setResponsibleUserID(swigCPtr, ID.getCPtr(value));
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public DateTime getCreatedTimestamp() {
    return new DateTime(SynchroAPIPINVOKE.Issue_getCreatedTimestamp(swigCPtr), true);
  }

  public void setCreatedTimestamp(DateTime value) {
    SynchroAPIPINVOKE.Issue_setCreatedTimestamp(swigCPtr, DateTime.getCPtr(value));
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public DateTime getUpdatedTimestamp() {
    return new DateTime(SynchroAPIPINVOKE.Issue_getUpdatedTimestamp(swigCPtr), true);
  }

  public void setUpdatedTimestamp(DateTime value) {
    SynchroAPIPINVOKE.Issue_setUpdatedTimestamp(swigCPtr, DateTime.getCPtr(value));
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Status crosses the boundary as an int and is cast to the enum; a native value with no matching
  /// IssueStatus member still casts without error.
  /// </summary>
  public IssueStatus getStatus() {
    return (IssueStatus)SynchroAPIPINVOKE.Issue_getStatus(swigCPtr);
  }

  /// <summary>
  /// No pending-exception check follows here, the same as for the priority and send-email setters.
  /// </summary>
  public void setStatus(IssueStatus value) {
    SynchroAPIPINVOKE.Issue_setStatus(swigCPtr, (int)value);
  }

  public IssuePriority getPriority() {
    return (IssuePriority)SynchroAPIPINVOKE.Issue_getPriority(swigCPtr);
  }

  public void setPriority(IssuePriority value) {
    SynchroAPIPINVOKE.Issue_setPriority(swigCPtr, (int)value);
  }

  public String getTitle() {
    return new String(SynchroAPIPINVOKE.Issue_getTitle(swigCPtr), true);
  }

  public void setTitle(String value) {
    SynchroAPIPINVOKE.Issue_setTitle(swigCPtr, String.getCPtr(value));
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public String getDescription() {
    return new String(SynchroAPIPINVOKE.Issue_getDescription(swigCPtr), true);
  }

  public void setDescription(String value) {
    SynchroAPIPINVOKE.Issue_setDescription(swigCPtr, String.getCPtr(value));
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getSendEmail() {
    return SynchroAPIPINVOKE.Issue_getSendEmail(swigCPtr);
  }

  public void setSendEmail(bool value) {
    SynchroAPIPINVOKE.Issue_setSendEmail(swigCPtr, value);
  }

  public IIDArray getTasks() {
    return new IIDArray(SynchroAPIPINVOKE.Issue_getTasks(swigCPtr), true);
  }

  public void addTask(ID id) {
    SynchroAPIPINVOKE.Issue_addTask(swigCPtr, ID.getCPtr(id));
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native result is held until the pending check runs, so a recorded native error is thrown
  /// instead of the returned flag.
  /// </summary>
  public bool removeTask(ID id) {
    bool ret = SynchroAPIPINVOKE.Issue_removeTask(swigCPtr, ID.getCPtr(id));
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Clears every linked task in one native call, with no pending-exception check.
  /// </summary>
  public void removeAllTasks() {
    SynchroAPIPINVOKE.Issue_removeAllTasks(swigCPtr);
  }

  public IIDArray getResources() {
    return new IIDArray(SynchroAPIPINVOKE.Issue_getResources(swigCPtr), true);
  }

  public void addResource(ID id) {
    SynchroAPIPINVOKE.Issue_addResource(swigCPtr, ID.getCPtr(id));
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool removeResource(ID id) {
    bool ret = SynchroAPIPINVOKE.Issue_removeResource(swigCPtr, ID.getCPtr(id));
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void removeAllResources() {
    SynchroAPIPINVOKE.Issue_removeAllResources(swigCPtr);
  }

  /// <summary>
  /// 3D entities follow the same get, add, remove and removeAll pattern as tasks and resources.
  /// </summary>
  public IIDArray get3DEntities() {
    return new IIDArray(SynchroAPIPINVOKE.Issue_get3DEntities(swigCPtr), true);
  }

  public void add3DEntity(ID id) {
    SynchroAPIPINVOKE.Issue_add3DEntity(swigCPtr, ID.getCPtr(id));
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool remove3DEntity(ID id) {
    bool ret = SynchroAPIPINVOKE.Issue_remove3DEntity(swigCPtr, ID.getCPtr(id));
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void removeAll3DEntities() {
    SynchroAPIPINVOKE.Issue_removeAll3DEntities(swigCPtr);
  }

  /// <summary>
  /// The viewpoint is a single ID rather than a list, so it has a getter and setter instead of add
  /// and remove.
  /// </summary>
  public ID getViewpoint() {
    return new ID(SynchroAPIPINVOKE.Issue_getViewpoint(swigCPtr), true);
  }

  public void setViewpoint(ID value) {
    SynchroAPIPINVOKE.Issue_setViewpoint(swigCPtr, ID.getCPtr(value));
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Documents use the same list pattern, although the getter is named getDocumentIDs.
  /// </summary>
  public IIDArray getDocumentIDs() {
    return new IIDArray(SynchroAPIPINVOKE.Issue_getDocumentIDs(swigCPtr), true);
  }

  public void addDocument(ID id) {
    SynchroAPIPINVOKE.Issue_addDocument(swigCPtr, ID.getCPtr(id));
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool removeDocument(ID id) {
    bool ret = SynchroAPIPINVOKE.Issue_removeDocument(swigCPtr, ID.getCPtr(id));
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void removeAllDocuments() {
    SynchroAPIPINVOKE.Issue_removeAllDocuments(swigCPtr);
  }
}

}
