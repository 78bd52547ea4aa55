/*
 * Wraps one native issue record and reads its fields through GarsatoAPIPINVOKE: identifiers, user
 * IDs, timestamps, status and priority, text, an email flag, and lists of linked task, resource,
 * entity and document IDs. Every getter forwards swigCPtr; object results come back as new owning
 * wrappers, while bool values and enum casts return directly. Linked items arrive as IIDArray
 * lists of IDs, which callers can test with contains or walk with size and at.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;

public class IIssue : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IIssue(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IIssue obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(IIssue obj) {
    if (obj != null) {
      // Releasing a non-owning wrapper throws, because the pointer it holds was never this
      // wrapper's to hand on.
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

  ~IIssue() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GarsatoAPIPINVOKE.delete_IIssue(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public IIssue() : this(GarsatoAPIPINVOKE.new_IIssue__SWIG_0(), true) {
  }

  public IIssue(IIssue other) : this(GarsatoAPIPINVOKE.new_IIssue__SWIG_1(IIssue.getCPtr(other)), true) {
    // Passing null copies from a zero handle; whatever the native side does with it, a stored
    // error is rethrown here.
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isValid() {
    bool ret = GarsatoAPIPINVOKE.IIssue_isValid(swigCPtr);
    return ret;
  }

  public void copy(IIssue other) {
    GarsatoAPIPINVOKE.IIssue_copy(swigCPtr, IIssue.getCPtr(other));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public ID getID() {
    ID ret = new ID(GarsatoAPIPINVOKE.IIssue_getID(swigCPtr), true);
    return ret;
  }

  public String getCode() {
    String ret = new String(GarsatoAPIPINVOKE.IIssue_getCode(swigCPtr), true);
    return ret;
  }

  public ID getCreatedUserID() {
    ID ret = new ID(GarsatoAPIPINVOKE.IIssue_getCreatedUserID(swigCPtr), true);
    return ret;
  }

  public ID getUpdatedUserID() {
    ID ret = new ID(GarsatoAPIPINVOKE.IIssue_getUpdatedUserID(swigCPtr), true);
    return ret;
  }

  public ID getResponsibleUserID() {
    ID ret = new ID(GarsatoAPIPINVOKE.IIssue_getResponsibleUserID(swigCPtr), true);
    return ret;
  }

  public DateTime getCreatedTimestamp() {
    // DateTime resolves to the Garsato type of that name, since the namespace's own members win
    // over the using directive; it wraps native memory, unlike System.DateTime.
    DateTime ret = new DateTime(GarsatoAPIPINVOKE.IIssue_getCreatedTimestamp(swigCPtr), true);
    return ret;
  }

  public DateTime getUpdatedTimestamp() {
    DateTime ret = new DateTime(GarsatoAPIPINVOKE.IIssue_getUpdatedTimestamp(swigCPtr), true);
    return ret;
  }

  public IssueStatus getStatus() {
    // Casting an int to an enum never fails, so an unnamed status value passes through as a bare
    // number.
    IssueStatus ret = (IssueStatus)GarsatoAPIPINVOKE.IIssue_getStatus(swigCPtr);
    return ret;
  }

  public IssuePriority getPriority() {
    IssuePriority ret = (IssuePriority)GarsatoAPIPINVOKE.IIssue_getPriority(swigCPtr);
    return ret;
  }

  public String getTitle() {
    String ret = new String(GarsatoAPIPINVOKE.IIssue_getTitle(swigCPtr), true);
    return ret;
  }

  public String getDescription() {
    String ret = new String(GarsatoAPIPINVOKE.IIssue_getDescription(swigCPtr), true);
    return ret;
  }

  public bool getSendEmail() {
    bool ret = GarsatoAPIPINVOKE.IIssue_getSendEmail(swigCPtr);
    return ret;
  }

  public IIDArray getTasks() {
    // Each call builds a new owning IIDArray, so repeated calls give separate wrappers that must
    // each be disposed or left to finalization.
    IIDArray ret = new IIDArray(GarsatoAPIPINVOKE.IIssue_getTasks(swigCPtr), true);
    return ret;
  }

  public IIDArray getResources() {
    IIDArray ret = new IIDArray(GarsatoAPIPINVOKE.IIssue_getResources(swigCPtr), true);
    return ret;
  }

  public IIDArray get3DEntities() {
    IIDArray ret = new IIDArray(GarsatoAPIPINVOKE.IIssue_get3DEntities(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The position is returned as an ID wrapper, not as coordinates.
  /// </summary>
  public ID getPosition() {
    ID ret = new ID(GarsatoAPIPINVOKE.IIssue_getPosition(swigCPtr), true);
    return ret;
  }

  public IIDArray getDocumentIDs() {
    IIDArray ret = new IIDArray(GarsatoAPIPINVOKE.IIssue_getDocumentIDs(swigCPtr), true);
    return ret;
  }

}

}
