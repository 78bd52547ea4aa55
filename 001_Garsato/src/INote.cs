/*
 * Wraps a native note record, giving read access to its ID, subject, text, the IDs of the creating
 * and updating users, and two timestamps. Lifetime follows the pattern of the other wrappers: an
 * owned native pointer is deleted once by Dispose or the finalizer, and swigRelease can hand the
 * pointer off without deleting it.
 */
using System;
using System.Runtime.InteropServices;

namespace Garsato {

public class INote : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal INote(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(INote obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(INote obj) {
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

  ~INote() {
    Dispose(false);
  }

  /// <summary>
  /// Suppressing finalization after an explicit dispose stops the finalizer from running
  /// Dispose(false) later on a handle that is already zero.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SynchroAPIPINVOKE.delete_INote(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public INote() : this(SynchroAPIPINVOKE.new_INote__SWIG_0(), true) {
  }

  /// <summary>
  /// Passing null sends a zero handle to the native copy constructor; any error it raises is
  /// rethrown by the next line.
  /// </summary>
  public INote(INote other) : this(SynchroAPIPINVOKE.new_INote__SWIG_1(INote.getCPtr(other)), true) {
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isValid() {
    bool ret = SynchroAPIPINVOKE.INote_isValid(swigCPtr);
    return ret;
  }

  public void copy(INote other) {
    SynchroAPIPINVOKE.INote_copy(swigCPtr, INote.getCPtr(other));
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public ID getID() {
    // Each call returns a new owning ID wrapper, so two calls give two separate managed objects.
    ID ret = new ID(SynchroAPIPINVOKE.INote_getID(swigCPtr), true);
    return ret;
  }

  public String getSubject() {
    String ret = new String(SynchroAPIPINVOKE.INote_getSubject(swigCPtr), true);
    return ret;
  }

  public String getText() {
    String ret = new String(SynchroAPIPINVOKE.INote_getText(swigCPtr), true);
    return ret;
  }

  public ID getCreatedUserID() {
    ID ret = new ID(SynchroAPIPINVOKE.INote_getCreatedUserID(swigCPtr), true);
    return ret;
  }

  public ID getUpdatedUserID() {
    ID ret = new ID(SynchroAPIPINVOKE.INote_getUpdatedUserID(swigCPtr), true);
    return ret;
  }

  public DateTime getCreatedTimestamp() {
    // DateTime here takes a native pointer and an ownership flag, so it is this library's wrapper
    // type; name lookup prefers it over System.DateTime from the using directive.
    DateTime ret = new DateTime(SynchroAPIPINVOKE.INote_getCreatedTimestamp(swigCPtr), true);
    return ret;
  }

  public DateTime getUpdatedTimestamp() {
    DateTime ret = new DateTime(SynchroAPIPINVOKE.INote_getUpdatedTimestamp(swigCPtr), true);
    return ret;
  }

}

}
