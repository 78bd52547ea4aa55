/*
 * Wraps a native scene entity and exposes through GarsatoAPIPINVOKE its ID, name, exposed flag,
 * optional attributes, child entities, user field values, notes and document IDs. Transform,
 * texture matrix, material, text properties and line properties each have a getter that returns a
 * separate handle type, a setter that takes the plain type, and a clear method. Collections are
 * read back as array wrappers and changed with add, remove-by-ID and remove-all calls. Each
 * returned wrapper is created as owning. Wrapper arguments are passed by handle only, so the
 * caller keeps ownership of what it passes in.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;

public class Entity3D : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper so it stays alive during each P/Invoke call; zeroed by
  /// Dispose or swigRelease.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Entity3D(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Entity3D obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership out. It throws if this wrapper does not own the object, and otherwise
  /// clears the flag before Dispose so the native entity survives and its pointer is returned.
  /// </summary>
  internal static HandleRef swigRelease(Entity3D obj) {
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

  ~Entity3D() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Deletes only when the handle is nonzero and this wrapper owns it, clearing the flag first.
  /// Zeroing the handle afterwards makes further calls no-ops.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GarsatoAPIPINVOKE.delete_Entity3D(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Factory returning an owning wrapper, an alternative to the public constructors.
  /// </summary>
  public static Entity3D create() {
    Entity3D ret = new Entity3D(GarsatoAPIPINVOKE.Entity3D_create(), true);
    return ret;
  }

  public Entity3D() : this(GarsatoAPIPINVOKE.new_Entity3D__SWIG_0(), true) {
  }

  /// <summary>
  /// Any exception the native copy left pending is rethrown before the new wrapper is handed back.
  /// </summary>
  public Entity3D(Entity3D other) : this(GarsatoAPIPINVOKE.new_Entity3D__SWIG_1(Entity3D.getCPtr(other)), true) {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void copy(Entity3D other) {
    GarsatoAPIPINVOKE.Entity3D_copy(swigCPtr, Entity3D.getCPtr(other));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void generateIDs() {
    GarsatoAPIPINVOKE.Entity3D_generateIDs(swigCPtr);
  }

  public ID getID() {
    // The returned ID wrapper owns its native object and needs its own Dispose. setID below only
    // passes an ID's handle and leaves its ownership with the caller.
    ID ret = new ID(GarsatoAPIPINVOKE.Entity3D_getID(swigCPtr), true);
    return ret;
  }

  public void setID(ID value) {
    GarsatoAPIPINVOKE.Entity3D_setID(swigCPtr, ID.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// String here resolves to Garsato.String, not System.String. Members of the enclosing namespace
  /// win over the using directive, and only that type has getCPtr and an (IntPtr, bool)
  /// constructor.
  /// </summary>
  public String getName() {
    String ret = new String(GarsatoAPIPINVOKE.Entity3D_getName(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// A null value is sent as a zero handle, and any exception the native side leaves pending is
  /// rethrown here.
  /// </summary>
  public void setName(String value) {
    GarsatoAPIPINVOKE.Entity3D_setName(swigCPtr, String.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public String getNameOnImport() {
    String ret = new String(GarsatoAPIPINVOKE.Entity3D_getNameOnImport(swigCPtr), true);
    return ret;
  }

  public void setNameOnImport(String value) {
    GarsatoAPIPINVOKE.Entity3D_setNameOnImport(swigCPtr, String.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getExposed() {
    bool ret = GarsatoAPIPINVOKE.Entity3D_getExposed(swigCPtr);
    return ret;
  }

  public void setExposed(bool value) {
    GarsatoAPIPINVOKE.Entity3D_setExposed(swigCPtr, value);
  }

  /// <summary>
  /// Returns a TransformHandle while setTransform takes a Transform. The getter and setter use
  /// different types, and the returned handle is a new owning wrapper.
  /// </summary>
  public TransformHandle getTransform() {
    TransformHandle ret = new TransformHandle(GarsatoAPIPINVOKE.Entity3D_getTransform(swigCPtr), true);
    return ret;
  }

  public void setTransform(Transform value) {
    GarsatoAPIPINVOKE.Entity3D_setTransform(swigCPtr, Transform.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes no argument and skips the pending-exception check, as do the other clear methods.
  /// </summary>
  public void clearTransform() {
    GarsatoAPIPINVOKE.Entity3D_clearTransform(swigCPtr);
  }

  /// <summary>
  /// Reads a separate native property from getTransform, with its own setter and clear method.
  /// </summary>
  public TransformHandle getTransformOnImport() {
    TransformHandle ret = new TransformHandle(GarsatoAPIPINVOKE.Entity3D_getTransformOnImport(swigCPtr), true);
    return ret;
  }

  public void setTransformOnImport(Transform value) {
    GarsatoAPIPINVOKE.Entity3D_setTransformOnImport(swigCPtr, Transform.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void clearTransformOnImport() {
    GarsatoAPIPINVOKE.Entity3D_clearTransformOnImport(swigCPtr);
  }

  public TransformHandle getTextureMatrix() {
    TransformHandle ret = new TransformHandle(GarsatoAPIPINVOKE.Entity3D_getTextureMatrix(swigCPtr), true);
    return ret;
  }

  public void setTextureMatrix(Transform value) {
    GarsatoAPIPINVOKE.Entity3D_setTextureMatrix(swigCPtr, Transform.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void clearTextureMatrix() {
    GarsatoAPIPINVOKE.Entity3D_clearTextureMatrix(swigCPtr);
  }

  public MaterialHandle getMaterial() {
    MaterialHandle ret = new MaterialHandle(GarsatoAPIPINVOKE.Entity3D_getMaterial(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// material is passed by handle only, so the caller's wrapper still owns its native object and
  /// must be disposed by the caller.
  /// </summary>
  public void setMaterial(Material value) {
    GarsatoAPIPINVOKE.Entity3D_setMaterial(swigCPtr, Material.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void clearMaterial() {
    GarsatoAPIPINVOKE.Entity3D_clearMaterial(swigCPtr);
  }

  public TextPropertiesHandle getTextProperties() {
    TextPropertiesHandle ret = new TextPropertiesHandle(GarsatoAPIPINVOKE.Entity3D_getTextProperties(swigCPtr), true);
    return ret;
  }

  public void setTextProperties(TextProperties value) {
    GarsatoAPIPINVOKE.Entity3D_setTextProperties(swigCPtr, TextProperties.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void clearTextProperties() {
    GarsatoAPIPINVOKE.Entity3D_clearTextProperties(swigCPtr);
  }

  public LinePropertiesHandle getLineProperties() {
    LinePropertiesHandle ret = new LinePropertiesHandle(GarsatoAPIPINVOKE.Entity3D_getLineProperties(swigCPtr), true);
    return ret;
  }

  public void setLineProperties(LineProperties value) {
    GarsatoAPIPINVOKE.Entity3D_setLineProperties(swigCPtr, LineProperties.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void clearLineProperties() {
    GarsatoAPIPINVOKE.Entity3D_clearLineProperties(swigCPtr);
  }

  /// <summary>
  /// Each call builds a new owning IEntity3DArray that must be disposed separately from this
  /// entity.
  /// </summary>
  public IEntity3DArray getSubEntities() {
    IEntity3DArray ret = new IEntity3DArray(GarsatoAPIPINVOKE.Entity3D_getSubEntities(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Adds by handle without calling swigRelease. An owning wrapper passed as entity still deletes
  /// its native object when disposed.
  /// </summary>
  public void addSubEntity(Entity3D entity) {
    GarsatoAPIPINVOKE.Entity3D_addSubEntity(swigCPtr, Entity3D.getCPtr(entity));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Removal is keyed by ID, not by Entity3D; a null id reaches native code as a zero handle, and
  /// any pending exception is rethrown.
  /// </summary>
  public void removeSubEntity(ID id) {
    GarsatoAPIPINVOKE.Entity3D_removeSubEntity(swigCPtr, ID.getCPtr(id));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeAllSubEntities() {
    GarsatoAPIPINVOKE.Entity3D_removeAllSubEntities(swigCPtr);
  }

  /// <summary>
  /// Returns the native answer directly, with no pending-exception check.
  /// </summary>
  public bool hasEffectiveSubEntities() {
    bool ret = GarsatoAPIPINVOKE.Entity3D_hasEffectiveSubEntities(swigCPtr);
    return ret;
  }

  public IEntity3DArray getEffectiveSubEntities() {
    IEntity3DArray ret = new IEntity3DArray(GarsatoAPIPINVOKE.Entity3D_getEffectiveSubEntities(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Returns a fresh owning IUserFieldValueArray; the add, remove-by-ID and remove-all methods
  /// below change the entity's values.
  /// </summary>
  public IUserFieldValueArray getUserFieldValues() {
    IUserFieldValueArray ret = new IUserFieldValueArray(GarsatoAPIPINVOKE.Entity3D_getUserFieldValues(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// value is passed by handle only and stays owned by the caller's wrapper.
  /// </summary>
  public void addUserFieldValue(UserFieldValue value) {
    GarsatoAPIPINVOKE.Entity3D_addUserFieldValue(swigCPtr, UserFieldValue.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeUserFieldValue(ID id) {
    GarsatoAPIPINVOKE.Entity3D_removeUserFieldValue(swigCPtr, ID.getCPtr(id));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeAllUserFieldValues() {
    GarsatoAPIPINVOKE.Entity3D_removeAllUserFieldValues(swigCPtr);
  }

  public INoteArray getNotes() {
    INoteArray ret = new INoteArray(GarsatoAPIPINVOKE.Entity3D_getNotes(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// note is passed by handle; ownership of the caller's Note wrapper is not transferred.
  /// </summary>
  public void addNote(Note note) {
    GarsatoAPIPINVOKE.Entity3D_addNote(swigCPtr, Note.getCPtr(note));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeNote(ID id) {
    GarsatoAPIPINVOKE.Entity3D_removeNote(swigCPtr, ID.getCPtr(id));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeAllNotes() {
    GarsatoAPIPINVOKE.Entity3D_removeAllNotes(swigCPtr);
  }

  /// <summary>
  /// Document IDs come back as a new owning IIDArray; adding and removing take single ID wrappers
  /// by handle.
  /// </summary>
  public IIDArray getDocumentIDs() {
    IIDArray ret = new IIDArray(GarsatoAPIPINVOKE.Entity3D_getDocumentIDs(swigCPtr), true);
    return ret;
  }

  public void addDocumentID(ID id) {
    GarsatoAPIPINVOKE.Entity3D_addDocumentID(swigCPtr, ID.getCPtr(id));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeDocumentID(ID id) {
    GarsatoAPIPINVOKE.Entity3D_removeDocumentID(swigCPtr, ID.getCPtr(id));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes only this entity's handle and skips the pending-exception check.
  /// </summary>
  public void removeAllDocumentIDs() {
    GarsatoAPIPINVOKE.Entity3D_removeAllDocumentIDs(swigCPtr);
  }

}

}
