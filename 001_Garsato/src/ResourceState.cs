/*
 * Wraps a native resource-state object that holds a name, a colour, transparency settings, a
 * visibility flag, an RSType and a list of sub-states, each read and written through
 * GarsatoAPIPINVOKE. Sub-states are themselves ResourceState wrappers, so states can nest to any
 * depth the native side allows. Lifetime handling matches the other wrappers: an owned wrapper
 * deletes its native object once, through Dispose or the finalizer, and swigRelease transfers that
 * duty to another owner.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;

public class ResourceState : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native state; cleared before the delete so it never runs twice.
  /// </summary>
  protected bool swigCMemOwn;

  internal ResourceState(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ResourceState obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Gives the pointer away: throws if not owned, otherwise clears ownership so the following
  /// Dispose only zeroes the handle.
  /// </summary>
  internal static HandleRef swigRelease(ResourceState obj) {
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

  ~ResourceState() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock and zero-handle check make Dispose safe to call again; only the first call on an
  /// owned wrapper reaches delete_ResourceState.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GarsatoAPIPINVOKE.delete_ResourceState(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static ResourceState create() {
    return new ResourceState(GarsatoAPIPINVOKE.ResourceState_create(), true);
  }

  public ResourceState() : this(GarsatoAPIPINVOKE.new_ResourceState__SWIG_0(), true) {
  }

  /// <summary>
  /// A null other is sent as a zero handle; any native error is rethrown after this wrapper has
  /// taken ownership of the returned pointer.
  /// </summary>
  public ResourceState(ResourceState other) : this(GarsatoAPIPINVOKE.new_ResourceState__SWIG_1(ResourceState.getCPtr(other)), true) {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void copy(ResourceState other) {
    GarsatoAPIPINVOKE.ResourceState_copy(swigCPtr, ResourceState.getCPtr(other));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void generateIDs() {
    GarsatoAPIPINVOKE.ResourceState_generateIDs(swigCPtr);
  }

  public ID getID() {
    return new ID(GarsatoAPIPINVOKE.ResourceState_getID(swigCPtr), true);
  }

  public void setID(ID value) {
    GarsatoAPIPINVOKE.ResourceState_setID(swigCPtr, ID.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public String getName() {
    return new String(GarsatoAPIPINVOKE.ResourceState_getName(swigCPtr), true);
  }

  public void setName(String value) {
    GarsatoAPIPINVOKE.ResourceState_setName(swigCPtr, String.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new ColorRGB wrapper over the native colour, with the ownership flag set.
  /// </summary>
  public ColorRGB getColor() {
    return new ColorRGB(GarsatoAPIPINVOKE.ResourceState_getColor(swigCPtr), true);
  }

  public void setColor(ColorRGB value) {
    GarsatoAPIPINVOKE.ResourceState_setColor(swigCPtr, ColorRGB.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Paired with the transparency value below; how the two interact is decided natively.
  /// </summary>
  public bool getUseOriginalTransparency() {
    bool ret = GarsatoAPIPINVOKE.ResourceState_getUseOriginalTransparency(swigCPtr);
    return ret;
  }

  public void setUseOriginalTransparency(bool value) {
    GarsatoAPIPINVOKE.ResourceState_setUseOriginalTransparency(swigCPtr, value);
  }

  /// <summary>
  /// Passed and returned as a raw int; no bounds are enforced in this wrapper.
  /// </summary>
  public int getTransparency() {
    int ret = GarsatoAPIPINVOKE.ResourceState_getTransparency(swigCPtr);
    return ret;
  }

  public void setTransparency(int value) {
    GarsatoAPIPINVOKE.ResourceState_setTransparency(swigCPtr, value);
  }

  public bool getVisible() {
    bool ret = GarsatoAPIPINVOKE.ResourceState_getVisible(swigCPtr);
    return ret;
  }

  public void setVisible(bool value) {
    GarsatoAPIPINVOKE.ResourceState_setVisible(swigCPtr, value);
  }

  /// <summary>
  /// The native int is cast to RSType without checking that it is a defined member.
  /// </summary>
  public RSType getType() {
    RSType ret = (RSType)GarsatoAPIPINVOKE.ResourceState_getType(swigCPtr);
    return ret;
  }

  public void setType(RSType value) {
    GarsatoAPIPINVOKE.ResourceState_setType(swigCPtr, (int)value);
  }

  public IResourceStateArray getSubStates() {
    return new IResourceStateArray(GarsatoAPIPINVOKE.ResourceState_getSubStates(swigCPtr), true);
  }

  /// <summary>
  /// Passes the handle of state, or a zero handle for null; the state's own wrapper keeps its
  /// ownership flag, since swigRelease is not used here.
  /// </summary>
  public void addSubState(ResourceState state) {
    GarsatoAPIPINVOKE.ResourceState_addSubState(swigCPtr, ResourceState.getCPtr(state));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The only remove call in these files that returns a result. It is read before the
  /// pending-exception check, so a native error is thrown instead of returning the bool.
  /// </summary>
  public bool removeSubState(ID id) {
    bool ret = GarsatoAPIPINVOKE.ResourceState_removeSubState(swigCPtr, ID.getCPtr(id));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void removeAllSubStates() {
    // No argument wrapper, so no exception check follows.
    GarsatoAPIPINVOKE.ResourceState_removeAllSubStates(swigCPtr);
  }

}

}
