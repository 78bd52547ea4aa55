/*
 * Wraps a native document record and reads its ID, code, time, file name, URL, description, user
 * ID, external flag and length. Object getters each wrap their native result in a new owning
 * String, ID or DateTime wrapper. String and DateTime resolve to types in this namespace, because
 * System.String and System.DateTime have no constructor taking a pointer and a bool. Primitive
 * getters return native values directly.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;

public class IDocument : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IDocument(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IDocument obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(IDocument obj) {
    if (obj != null) {      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~IDocument() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Ownership is dropped before the delete runs. Even if the native delete call throws, a later
  /// Dispose or the finalizer will not try to delete again.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SynchroAPIPINVOKE.delete_IDocument(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public IDocument() : this(SynchroAPIPINVOKE.new_IDocument__SWIG_0(), true) {
  }

  /// <summary>
  /// A null other is sent as IntPtr.Zero. Any error native code records for it surfaces as the
  /// retrieved pending exception right after construction.
  /// </summary>
  public IDocument(IDocument other) : this(SynchroAPIPINVOKE.new_IDocument__SWIG_1(IDocument.getCPtr(other)), true) {
if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isValid() {
    return SynchroAPIPINVOKE.IDocument_isValid(swigCPtr);
  }

  public void copy(IDocument other) {
    SynchroAPIPINVOKE.IDocument_copy(swigCPtr, IDocument.getCPtr(other));
if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public ID getID() {
    ID ret = new ID(SynchroAPIPINVOKE.IDocument_getID(swigCPtr), true);
    return ret;
  }

  public String getDocumentCode() {
    String ret = new String(SynchroAPIPINVOKE.IDocument_getDocumentCode(swigCPtr), true);
    return ret;
  }

  public DateTime getTime() {
    DateTime ret = new DateTime(SynchroAPIPINVOKE.IDocument_getTime(swigCPtr), true);
    return ret;
  }

  public String getFileName() {
    String ret = new String(SynchroAPIPINVOKE.IDocument_getFileName(swigCPtr), true);
    return ret;
  }

  public String getURL() {
    String ret = new String(SynchroAPIPINVOKE.IDocument_getURL(swigCPtr), true);
    return ret;
  }

  public String getDescription() {
    String ret = new String(SynchroAPIPINVOKE.IDocument_getDescription(swigCPtr), true);
    return ret;
  }

  public ID getUserID() {
    ID ret = new ID(SynchroAPIPINVOKE.IDocument_getUserID(swigCPtr), true);
    return ret;
  }

  public bool getExternalDocument() {
    return SynchroAPIPINVOKE.IDocument_getExternalDocument(swigCPtr);
  }

  /// <summary>
  /// The length is returned as a ulong, so values beyond int range pass through here without
  /// truncation.
  /// </summary>
  public ulong getDocumentLength() {
    return SynchroAPIPINVOKE.IDocument_getDocumentLength(swigCPtr);
  }

}

}
