/*
 * Wraps a native document record whose fields are read and written through paired get/set calls on
 * GarsatoAPIPINVOKE: two ID values, a document code, a time, a file name, a URL, a description and
 * an external flag. Getters for object-valued fields wrap the returned pointer in a new wrapper
 * built with ownership true, so each result must be disposed on its own. Setters pass the
 * argument's handle, which is zero for null, and then rethrow any exception the native side left
 * pending. Plain-valued fields such as the bool and the length move by value and skip the
 * exception check.
 */
namespace Garsato {
using System;
using System.Runtime.InteropServices;

public class Document : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Document(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Document obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(Document obj) {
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

  ~Document() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GarsatoAPIPINVOKE.delete_Document(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// create and the parameterless constructor call different native entry points. Both wrap the
  /// result with ownership true, so either instance deletes its native object on Dispose.
  /// </summary>
  public static Document create() {
    Document ret = new Document(GarsatoAPIPINVOKE.Document_create(), true);
    return ret;
  }

  public Document() : this(GarsatoAPIPINVOKE.new_Document__SWIG_0(), true) {
  }

  /// <summary>
  /// Pass another Document to build a new native object from it. A pending native exception is
  /// rethrown only after the wrapper has been constructed and owns its pointer.
  /// </summary>
  public Document(Document other) : this(GarsatoAPIPINVOKE.new_Document__SWIG_1(Document.getCPtr(other)), true) {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void copy(Document other) {
    GarsatoAPIPINVOKE.Document_copy(swigCPtr, Document.getCPtr(other));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void generateIDs() {
    GarsatoAPIPINVOKE.Document_generateIDs(swigCPtr);
  }

  public ID getID() {
    ID ret = new ID(GarsatoAPIPINVOKE.Document_getID(swigCPtr), true);
    return ret;
  }

  public void setID(ID value) {
    GarsatoAPIPINVOKE.Document_setID(swigCPtr, ID.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// String here is not System.String, which has no constructor taking a pointer and an ownership
  /// flag. It resolves to a wrapper type in this namespace that owns the returned native string.
  /// </summary>
  public String getDocumentCode() {
    String ret = new String(GarsatoAPIPINVOKE.Document_getDocumentCode(swigCPtr), true);
    return ret;
  }

  public void setDocumentCode(String value) {
    GarsatoAPIPINVOKE.Document_setDocumentCode(swigCPtr, String.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public DateTime getTime() {
    DateTime ret = new DateTime(GarsatoAPIPINVOKE.Document_getTime(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Thanks to the implicit conversion on the wrapper DateTime, a System.DateTime can be passed
  /// here. The temporary native object created for it lasts until its finalizer runs.
  /// </summary>
  public void setTime(DateTime value) {
    GarsatoAPIPINVOKE.Document_setTime(swigCPtr, DateTime.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public String getFileName() {
    String ret = new String(GarsatoAPIPINVOKE.Document_getFileName(swigCPtr), true);
    return ret;
  }

  public void setFileName(String value) {
    GarsatoAPIPINVOKE.Document_setFileName(swigCPtr, String.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public String getURL() {
    String ret = new String(GarsatoAPIPINVOKE.Document_getURL(swigCPtr), true);
    return ret;
  }

  public void setURL(String value) {
    GarsatoAPIPINVOKE.Document_setURL(swigCPtr, String.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public String getDescription() {
    String ret = new String(GarsatoAPIPINVOKE.Document_getDescription(swigCPtr), true);
    return ret;
  }

  public void setDescription(String value) {
    GarsatoAPIPINVOKE.Document_setDescription(swigCPtr, String.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public ID getUserID() {
    ID ret = new ID(GarsatoAPIPINVOKE.Document_getUserID(swigCPtr), true);
    return ret;
  }

  public void setUserID(ID value) {
    GarsatoAPIPINVOKE.Document_setUserID(swigCPtr, ID.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getExternalDocument() {
    bool ret = GarsatoAPIPINVOKE.Document_getExternalDocument(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The bool goes straight to the native call with no pending-exception check, unlike the setters
  /// that take wrapper objects.
  /// </summary>
  public void setExternalDocument(bool value) {
    GarsatoAPIPINVOKE.Document_setExternalDocument(swigCPtr, value);
  }

  /// <summary>
  /// Comes back as a ulong directly from the native call, and this class offers no matching setter.
  /// </summary>
  public ulong getDocumentLength() {
    ulong ret = GarsatoAPIPINVOKE.Document_getDocumentLength(swigCPtr);
    return ret;
  }

}

}
