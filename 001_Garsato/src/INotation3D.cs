/*
 * Wraps a native 3D notation object so managed code can read its name, text, type, target and
 * screen points, distance limits and drawing style through P/Invoke calls in SynchroAPIPINVOKE.
 * Each instance holds a native pointer and an ownership flag. Dispose or the finalizer deletes the
 * native object only when that flag is set, then zeroes the handle so any later disposal does
 * nothing. Getters that return objects wrap a new native result with ownership set. Calls that
 * pass another wrapper check SWIGPendingException afterwards.
 */
using System;
using System.Runtime.InteropServices;

namespace Garsato {

public class INotation3D : IDisposable {
  /// <summary>
  /// Pairs the native pointer with this wrapper so the garbage collector cannot finalize the
  /// wrapper while a native call is still using the pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object on disposal; false for borrowed pointers
  /// or after ownership has been handed off.
  /// </summary>
  protected bool swigCMemOwn;

  internal INotation3D(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(INotation3D obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native pointer to a new owner. It throws if this wrapper never owned it. The flag is
  /// cleared before Dispose, so Dispose only zeroes the handle and does not delete the object. A
  /// null argument yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(INotation3D obj) {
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

  ~INotation3D() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock keeps a finalizer and an explicit Dispose from both deleting the object. Clearing the
  /// flag before the delete and zeroing the handle afterwards make any second call a no-op.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SynchroAPIPINVOKE.delete_INotation3D(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public INotation3D() : this(SynchroAPIPINVOKE.new_INotation3D__SWIG_0(), true) {
  }

  public INotation3D(INotation3D other) : this(SynchroAPIPINVOKE.new_INotation3D__SWIG_1(INotation3D.getCPtr(other)), true) {
    // A native failure is left pending in SWIGPendingException; this check rethrows it as a
    // managed exception right after the copy.
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isValid() {
    bool ret = SynchroAPIPINVOKE.INotation3D_isValid(swigCPtr);
    return ret;
  }

  public void copy(INotation3D other) {
    SynchroAPIPINVOKE.INotation3D_copy(swigCPtr, INotation3D.getCPtr(other));
    if (SynchroAPIPINVOKE.SWIGPendingException.Pending) throw SynchroAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public ID getID() {
    ID ret = new ID(SynchroAPIPINVOKE.INotation3D_getID(swigCPtr), true);
    return ret;
  }

  public String getName() {
    // String here is built from a native pointer and an ownership flag, so it is this library's
    // string wrapper, not System.String; the returned wrapper owns the native result.
    String ret = new String(SynchroAPIPINVOKE.INotation3D_getName(swigCPtr), true);
    return ret;
  }

  public String getText() {
    String ret = new String(SynchroAPIPINVOKE.INotation3D_getText(swigCPtr), true);
    return ret;
  }

  public Notation3DType getType() {
    // The native integer is cast straight to the enum, so an unknown value comes back as an
    // undeclared Notation3DType value rather than as an error.
    Notation3DType ret = (Notation3DType)SynchroAPIPINVOKE.INotation3D_getType(swigCPtr);
    return ret;
  }

  public Point3D getTargetPoint() {
    Point3D ret = new Point3D(SynchroAPIPINVOKE.INotation3D_getTargetPoint(swigCPtr), true);
    return ret;
  }

  public Point2D getScreenPoint() {
    Point2D ret = new Point2D(SynchroAPIPINVOKE.INotation3D_getScreenPoint(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The minimum and maximum distance settings are each read as three separate values: a control
  /// flag, a number and its unit.
  /// </summary>
  public bool getMinDistanceControl() {
    bool ret = SynchroAPIPINVOKE.INotation3D_getMinDistanceControl(swigCPtr);
    return ret;
  }

  public double getMinDistanceValue() {
    double ret = SynchroAPIPINVOKE.INotation3D_getMinDistanceValue(swigCPtr);
    return ret;
  }

  public DistanceUnitWithProjectUnit getMinDistanceUnit() {
    DistanceUnitWithProjectUnit ret = (DistanceUnitWithProjectUnit)SynchroAPIPINVOKE.INotation3D_getMinDistanceUnit(swigCPtr);
    return ret;
  }

  public bool getMaxDistanceControl() {
    bool ret = SynchroAPIPINVOKE.INotation3D_getMaxDistanceControl(swigCPtr);
    return ret;
  }

  public double getMaxDistanceValue() {
    double ret = SynchroAPIPINVOKE.INotation3D_getMaxDistanceValue(swigCPtr);
    return ret;
  }

  public DistanceUnitWithProjectUnit getMaxDistanceUnit() {
    DistanceUnitWithProjectUnit ret = (DistanceUnitWithProjectUnit)SynchroAPIPINVOKE.INotation3D_getMaxDistanceUnit(swigCPtr);
    return ret;
  }

  public bool getThickBorderDrawing() {
    bool ret = SynchroAPIPINVOKE.INotation3D_getThickBorderDrawing(swigCPtr);
    return ret;
  }

  public bool getBackgroundDrawing() {
    bool ret = SynchroAPIPINVOKE.INotation3D_getBackgroundDrawing(swigCPtr);
    return ret;
  }

  public ColorRGB getBackgroundColor() {
    ColorRGB ret = new ColorRGB(SynchroAPIPINVOKE.INotation3D_getBackgroundColor(swigCPtr), true);
    return ret;
  }

  public ColorRGB getBorderColor() {
    ColorRGB ret = new ColorRGB(SynchroAPIPINVOKE.INotation3D_getBorderColor(swigCPtr), true);
    return ret;
  }

  public ColorRGB getTextColor() {
    ColorRGB ret = new ColorRGB(SynchroAPIPINVOKE.INotation3D_getTextColor(swigCPtr), true);
    return ret;
  }

  public AlignmentTextMode getTextAlignment() {
    AlignmentTextMode ret = (AlignmentTextMode)SynchroAPIPINVOKE.INotation3D_getTextAlignment(swigCPtr);
    return ret;
  }

  public double getFontSize() {
    double ret = SynchroAPIPINVOKE.INotation3D_getFontSize(swigCPtr);
    return ret;
  }

}

}
