/*
 * Wraps a native field definition using the same owning-pointer scheme as User. Name, commentary,
 * formula and color travel as owning wrapper objects. Type, category and discipline cross as ints
 * cast to and from enums, and the distribute, check, limit, histogram and cumulative-curve
 * settings cross as bools. Setters that take a wrapper argument rethrow any exception recorded on
 * the native side, while value-typed setters perform no check. Disposal and ownership transfer
 * behave as in User.
 */
using System;
using System.Runtime.InteropServices;

namespace Garsato {

public class UserField : IDisposable {
  /// <summary>
  /// Handle to the native field, zeroed by Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose calls delete_UserField.
  /// </summary>
  protected bool swigCMemOwn;

  internal UserField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, so setters and copy forward a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(UserField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws if this wrapper only borrows its pointer. Otherwise it clears ownership, disposes the
  /// wrapper without deleting, and returns the saved handle to the new owner.
  /// </summary>
  internal static HandleRef swigRelease(UserField obj) {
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

  ~UserField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Under the lock, a second call finds a zero handle and does nothing. Clearing the flag before
  /// the delete call keeps the pointer from being freed twice.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GarsatoAPIPINVOKE.delete_UserField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Gives the same ownership as the parameterless constructor, but creates the object through
  /// UserField_create.
  /// </summary>
  public static UserField create() {
    UserField ret = new UserField(GarsatoAPIPINVOKE.UserField_create(), true);
    return ret;
  }

  public UserField() : this(GarsatoAPIPINVOKE.new_UserField__SWIG_0(), true) {
  }

  /// <summary>
  /// A null other becomes a null pointer for the native copy, and a recorded native error is
  /// rethrown here.
  /// </summary>
  public UserField(UserField other) : this(GarsatoAPIPINVOKE.new_UserField__SWIG_1(UserField.getCPtr(other)), true) {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void copy(UserField other) {
    GarsatoAPIPINVOKE.UserField_copy(swigCPtr, UserField.getCPtr(other));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// No arguments, no result and no pending-exception check. Everything happens in native code.
  /// </summary>
  public void generateIDs() {
    GarsatoAPIPINVOKE.UserField_generateIDs(swigCPtr);
  }

  public ID getID() {
    ID ret = new ID(GarsatoAPIPINVOKE.UserField_getID(swigCPtr), true);
    return ret;
  }

  public void setID(ID value) {
    GarsatoAPIPINVOKE.UserField_setID(swigCPtr, ID.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public String getName() {
    String ret = new String(GarsatoAPIPINVOKE.UserField_getName(swigCPtr), true);
    return ret;
  }

  public void setName(String value) {
    GarsatoAPIPINVOKE.UserField_setName(swigCPtr, String.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public String getCommentary() {
    String ret = new String(GarsatoAPIPINVOKE.UserField_getCommentary(swigCPtr), true);
    return ret;
  }

  public void setCommentary(String value) {
    GarsatoAPIPINVOKE.UserField_setCommentary(swigCPtr, String.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The int from native code is cast without validation. A number outside UserFieldType's members
  /// comes back as an unnamed enum value rather than an error.
  /// </summary>
  public UserFieldType getType() {
    UserFieldType ret = (UserFieldType)GarsatoAPIPINVOKE.UserField_getType(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Sends the enum's underlying int. An undefined value passes through unchanged.
  /// </summary>
  public void setType(UserFieldType value) {
    GarsatoAPIPINVOKE.UserField_setType(swigCPtr, (int)value);
  }

  public UserFieldCategory getCategory() {
    UserFieldCategory ret = (UserFieldCategory)GarsatoAPIPINVOKE.UserField_getCategory(swigCPtr);
    return ret;
  }

  public void setCategory(UserFieldCategory value) {
    GarsatoAPIPINVOKE.UserField_setCategory(swigCPtr, (int)value);
  }

  public bool getDistributeValue() {
    bool ret = GarsatoAPIPINVOKE.UserField_getDistributeValue(swigCPtr);
    return ret;
  }

  public void setDistributeValue(bool distribute) {
    GarsatoAPIPINVOKE.UserField_setDistributeValue(swigCPtr, distribute);
  }

  /// <summary>
  /// Returns an owning ColorRGB wrapper for the caller to dispose. In setColor, a null color
  /// reaches native code as a null pointer.
  /// </summary>
  public ColorRGB getColor() {
    ColorRGB ret = new ColorRGB(GarsatoAPIPINVOKE.UserField_getColor(swigCPtr), true);
    return ret;
  }

  public void setColor(ColorRGB value) {
    GarsatoAPIPINVOKE.UserField_setColor(swigCPtr, ColorRGB.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getCheck() {
    bool ret = GarsatoAPIPINVOKE.UserField_getCheck(swigCPtr);
    return ret;
  }

  public void setCheck(bool value) {
    GarsatoAPIPINVOKE.UserField_setCheck(swigCPtr, value);
  }

  public bool getLimit() {
    bool ret = GarsatoAPIPINVOKE.UserField_getLimit(swigCPtr);
    return ret;
  }

  public void setLimit(bool value) {
    GarsatoAPIPINVOKE.UserField_setLimit(swigCPtr, value);
  }

  public bool getDrawHistogram() {
    bool ret = GarsatoAPIPINVOKE.UserField_getDrawHistogram(swigCPtr);
    return ret;
  }

  public void setDrawHistogram(bool value) {
    GarsatoAPIPINVOKE.UserField_setDrawHistogram(swigCPtr, value);
  }

  public bool getDrawCumulativeCurve() {
    bool ret = GarsatoAPIPINVOKE.UserField_getDrawCumulativeCurve(swigCPtr);
    return ret;
  }

  public void setDrawCumulativeCurve(bool value) {
    GarsatoAPIPINVOKE.UserField_setDrawCumulativeCurve(swigCPtr, value);
  }

  /// <summary>
  /// The formula text is an owning String wrapper, separate from this object on the managed side.
  /// </summary>
  public String getFormula() {
    String ret = new String(GarsatoAPIPINVOKE.UserField_getFormula(swigCPtr), true);
    return ret;
  }

  public void setFormula(String value) {
    GarsatoAPIPINVOKE.UserField_setFormula(swigCPtr, String.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Uses the same unchecked int cast as getType, this time for UserFieldDisciplineType.
  /// </summary>
  public UserFieldDisciplineType getDiscipline() {
    UserFieldDisciplineType ret = (UserFieldDisciplineType)GarsatoAPIPINVOKE.UserField_getDiscipline(swigCPtr);
    return ret;
  }

  public void setDiscipline(UserFieldDisciplineType value) {
    GarsatoAPIPINVOKE.UserField_setDiscipline(swigCPtr, (int)value);
  }

}

}
