/*
 * Wraps a native 3D entity filter in a disposable managed class whose accessors forward through
 * GarsatoAPIPINVOKE, passing the stored native handle. Construction gets an owned native pointer.
 * Getters and setters read and write native state, and the add and remove calls edit the native
 * sets of 3D entity and resource identifiers. Every call that takes an object argument checks the
 * interop layer for a pending exception afterwards and rethrows it, so native errors surface at
 * the call site. Dispose, the finalizer or swigRelease end ownership; after that the handle is
 * zero and further calls pass a zero pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace Garsato {

public class Entity3DFilter : IDisposable {
  /// <summary>
  /// The native pointer is held in a HandleRef so this wrapper stays reachable for the length of
  /// each P/Invoke call. It is reset to zero once disposed or released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. Dispose deletes only while it is set,
  /// and swigRelease clears it to pass ownership away.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer. With cMemoryOwn false the wrapper is a view that never
  /// deletes the native object.
  /// </summary>
  internal Entity3DFilter(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Entity3DFilter obj) {
    // A null wrapper maps to a zero pointer. Passing null to copy, the setters or the copy
    // constructor therefore sends IntPtr.Zero to native code instead of throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership out. It throws if this wrapper does not own the native object. Otherwise it
  /// clears the flag before Dispose, so Dispose zeroes the handle without deleting, and returns the
  /// saved pointer to the new owner.
  /// </summary>
  internal static HandleRef swigRelease(Entity3DFilter obj) {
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

  /// <summary>
  /// Runs only for wrappers that were never disposed explicitly. It reaches the same Dispose(bool),
  /// so an owned native object is still deleted.
  /// </summary>
  ~Entity3DFilter() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Dispose(true) has already deleted or dropped the native object, so the finalizer would have
    // nothing left to do.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serialises disposal across threads and the finalizer. The zero-handle check makes
    // repeated calls do nothing, so the native object is deleted at most once. The disposing
    // argument is not consulted.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so ownership is already gone if the object
          // is disposed again.
          swigCMemOwn = false;
          GarsatoAPIPINVOKE.delete_Entity3DFilter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The static factory and the parameterless constructor both get a fresh native object and take
  /// ownership of it, through different native entry points.
  /// </summary>
  public static Entity3DFilter create() {
    return new Entity3DFilter(GarsatoAPIPINVOKE.Entity3DFilter_create(), true);
  }

  public Entity3DFilter() : this(GarsatoAPIPINVOKE.new_Entity3DFilter__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds an owned native object from other. A null other passes a zero pointer, and any native
  /// error is rethrown once construction finishes.
  /// </summary>
  public Entity3DFilter(Entity3DFilter other) : this(GarsatoAPIPINVOKE.new_Entity3DFilter__SWIG_1(Entity3DFilter.getCPtr(other)), true) {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void copy(Entity3DFilter other) {
    // Both pointers go to the native copy routine, and this wrapper keeps its own pointer.
    GarsatoAPIPINVOKE.Entity3DFilter_copy(swigCPtr, Entity3DFilter.getCPtr(other));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void generateIDs() {
    GarsatoAPIPINVOKE.Entity3DFilter_generateIDs(swigCPtr);
  }

  public ID getID() {
    // Each call builds a new wrapper around the pointer that native code returns, with the
    // ownership argument true.
    return new ID(GarsatoAPIPINVOKE.Entity3DFilter_getID(swigCPtr), true);
  }

  public void setID(ID value) {
    GarsatoAPIPINVOKE.Entity3DFilter_setID(swigCPtr, ID.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public ID getUserID() {
    return new ID(GarsatoAPIPINVOKE.Entity3DFilter_getUserID(swigCPtr), true);
  }

  public void setUserID(ID value) {
    GarsatoAPIPINVOKE.Entity3DFilter_setUserID(swigCPtr, ID.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public String getName() {
    return new String(GarsatoAPIPINVOKE.Entity3DFilter_getName(swigCPtr), true);
  }

  public void setName(String value) {
    GarsatoAPIPINVOKE.Entity3DFilter_setName(swigCPtr, String.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public ID getCompanyID() {
    return new ID(GarsatoAPIPINVOKE.Entity3DFilter_getCompanyID(swigCPtr), true);
  }

  public void setCompanyID(ID value) {
    GarsatoAPIPINVOKE.Entity3DFilter_setCompanyID(swigCPtr, ID.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public FilterMode getFilterMode() {
    // The native int is cast straight to the enum. C# accepts integers with no named member, so no
    // range check happens here.
    return (FilterMode)GarsatoAPIPINVOKE.Entity3DFilter_getFilterMode(swigCPtr);
  }

  public void setFilterMode(FilterMode filterMode) {
    // The enum travels as its underlying integer, so its numbering has to agree with the native
    // side.
    GarsatoAPIPINVOKE.Entity3DFilter_setFilterMode(swigCPtr, (int)filterMode);
  }

  public IResourcesSubFilter getResourcesFilter() {
    // The getter returns an IResourcesSubFilter wrapper, while setResourcesFilter below takes a
    // ResourcesSubFilter.
    return new IResourcesSubFilter(GarsatoAPIPINVOKE.Entity3DFilter_getResourcesFilter(swigCPtr), true);
  }

  public void setResourcesFilter(ResourcesSubFilter value) {
    GarsatoAPIPINVOKE.Entity3DFilter_setResourcesFilter(swigCPtr, ResourcesSubFilter.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public IEntity3DSubFilter get3DFilter() {
    // The getter returns an IEntity3DSubFilter wrapper, while set3DFilter takes the concrete
    // Entity3DSubFilter class.
    return new IEntity3DSubFilter(GarsatoAPIPINVOKE.Entity3DFilter_get3DFilter(swigCPtr), true);
  }

  public void set3DFilter(Entity3DSubFilter filter) {
    GarsatoAPIPINVOKE.Entity3DFilter_set3DFilter(swigCPtr, Entity3DSubFilter.getCPtr(filter));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public FilterPolarity getPolarity() {
    return (FilterPolarity)GarsatoAPIPINVOKE.Entity3DFilter_getPolarity(swigCPtr);
  }

  public void setPolarity(FilterPolarity value) {
    GarsatoAPIPINVOKE.Entity3DFilter_setPolarity(swigCPtr, (int)value);
  }

  public bool getFilteredVisible() {
    // The Filtered and UnFiltered members form two parallel groups of visibility, original-color,
    // original-transparency, color and transparency settings, each forwarded unchanged.
    return GarsatoAPIPINVOKE.Entity3DFilter_getFilteredVisible(swigCPtr);
  }

  public void setFilteredVisible(bool value) {
    GarsatoAPIPINVOKE.Entity3DFilter_setFilteredVisible(swigCPtr, value);
  }

  public bool getFilteredUseOriginalColor() {
    return GarsatoAPIPINVOKE.Entity3DFilter_getFilteredUseOriginalColor(swigCPtr);
  }

  public void setFilteredUseOriginalColor(bool value) {
    GarsatoAPIPINVOKE.Entity3DFilter_setFilteredUseOriginalColor(swigCPtr, value);
  }

  public bool getFilteredUseOriginalTransparency() {
    return GarsatoAPIPINVOKE.Entity3DFilter_getFilteredUseOriginalTransparency(swigCPtr);
  }

  public void setFilteredUseOriginalTransparency(bool value) {
    GarsatoAPIPINVOKE.Entity3DFilter_setFilteredUseOriginalTransparency(swigCPtr, value);
  }

  public ColorRGB getFilteredColor() {
    return new ColorRGB(GarsatoAPIPINVOKE.Entity3DFilter_getFilteredColor(swigCPtr), true);
  }

  public void setFilteredColor(ColorRGB value) {
    GarsatoAPIPINVOKE.Entity3DFilter_setFilteredColor(swigCPtr, ColorRGB.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public int getFilteredTransparency() {
    // Transparency is a plain int with no managed range check; the value read back is whatever
    // native code holds.
    return GarsatoAPIPINVOKE.Entity3DFilter_getFilteredTransparency(swigCPtr);
  }

  public void setFilteredTransparency(int value) {
    GarsatoAPIPINVOKE.Entity3DFilter_setFilteredTransparency(swigCPtr, value);
  }

  public bool getUnFilteredVisible() {
    return GarsatoAPIPINVOKE.Entity3DFilter_getUnFilteredVisible(swigCPtr);
  }

  public void setUnFilteredVisible(bool value) {
    GarsatoAPIPINVOKE.Entity3DFilter_setUnFilteredVisible(swigCPtr, value);
  }

  public bool getUnFilteredUseOriginalColor() {
    return GarsatoAPIPINVOKE.Entity3DFilter_getUnFilteredUseOriginalColor(swigCPtr);
  }

  public void setUnFilteredUseOriginalColor(bool value) {
    GarsatoAPIPINVOKE.Entity3DFilter_setUnFilteredUseOriginalColor(swigCPtr, value);
  }

  public bool getUnFilteredUseOriginalTransparency() {
    return GarsatoAPIPINVOKE.Entity3DFilter_getUnFilteredUseOriginalTransparency(swigCPtr);
  }

  public void setUnFilteredUseOriginalTransparency(bool value) {
    GarsatoAPIPINVOKE.Entity3DFilter_setUnFilteredUseOriginalTransparency(swigCPtr, value);
  }

  public ColorRGB getUnFilteredColor() {
    return new ColorRGB(GarsatoAPIPINVOKE.Entity3DFilter_getUnFilteredColor(swigCPtr), true);
  }

  public void setUnFilteredColor(ColorRGB value) {
    GarsatoAPIPINVOKE.Entity3DFilter_setUnFilteredColor(swigCPtr, ColorRGB.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public int getUnFilteredTransparency() {
    return GarsatoAPIPINVOKE.Entity3DFilter_getUnFilteredTransparency(swigCPtr);
  }

  public void setUnFilteredTransparency(int value) {
    GarsatoAPIPINVOKE.Entity3DFilter_setUnFilteredTransparency(swigCPtr, value);
  }

  public void add3D(ID id) {
    // Only the identifier's native pointer is passed. Any native error is rethrown by the
    // pending-exception check.
    GarsatoAPIPINVOKE.Entity3DFilter_add3D(swigCPtr, ID.getCPtr(id));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void remove3D(ID id) {
    GarsatoAPIPINVOKE.Entity3DFilter_remove3D(swigCPtr, ID.getCPtr(id));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addResource(ID id) {
    // Edits the resource identifiers in the same way that add3D and remove3D edit the 3D
    // identifiers.
    GarsatoAPIPINVOKE.Entity3DFilter_addResource(swigCPtr, ID.getCPtr(id));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeResource(ID id) {
    GarsatoAPIPINVOKE.Entity3DFilter_removeResource(swigCPtr, ID.getCPtr(id));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
