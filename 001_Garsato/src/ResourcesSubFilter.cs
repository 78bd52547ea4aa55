/*
 * Wraps a native sub-filter that holds an in-use flag, a FilterPolarity and a set of resource IDs,
 * all stored natively and changed through GarsatoAPIPINVOKE. Resources are added, removed by ID,
 * or cleared together. Ownership and disposal follow the same swigCMemOwn rules as the other
 * wrappers, and calls that take another wrapper rethrow any pending native exception.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;

public class ResourcesSubFilter : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, this wrapper deletes the native filter on Dispose or finalization; cleared first so
  /// the delete happens once.
  /// </summary>
  protected bool swigCMemOwn;

  internal ResourcesSubFilter(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ResourcesSubFilter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws for a borrowed wrapper; otherwise clears ownership before Dispose, so the returned
  /// handle stays valid for its new owner.
  /// </summary>
  internal static HandleRef swigRelease(ResourcesSubFilter obj) {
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

  ~ResourcesSubFilter() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locked and guarded by the zero-handle check, so a second Dispose or a later finalizer run does
  /// nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GarsatoAPIPINVOKE.delete_ResourcesSubFilter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static ResourcesSubFilter create() {
    return new ResourcesSubFilter(GarsatoAPIPINVOKE.ResourcesSubFilter_create(), true);
  }

  public ResourcesSubFilter() : this(GarsatoAPIPINVOKE.new_ResourcesSubFilter__SWIG_0(), true) {
  }

  /// <summary>
  /// A null other is sent as a zero handle; a native error is rethrown only after this wrapper
  /// already owns the returned pointer.
  /// </summary>
  public ResourcesSubFilter(ResourcesSubFilter other) : this(GarsatoAPIPINVOKE.new_ResourcesSubFilter__SWIG_1(ResourcesSubFilter.getCPtr(other)), true) {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void copy(ResourcesSubFilter other) {
    GarsatoAPIPINVOKE.ResourcesSubFilter_copy(swigCPtr, ResourcesSubFilter.getCPtr(other));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void generateIDs() {
    GarsatoAPIPINVOKE.ResourcesSubFilter_generateIDs(swigCPtr);
  }

  public ID getID() {
    return new ID(GarsatoAPIPINVOKE.ResourcesSubFilter_getID(swigCPtr), true);
  }

  public void setID(ID value) {
    GarsatoAPIPINVOKE.ResourcesSubFilter_setID(swigCPtr, ID.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A plain bool round trip with no logic on the managed side.
  /// </summary>
  public bool getInUse() {
    bool ret = GarsatoAPIPINVOKE.ResourcesSubFilter_getInUse(swigCPtr);
    return ret;
  }

  public void setInUse(bool value) {
    GarsatoAPIPINVOKE.ResourcesSubFilter_setInUse(swigCPtr, value);
  }

  /// <summary>
  /// The native int is cast to FilterPolarity without checking that it names a defined member.
  /// </summary>
  public FilterPolarity getPolarity() {
    FilterPolarity ret = (FilterPolarity)GarsatoAPIPINVOKE.ResourcesSubFilter_getPolarity(swigCPtr);
    return ret;
  }

  public void setPolarity(FilterPolarity value) {
    GarsatoAPIPINVOKE.ResourcesSubFilter_setPolarity(swigCPtr, (int)value);
  }

  /// <summary>
  /// A null id is sent as a zero handle; any error the native call reports is rethrown by the check
  /// that follows.
  /// </summary>
  public void addResource(ID id) {
    GarsatoAPIPINVOKE.ResourcesSubFilter_addResource(swigCPtr, ID.getCPtr(id));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeResource(ID id) {
    GarsatoAPIPINVOKE.ResourcesSubFilter_removeResource(swigCPtr, ID.getCPtr(id));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Clears every resource in one call, with no pending-exception check because no wrapper is
  /// passed.
  /// </summary>
  public void removeAllResources() {
    GarsatoAPIPINVOKE.ResourcesSubFilter_removeAllResources(swigCPtr);
  }

}

}
