/*
 * Wraps a native viewpoint record, holding an ID, name, description, URL, camera, focus time, two
 * enable flags and sets of cutting-plane and filter IDs, and forwards every accessor to
 * GarsatoAPIPINVOKE with the stored handle. Ownership and disposal follow the same flag-and-handle
 * scheme as the other wrappers: Dispose deletes the native object only when owned, then zeroes the
 * handle. Getters return new owning wrappers that the caller disposes. Setters that take a wrapped
 * argument check the pending-exception slot and rethrow a recorded native error.
 */
namespace Garsato {
public class Viewpoint : global::System.IDisposable {
  /// <summary>
  /// Reset to a zero handle on Dispose; every later call passes a null pointer to native code.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// When false, Dispose leaves the native object for another owner to free.
  /// </summary>
  protected bool swigCMemOwn;

  internal Viewpoint(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null argument becomes a zero handle rather than a managed null dereference.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(Viewpoint obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws when this wrapper does not own the object. Otherwise it clears ownership before
  /// Dispose, so the pointer it returns stays valid for the new owner.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef swigRelease(Viewpoint obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  ~Viewpoint() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Clearing the flag before delete_Viewpoint and zeroing the handle afterwards make a second
  /// Dispose a no-op.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GarsatoAPIPINVOKE.delete_Viewpoint(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Both create and the parameterless constructor give an owning wrapper, but each calls a
  /// different native function. Which one to use depends on native behaviour.
  /// </summary>
  public static Viewpoint create() {
    return new Viewpoint(GarsatoAPIPINVOKE.Viewpoint_create(), true);
  }

  public Viewpoint() : this(GarsatoAPIPINVOKE.new_Viewpoint__SWIG_0(), true) {
  }

  /// <summary>
  /// Copies other into a new native object owned by this wrapper. A null other is passed on as a
  /// null pointer.
  /// </summary>
  public Viewpoint(Viewpoint other) : this(GarsatoAPIPINVOKE.new_Viewpoint__SWIG_1(Viewpoint.getCPtr(other)), true) {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overwrites this object's state from other while keeping this handle.
  /// </summary>
  public void copy(Viewpoint other) {
    GarsatoAPIPINVOKE.Viewpoint_copy(swigCPtr, Viewpoint.getCPtr(other));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Assigns identifiers inside the native object. Call getID afterwards to read the result.
  /// </summary>
  public void generateIDs() {
    GarsatoAPIPINVOKE.Viewpoint_generateIDs(swigCPtr);
  }

  /// <summary>
  /// The returned ID wrapper owns its native object and is separate from this viewpoint, so it
  /// should be disposed.
  /// </summary>
  public global::Garsato.ID getID() {
    return new global::Garsato.ID(GarsatoAPIPINVOKE.Viewpoint_getID(swigCPtr), true);
  }

  public void setID(global::Garsato.ID value) {
    GarsatoAPIPINVOKE.Viewpoint_setID(swigCPtr, global::Garsato.ID.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public global::Garsato.String getName() {
    return new global::Garsato.String(GarsatoAPIPINVOKE.Viewpoint_getName(swigCPtr), true);
  }

  public void setName(global::Garsato.String value) {
    GarsatoAPIPINVOKE.Viewpoint_setName(swigCPtr, global::Garsato.String.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The getter returns a CameraHandle while setCamera takes a Camera, so the two are not the same
  /// managed type.
  /// </summary>
  public global::Garsato.CameraHandle getCamera() {
    return new global::Garsato.CameraHandle(GarsatoAPIPINVOKE.Viewpoint_getCamera(swigCPtr), true);
  }

  public void setCamera(global::Garsato.Camera value) {
    GarsatoAPIPINVOKE.Viewpoint_setCamera(swigCPtr, global::Garsato.Camera.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public global::Garsato.DateTime getFocusTime() {
    return new global::Garsato.DateTime(GarsatoAPIPINVOKE.Viewpoint_getFocusTime(swigCPtr), true);
  }

  public void setFocusTime(global::Garsato.DateTime value) {
    GarsatoAPIPINVOKE.Viewpoint_setFocusTime(swigCPtr, global::Garsato.DateTime.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Whether the focus time is applied is stored as a separate flag. setFocusTime alone does not
  /// change it.
  /// </summary>
  public bool getEnableFocusTime() {
    return GarsatoAPIPINVOKE.Viewpoint_getEnableFocusTime(swigCPtr);
  }

  public void setEnableFocusTime(bool value) {
    GarsatoAPIPINVOKE.Viewpoint_setEnableFocusTime(swigCPtr, value);
  }

  /// <summary>
  /// Like the focus-time flag, this is kept apart from the camera value itself.
  /// </summary>
  public bool getEnableCamera() {
    return GarsatoAPIPINVOKE.Viewpoint_getEnableCamera(swigCPtr);
  }

  public void setEnableCamera(bool value) {
    GarsatoAPIPINVOKE.Viewpoint_setEnableCamera(swigCPtr, value);
  }

  public global::Garsato.String getDescription() {
    return new global::Garsato.String(GarsatoAPIPINVOKE.Viewpoint_getDescription(swigCPtr), true);
  }

  public void setDescription(global::Garsato.String value) {
    GarsatoAPIPINVOKE.Viewpoint_setDescription(swigCPtr, global::Garsato.String.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public global::Garsato.String getURL() {
    return new global::Garsato.String(GarsatoAPIPINVOKE.Viewpoint_getURL(swigCPtr), true);
  }

  public void setURL(global::Garsato.String value) {
    GarsatoAPIPINVOKE.Viewpoint_setURL(swigCPtr, global::Garsato.String.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Cutting planes are referenced by ID only; this wrapper never holds plane objects.
  /// </summary>
  public void addCuttingPlane(global::Garsato.ID id) {
    GarsatoAPIPINVOKE.Viewpoint_addCuttingPlane(swigCPtr, global::Garsato.ID.getCPtr(id));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeCuttingPlane(global::Garsato.ID id) {
    GarsatoAPIPINVOKE.Viewpoint_removeCuttingPlane(swigCPtr, global::Garsato.ID.getCPtr(id));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Clears every cutting-plane ID at once and raises no pending-exception check, since no wrapped
  /// argument is passed.
  /// </summary>
  public void removeAllCuttingPlanes() {
    GarsatoAPIPINVOKE.Viewpoint_removeAllCuttingPlanes(swigCPtr);
  }

  /// <summary>
  /// Filters are kept as a set of IDs, handled in the same way as the cutting planes.
  /// </summary>
  public void addFilter(global::Garsato.ID id) {
    GarsatoAPIPINVOKE.Viewpoint_addFilter(swigCPtr, global::Garsato.ID.getCPtr(id));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeFilter(global::Garsato.ID id) {
    GarsatoAPIPINVOKE.Viewpoint_removeFilter(swigCPtr, global::Garsato.ID.getCPtr(id));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike removeFilter, this takes no argument and performs no exception check afterwards.
  /// </summary>
  public void removeAllFilters() {
    GarsatoAPIPINVOKE.Viewpoint_removeAllFilters(swigCPtr);
  }

}

}
