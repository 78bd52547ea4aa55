/*
 * Wraps a native folder and reads its ID, type, title, description, creation and update times and
 * users, subfolders and documents through one handle. Ownership and disposal follow the shared
 * wrapper scheme. Every object result is a new wrapper flagged as owner, so a folder tree walked
 * through getSubFolders produces a set of wrappers that each need disposing.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;

public class IFolder : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IFolder(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IFolder obj) {
    // Null becomes a zero handle so native functions receive a null folder pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(IFolder obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Ownership is dropped before Dispose, leaving the native folder for the holder of the
      // returned pointer.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~IFolder() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock and the zero-handle check let Dispose run from user code and the finalizer without
    // deleting twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GarsatoAPIPINVOKE.delete_IFolder(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public IFolder() : this(GarsatoAPIPINVOKE.new_IFolder__SWIG_0(), true) {
  }

  public IFolder(IFolder other) : this(GarsatoAPIPINVOKE.new_IFolder__SWIG_1(IFolder.getCPtr(other)), true) {
    // A failed native copy is reported by rethrowing its pending exception here.
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isValid() {
    return GarsatoAPIPINVOKE.IFolder_isValid(swigCPtr);
  }

  public void copy(IFolder other) {
    GarsatoAPIPINVOKE.IFolder_copy(swigCPtr, IFolder.getCPtr(other));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public ID getID() {
    return new ID(GarsatoAPIPINVOKE.IFolder_getID(swigCPtr), true);
  }

  public DocumentType getType() {
    // The native int is cast to DocumentType without validation, so out-of-range values keep their
    // raw number.
    return (DocumentType)GarsatoAPIPINVOKE.IFolder_getType(swigCPtr);
  }

  public String getTitle() {
    return new String(GarsatoAPIPINVOKE.IFolder_getTitle(swigCPtr), true);
  }

  public String getDescription() {
    return new String(GarsatoAPIPINVOKE.IFolder_getDescription(swigCPtr), true);
  }

  public DateTime getCreatedTimestamp() {
    // DateTime here is constructed from a pointer and an ownership flag, so it is a wrapper type
    // rather than System.DateTime; each call yields a new owning instance.
    return new DateTime(GarsatoAPIPINVOKE.IFolder_getCreatedTimestamp(swigCPtr), true);
  }

  public DateTime getUpdatedTimestamp() {
    return new DateTime(GarsatoAPIPINVOKE.IFolder_getUpdatedTimestamp(swigCPtr), true);
  }

  public ID getCreatedUserID() {
    return new ID(GarsatoAPIPINVOKE.IFolder_getCreatedUserID(swigCPtr), true);
  }

  public ID getUpdatedUserID() {
    return new ID(GarsatoAPIPINVOKE.IFolder_getUpdatedUserID(swigCPtr), true);
  }

  public IFolderArray getSubFolders() {
    // Each call wraps the subfolder list in a new owning IFolderArray, and repeated calls do not
    // share one wrapper.
    return new IFolderArray(GarsatoAPIPINVOKE.IFolder_getSubFolders(swigCPtr), true);
  }

  public IDocumentArray getDocuments() {
    // Documents come back as a new owning IDocumentArray per call, disposed independently of this
    // folder.
    return new IDocumentArray(GarsatoAPIPINVOKE.IFolder_getDocuments(swigCPtr), true);
  }

}

}
