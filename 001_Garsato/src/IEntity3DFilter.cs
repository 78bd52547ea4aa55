/*
 * Wraps a native filter definition and reads its identity, mode, polarity, sub-filters and two
 * parallel sets of display settings through one handle. One set covers the Filtered state and the
 * other the UnFiltered state. Each set has visibility, two use-original switches, a color and a
 * transparency, and each value is read by its own native call. Object results come back as new
 * wrappers flagged as owner, while enums and primitives are returned by value. Ownership and
 * disposal follow the same scheme as the other wrappers.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;

public class IEntity3DFilter : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IEntity3DFilter(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IEntity3DFilter obj) {
    // Null becomes a zero handle, which lets callers pass an absent filter to native functions
    // such as copy.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(IEntity3DFilter obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing ownership before Dispose keeps the native filter alive and hands its pointer to
      // the caller.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~IEntity3DFilter() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes; a borrowed one just drops its handle, leaving the native
        // object to its owner.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GarsatoAPIPINVOKE.delete_IEntity3DFilter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public IEntity3DFilter() : this(GarsatoAPIPINVOKE.new_IEntity3DFilter__SWIG_0(), true) {
  }

  public IEntity3DFilter(IEntity3DFilter other) : this(GarsatoAPIPINVOKE.new_IEntity3DFilter__SWIG_1(IEntity3DFilter.getCPtr(other)), true) {
    // After construction, a native error reported as pending is turned into a managed exception
    // here.
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isValid() {
    return GarsatoAPIPINVOKE.IEntity3DFilter_isValid(swigCPtr);
  }

  public void copy(IEntity3DFilter other) {
    GarsatoAPIPINVOKE.IEntity3DFilter_copy(swigCPtr, IEntity3DFilter.getCPtr(other));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public ID getID() {
    return new ID(GarsatoAPIPINVOKE.IEntity3DFilter_getID(swigCPtr), true);
  }

  public ID getUserID() {
    return new ID(GarsatoAPIPINVOKE.IEntity3DFilter_getUserID(swigCPtr), true);
  }

  public String getName() {
    return new String(GarsatoAPIPINVOKE.IEntity3DFilter_getName(swigCPtr), true);
  }

  public ID getCompanyID() {
    return new ID(GarsatoAPIPINVOKE.IEntity3DFilter_getCompanyID(swigCPtr), true);
  }

  public FilterMode getFilterMode() {
    // The native int is cast with no range check; a value outside FilterMode keeps its raw number
    // inside the enum.
    return (FilterMode)GarsatoAPIPINVOKE.IEntity3DFilter_getFilterMode(swigCPtr);
  }

  public IResourcesSubFilter getResourcesFilter() {
    // Each call returns a new owning wrapper around the sub-filter pointer, so repeated calls give
    // separate objects to dispose.
    return new IResourcesSubFilter(GarsatoAPIPINVOKE.IEntity3DFilter_getResourcesFilter(swigCPtr), true);
  }

  public IEntity3DSubFilter get3DFilter() {
    return new IEntity3DSubFilter(GarsatoAPIPINVOKE.IEntity3DFilter_get3DFilter(swigCPtr), true);
  }

  public FilterPolarity getPolarity() {
    // Same unchecked int-to-enum cast as getFilterMode, here into FilterPolarity.
    return (FilterPolarity)GarsatoAPIPINVOKE.IEntity3DFilter_getPolarity(swigCPtr);
  }

  public bool getFilteredVisible() {
    return GarsatoAPIPINVOKE.IEntity3DFilter_getFilteredVisible(swigCPtr);
  }

  public bool getFilteredUseOriginalColor() {
    return GarsatoAPIPINVOKE.IEntity3DFilter_getFilteredUseOriginalColor(swigCPtr);
  }

  public bool getFilteredUseOriginalTransparency() {
    return GarsatoAPIPINVOKE.IEntity3DFilter_getFilteredUseOriginalTransparency(swigCPtr);
  }

  public ColorRGB getFilteredColor() {
    // The color comes back as a ColorRGB wrapper flagged as owner, not as a value copied into
    // managed memory.
    return new ColorRGB(GarsatoAPIPINVOKE.IEntity3DFilter_getFilteredColor(swigCPtr), true);
  }

  public int getFilteredTransparency() {
    // Transparency is a plain int from native code; this wrapper imposes no range on it.
    return GarsatoAPIPINVOKE.IEntity3DFilter_getFilteredTransparency(swigCPtr);
  }

  public bool getUnFilteredVisible() {
    // The UnFiltered getters mirror the Filtered ones and use separate native calls, so the two
    // sets are read independently.
    return GarsatoAPIPINVOKE.IEntity3DFilter_getUnFilteredVisible(swigCPtr);
  }

  public bool getUnFilteredUseOriginalColor() {
    return GarsatoAPIPINVOKE.IEntity3DFilter_getUnFilteredUseOriginalColor(swigCPtr);
  }

  public bool getUnFilteredUseOriginalTransparency() {
    return GarsatoAPIPINVOKE.IEntity3DFilter_getUnFilteredUseOriginalTransparency(swigCPtr);
  }

  public ColorRGB getUnFilteredColor() {
    return new ColorRGB(GarsatoAPIPINVOKE.IEntity3DFilter_getUnFilteredColor(swigCPtr), true);
  }

  public int getUnFilteredTransparency() {
    return GarsatoAPIPINVOKE.IEntity3DFilter_getUnFilteredTransparency(swigCPtr);
  }

}

}
