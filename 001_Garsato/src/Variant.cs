/*
 * Wraps a native value object that holds one value of a kind reported by getType, through a
 * HandleRef and an ownership flag that ties the native object's lifetime to this managed instance.
 * Each query, conversion and setter passes the stored handle to a matching static function on
 * GarsatoAPIPINVOKE. Calls that hand over another wrapped object check the pending-exception slot
 * afterwards and rethrow what native code recorded. Disposal deletes the native object only when
 * this wrapper owns it and then zeroes the handle, so later calls pass a null pointer.
 */
namespace Garsato {
public class Variant : global::System.IDisposable {
  /// <summary>
  /// While a native call runs, the HandleRef keeps this wrapper from being collected. Dispose
  /// resets it to a zero handle.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. It is cleared before deletion or on
  /// release, so this wrapper deletes the object at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn false the wrapper only borrows the object, and Dispose leaves the native
  /// memory alone.
  /// </summary>
  internal Variant(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native code receives a null pointer instead of the
  /// call failing on a managed null.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(Variant obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Passes the native pointer to a caller that takes over deletion. Ownership is cleared before
  /// Dispose, so Dispose only zeroes the handle and does not delete. Ownership this wrapper lacks
  /// cannot be passed on, which is why it throws.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef swigRelease(Variant obj) {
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

  /// <summary>
  /// Runs only when Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~Variant() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The zero-handle check makes every call after the first do nothing. The lock keeps two threads
  /// disposing at once from deleting the object twice.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GarsatoAPIPINVOKE.delete_Variant(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public Variant() : this(GarsatoAPIPINVOKE.new_Variant__SWIG_0(), true) {
  }

  /// <summary>
  /// A null other reaches native code as a null pointer. The pending-exception check runs after
  /// this wrapper already owns whatever pointer came back.
  /// </summary>
  public Variant(Variant other) : this(GarsatoAPIPINVOKE.new_Variant__SWIG_1(Variant.getCPtr(other)), true) {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overwrites this object's contents from other in place; the handle stays the same.
  /// </summary>
  public void copy(Variant other) {
    GarsatoAPIPINVOKE.Variant_copy(swigCPtr, Variant.getCPtr(other));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native integer is cast straight to AnyValueType, so an unknown code becomes an unnamed
  /// enum value rather than an error.
  /// </summary>
  public AnyValueType getType() {
    return (AnyValueType)GarsatoAPIPINVOKE.Variant_getType(swigCPtr);
  }

  public bool isNull() {
    return GarsatoAPIPINVOKE.Variant_isNull(swigCPtr);
  }

  public bool isBoolean() {
    return GarsatoAPIPINVOKE.Variant_isBoolean(swigCPtr);
  }

  public bool isNumeric() {
    return GarsatoAPIPINVOKE.Variant_isNumeric(swigCPtr);
  }

  public bool isInteger() {
    return GarsatoAPIPINVOKE.Variant_isInteger(swigCPtr);
  }

  public bool isDouble() {
    return GarsatoAPIPINVOKE.Variant_isDouble(swigCPtr);
  }

  public bool isDateTime() {
    return GarsatoAPIPINVOKE.Variant_isDateTime(swigCPtr);
  }

  public bool isString() {
    return GarsatoAPIPINVOKE.Variant_isString(swigCPtr);
  }

  public bool asBoolean() {
    return GarsatoAPIPINVOKE.Variant_asBoolean(swigCPtr);
  }

  public int asInteger() {
    return GarsatoAPIPINVOKE.Variant_asInteger(swigCPtr);
  }

  public double asDouble() {
    return GarsatoAPIPINVOKE.Variant_asDouble(swigCPtr);
  }

  /// <summary>
  /// The returned wrapper owns its native object, so the caller should dispose it.
  /// </summary>
  public global::Garsato.DateTime asDateTime() {
    return new global::Garsato.DateTime(GarsatoAPIPINVOKE.Variant_asDateTime(swigCPtr), true);
  }

  public global::Garsato.String asString() {
    return new global::Garsato.String(GarsatoAPIPINVOKE.Variant_asString(swigCPtr), true);
  }

  /// <summary>
  /// After unset the object presumably reports isNull, but that rests on native behaviour.
  /// </summary>
  public void unset() {
    GarsatoAPIPINVOKE.Variant_unset(swigCPtr);
  }

  public void setBoolean(bool value) {
    GarsatoAPIPINVOKE.Variant_setBoolean(swigCPtr, value);
  }

  public void setInteger(int value) {
    GarsatoAPIPINVOKE.Variant_setInteger(swigCPtr, value);
  }

  public void setDouble(double value) {
    GarsatoAPIPINVOKE.Variant_setDouble(swigCPtr, value);
  }

  public void setDateTime(global::Garsato.DateTime value) {
    GarsatoAPIPINVOKE.Variant_setDateTime(swigCPtr, global::Garsato.DateTime.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setString(global::Garsato.String value) {
    GarsatoAPIPINVOKE.Variant_setString(swigCPtr, global::Garsato.String.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The localized flag is passed through unchanged; its formatting rules live in native code.
  /// </summary>
  public global::Garsato.String toString(bool localized) {
    return new global::Garsato.String(GarsatoAPIPINVOKE.Variant_toString(swigCPtr, localized), true);
  }

  /// <summary>
  /// Each factory returns a new wrapper that owns its native object, unlike borrowed wrappers made
  /// with cMemoryOwn false.
  /// </summary>
  public static Variant makeNull() {
    return new Variant(GarsatoAPIPINVOKE.Variant_makeNull(), true);
  }

  public static Variant makeBoolean(bool value) {
    return new Variant(GarsatoAPIPINVOKE.Variant_makeBoolean(value), true);
  }

  public static Variant makeInteger(int value) {
    return new Variant(GarsatoAPIPINVOKE.Variant_makeInteger(value), true);
  }

  public static Variant makeDouble(double value) {
    return new Variant(GarsatoAPIPINVOKE.Variant_makeDouble(value), true);
  }

  public static Variant makeDateTime(global::Garsato.DateTime value) {
    // The wrapper is built before the exception check, so if that check throws, the new wrapper is
    // left for the finalizer to delete.
    Variant ret = new Variant(GarsatoAPIPINVOKE.Variant_makeDateTime(global::Garsato.DateTime.getCPtr(value)), true);
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Variant makeString(global::Garsato.String value) {
    Variant ret = new Variant(GarsatoAPIPINVOKE.Variant_makeString(global::Garsato.String.getCPtr(value)), true);
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
