/*
 * Wraps a native list of documents with counting, indexed access and lookup by ID. Each call
 * passes swigCPtr to a SynchroAPIPINVOKE entry point. at and find wrap the returned pointer in a
 * new IDocument with ownership set, so every element fetched is a separate wrapper whose Dispose
 * calls delete_IDocument on that pointer.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;

public class IDocumentArray : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IDocumentArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IDocumentArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(IDocumentArray obj) {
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

  ~IDocumentArray() {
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
          SynchroAPIPINVOKE.delete_IDocumentArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public IDocumentArray() : this(SynchroAPIPINVOKE.new_IDocumentArray__SWIG_0(), true) {
  }

  public IDocumentArray(IDocumentArray other) : this(SynchroAPIPINVOKE.new_IDocumentArray__SWIG_1(IDocumentArray.getCPtr(other)), true) {
if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overwrites this array's native contents from other in place. The wrapper and its ownership
  /// flag stay unchanged.
  /// </summary>
  public void copy(IDocumentArray other) {
    SynchroAPIPINVOKE.IDocumentArray_copy(swigCPtr, IDocumentArray.getCPtr(other));
if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// size, at and find are virtual, so a subclass can change how they are answered. Dispose(bool)
  /// is virtual too.
  /// </summary>
  public virtual int size() {
    return SynchroAPIPINVOKE.IDocumentArray_size(swigCPtr);
  }

  public virtual IDocument at(int index) {
    IDocument ret = new IDocument(SynchroAPIPINVOKE.IDocumentArray_at(swigCPtr, index), true);
    return ret;
  }

  /// <summary>
  /// A null id reaches native code as IntPtr.Zero through ID.getCPtr.
  /// </summary>
  public virtual IDocument find(ID id) {
    IDocument ret = new IDocument(SynchroAPIPINVOKE.IDocumentArray_find(swigCPtr, ID.getCPtr(id)), true);
if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
