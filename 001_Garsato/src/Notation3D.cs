/*
 * Wraps a native notation object behind an interop handle and forwards each property get and set
 * to a matching GarsatoAPIPINVOKE function that takes the stored pointer. The ownership flag
 * decides whether disposal deletes the native object, and swigRelease can hand that duty to a
 * caller. Getters for object-typed values wrap the returned pointer in a new wrapper that owns it.
 * Setters that take wrapper objects pass their handle through getCPtr, then rethrow any exception
 * the native side queued. After Dispose the handle is zero, so later calls pass a null pointer.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;

public class Notation3D : IDisposable {
  /// <summary>
  /// Pairs the native pointer with this wrapper so the wrapper stays reachable during a native
  /// call; Dispose resets it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; Dispose and swigRelease clear it, so
  /// deletion runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Every public constructor and create route through here; cMemoryOwn says whether this instance
  /// takes over deletion.
  /// </summary>
  internal Notation3D(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls get a null pointer instead of a managed
  /// NullReferenceException.
  /// </summary>
  internal static HandleRef getCPtr(Notation3D obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clears the ownership flag before calling Dispose, so Dispose only drops the handle without
  /// deleting, and the returned pointer still refers to a live object. A non-owning wrapper throws,
  /// and a null argument yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(Notation3D obj) {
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
  /// Runs only if Dispose was never called; Dispose(false) still deletes an owned native object.
  /// </summary>
  ~Notation3D() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Suppressing finalization skips the finalizer's redundant pass, which would find a zero
    // handle anyway.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The instance lock serializes concurrent Dispose calls; the zero-handle check makes repeated
    // calls no-ops, and a non-owning wrapper only drops its handle.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GarsatoAPIPINVOKE.delete_Notation3D(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Builds through a native factory function rather than the native constructor used below; the
  /// result owns its object either way.
  /// </summary>
  public static Notation3D create() {
    return new Notation3D(GarsatoAPIPINVOKE.Notation3D_create(), true);
  }

  public Notation3D() : this(GarsatoAPIPINVOKE.new_Notation3D__SWIG_0(), true) {
  }

  /// <summary>
  /// A null argument reaches native code as a zero pointer; any exception the native side queued is
  /// rethrown after the wrapper is built, and the wrapper then still owns the new object.
  /// </summary>
  public Notation3D(Notation3D other) : this(GarsatoAPIPINVOKE.new_Notation3D__SWIG_1(Notation3D.getCPtr(other)), true) {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies into this existing native object in place, unlike the copy constructor, which allocates
  /// a new one.
  /// </summary>
  public void copy(Notation3D other) {
    GarsatoAPIPINVOKE.Notation3D_copy(swigCPtr, Notation3D.getCPtr(other));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void generateIDs() {
    GarsatoAPIPINVOKE.Notation3D_generateIDs(swigCPtr);
  }

  public ID getID() {
    // Each call returns a new ID wrapper that owns the returned native object and deletes it on
    // disposal.
    return new ID(GarsatoAPIPINVOKE.Notation3D_getID(swigCPtr), true);
  }

  public void setID(ID value) {
    GarsatoAPIPINVOKE.Notation3D_setID(swigCPtr, ID.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public String getName() {
    // String here is the namespace's own wrapper type, which has getCPtr and an (IntPtr, bool)
    // constructor, not System.String.
    return new String(GarsatoAPIPINVOKE.Notation3D_getName(swigCPtr), true);
  }

  public void setName(String value) {
    GarsatoAPIPINVOKE.Notation3D_setName(swigCPtr, String.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public String getText() {
    return new String(GarsatoAPIPINVOKE.Notation3D_getText(swigCPtr), true);
  }

  public void setText(String value) {
    GarsatoAPIPINVOKE.Notation3D_setText(swigCPtr, String.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public Notation3DType getType() {
    // The native int is cast straight to the enum; a value matching no declared member still
    // converts without error.
    return (Notation3DType)GarsatoAPIPINVOKE.Notation3D_getType(swigCPtr);
  }

  public void setType(Notation3DType value) {
    GarsatoAPIPINVOKE.Notation3D_setType(swigCPtr, (int)value);
  }

  public Point3D getTargetPoint() {
    return new Point3D(GarsatoAPIPINVOKE.Notation3D_getTargetPoint(swigCPtr), true);
  }

  public void setTargetPoint(Point3D value) {
    GarsatoAPIPINVOKE.Notation3D_setTargetPoint(swigCPtr, Point3D.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public Point2D getScreenPoint() {
    return new Point2D(GarsatoAPIPINVOKE.Notation3D_getScreenPoint(swigCPtr), true);
  }

  public void setScreenPoint(Point2D value) {
    GarsatoAPIPINVOKE.Notation3D_setScreenPoint(swigCPtr, Point2D.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getMinDistanceControl() {
    // Passed as a plain bool with no pending-exception check, like the other scalar accessors.
    return GarsatoAPIPINVOKE.Notation3D_getMinDistanceControl(swigCPtr);
  }

  public void setMinDistanceControl(bool value) {
    GarsatoAPIPINVOKE.Notation3D_setMinDistanceControl(swigCPtr, value);
  }

  public double getMinDistanceValue() {
    return GarsatoAPIPINVOKE.Notation3D_getMinDistanceValue(swigCPtr);
  }

  public void setMinDistanceValue(double value) {
    GarsatoAPIPINVOKE.Notation3D_setMinDistanceValue(swigCPtr, value);
  }

  public DistanceUnitWithProjectUnit getMinDistanceUnit() {
    // Units cross as int in both directions; setMinDistanceUnit and setMaxDistanceUnit cast the
    // enum with (int).
    return (DistanceUnitWithProjectUnit)GarsatoAPIPINVOKE.Notation3D_getMinDistanceUnit(swigCPtr);
  }

  public void setMinDistanceUnit(DistanceUnitWithProjectUnit value) {
    GarsatoAPIPINVOKE.Notation3D_setMinDistanceUnit(swigCPtr, (int)value);
  }

  public bool getMaxDistanceControl() {
    return GarsatoAPIPINVOKE.Notation3D_getMaxDistanceControl(swigCPtr);
  }

  public void setMaxDistanceControl(bool value) {
    GarsatoAPIPINVOKE.Notation3D_setMaxDistanceControl(swigCPtr, value);
  }

  public double getMaxDistanceValue() {
    return GarsatoAPIPINVOKE.Notation3D_getMaxDistanceValue(swigCPtr);
  }

  public void setMaxDistanceValue(double value) {
    // No range check happens on the managed side; the double goes to native code unchanged.
    GarsatoAPIPINVOKE.Notation3D_setMaxDistanceValue(swigCPtr, value);
  }

  public DistanceUnitWithProjectUnit getMaxDistanceUnit() {
    return (DistanceUnitWithProjectUnit)GarsatoAPIPINVOKE.Notation3D_getMaxDistanceUnit(swigCPtr);
  }

  public void setMaxDistanceUnit(DistanceUnitWithProjectUnit value) {
    GarsatoAPIPINVOKE.Notation3D_setMaxDistanceUnit(swigCPtr, (int)value);
  }

  public bool getThickBorderDrawing() {
    return GarsatoAPIPINVOKE.Notation3D_getThickBorderDrawing(swigCPtr);
  }

  public void setThickBorderDrawing(bool value) {
    GarsatoAPIPINVOKE.Notation3D_setThickBorderDrawing(swigCPtr, value);
  }

  public bool getBackgroundDrawing() {
    return GarsatoAPIPINVOKE.Notation3D_getBackgroundDrawing(swigCPtr);
  }

  public void setBackgroundDrawing(bool value) {
    GarsatoAPIPINVOKE.Notation3D_setBackgroundDrawing(swigCPtr, value);
  }

  public ColorRGB getBackgroundColor() {
    // Like the other object-typed getters, this returns a new owning ColorRGB per call, so each
    // result needs its own disposal.
    return new ColorRGB(GarsatoAPIPINVOKE.Notation3D_getBackgroundColor(swigCPtr), true);
  }

  public void setBackgroundColor(ColorRGB value) {
    GarsatoAPIPINVOKE.Notation3D_setBackgroundColor(swigCPtr, ColorRGB.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public ColorRGB getBorderColor() {
    return new ColorRGB(GarsatoAPIPINVOKE.Notation3D_getBorderColor(swigCPtr), true);
  }

  public void setBorderColor(ColorRGB value) {
    GarsatoAPIPINVOKE.Notation3D_setBorderColor(swigCPtr, ColorRGB.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public ColorRGB getTextColor() {
    return new ColorRGB(GarsatoAPIPINVOKE.Notation3D_getTextColor(swigCPtr), true);
  }

  public void setTextColor(ColorRGB value) {
    GarsatoAPIPINVOKE.Notation3D_setTextColor(swigCPtr, ColorRGB.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public AlignmentTextMode getTextAlignment() {
    // Alignment crosses as int; the cast back accepts any native value.
    return (AlignmentTextMode)GarsatoAPIPINVOKE.Notation3D_getTextAlignment(swigCPtr);
  }

  public void setTextAlignment(AlignmentTextMode value) {
    GarsatoAPIPINVOKE.Notation3D_setTextAlignment(swigCPtr, (int)value);
  }

  public double getFontSize() {
    return GarsatoAPIPINVOKE.Notation3D_getFontSize(swigCPtr);
  }

  public void setFontSize(double value) {
    // The size reaches native code unchecked; zero or negative values are not rejected here.
    GarsatoAPIPINVOKE.Notation3D_setFontSize(swigCPtr, value);
  }

}

}
