/*
 * Wraps a native grid-settings object behind a HandleRef and forwards each property read or write
 * to a GarsatoAPIPINVOKE entry point. Wrappers made through create() or the public constructors
 * own the native object, and that object is deleted once, on Dispose or finalization. The internal
 * constructor lets the caller choose ownership. Calls that pass wrapper objects check
 * GarsatoAPIPINVOKE.SWIGPendingException afterwards and rethrow any exception the native side
 * recorded; calls with only scalar arguments, or none, do not.
 */
using System;
using System.Runtime.InteropServices;

namespace Garsato {

public class MainGrid : IDisposable {
  /// <summary>
  /// Holds the native pointer. The HandleRef also keeps this wrapper reachable for the length of
  /// each native call. It is reset to a zero handle once the wrapper is disposed or released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper is responsible for deleting the native object. It is cleared before
  /// deletion or on release.
  /// </summary>
  protected bool swigCMemOwn;

  internal MainGrid(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(MainGrid obj) {
    // A null wrapper maps to a zero handle, so the native call gets a null pointer instead of a
    // managed exception being thrown here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(MainGrid obj) {
    if (obj != null) {
      // Only a wrapper that owns its native object can hand it over; releasing a borrowed pointer
      // throws ApplicationException.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // The handle is copied before Dispose zeroes the field. The flag is cleared first so Dispose
      // drops the handle without deleting the native object, and the caller gets back a live
      // pointer.
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~MainGrid() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking on the instance stops two concurrent Dispose calls from both passing the checks
    // below and deleting the native object twice.
    lock(this) {
      // A zero handle means the wrapper was already disposed or released, so repeat calls do
      // nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so no later path through this method can
          // delete the same object again.
          swigCMemOwn = false;
          GarsatoAPIPINVOKE.delete_MainGrid(swigCPtr);
        }
        // The handle is dropped whether or not it was owned; borrowed objects are never deleted
        // here.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static MainGrid create() {
    MainGrid ret = new MainGrid(GarsatoAPIPINVOKE.MainGrid_create(), true);
    return ret;
  }

  public MainGrid() : this(GarsatoAPIPINVOKE.new_MainGrid__SWIG_0(), true) {
  }

  public MainGrid(MainGrid other) : this(GarsatoAPIPINVOKE.new_MainGrid__SWIG_1(MainGrid.getCPtr(other)), true) {
    // The native copy records an exception instead of throwing across the boundary, so it is
    // rethrown here once the wrapper has been built.
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void copy(MainGrid other) {
    GarsatoAPIPINVOKE.MainGrid_copy(swigCPtr, MainGrid.getCPtr(other));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getUseIndividualColourOfMajorLines() {
    bool ret = GarsatoAPIPINVOKE.MainGrid_getUseIndividualColourOfMajorLines(swigCPtr);
    return ret;
  }

  public void setUseIndividualColourOfMajorLines(bool value) {
    GarsatoAPIPINVOKE.MainGrid_setUseIndividualColourOfMajorLines(swigCPtr, value);
  }

  public bool getUseIndividualColourOfMinorLines() {
    bool ret = GarsatoAPIPINVOKE.MainGrid_getUseIndividualColourOfMinorLines(swigCPtr);
    return ret;
  }

  public void setUseIndividualColourOfMinorLines(bool value) {
    GarsatoAPIPINVOKE.MainGrid_setUseIndividualColourOfMinorLines(swigCPtr, value);
  }

  public bool getUseIndividualGridHeight() {
    bool ret = GarsatoAPIPINVOKE.MainGrid_getUseIndividualGridHeight(swigCPtr);
    return ret;
  }

  public void setUseIndividualGridHeight(bool value) {
    GarsatoAPIPINVOKE.MainGrid_setUseIndividualGridHeight(swigCPtr, value);
  }

  public bool getUseIndividualStep() {
    bool ret = GarsatoAPIPINVOKE.MainGrid_getUseIndividualStep(swigCPtr);
    return ret;
  }

  public void setUseIndividualStep(bool value) {
    GarsatoAPIPINVOKE.MainGrid_setUseIndividualStep(swigCPtr, value);
  }

  public bool getUseIndividualCountOfMinorCells() {
    bool ret = GarsatoAPIPINVOKE.MainGrid_getUseIndividualCountOfMinorCells(swigCPtr);
    return ret;
  }

  public void setUseIndividualCountOfMinorCells(bool value) {
    GarsatoAPIPINVOKE.MainGrid_setUseIndividualCountOfMinorCells(swigCPtr, value);
  }

  public bool getGridHeightIsZero() {
    bool ret = GarsatoAPIPINVOKE.MainGrid_getGridHeightIsZero(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Takes no value: the call itself selects this grid height setting.
  /// </summary>
  public void setGridHeightIsZero() {
    GarsatoAPIPINVOKE.MainGrid_setGridHeightIsZero(swigCPtr);
  }

  public bool getGridHeightIsHeightOfGround() {
    bool ret = GarsatoAPIPINVOKE.MainGrid_getGridHeightIsHeightOfGround(swigCPtr);
    return ret;
  }

  public void setGridHeightIsHeightOfGround() {
    GarsatoAPIPINVOKE.MainGrid_setGridHeightIsHeightOfGround(swigCPtr);
  }

  public bool getGridHeightIsAbsoluteValue() {
    bool ret = GarsatoAPIPINVOKE.MainGrid_getGridHeightIsAbsoluteValue(swigCPtr);
    return ret;
  }

  public void setGridHeightIsAbsoluteValue() {
    GarsatoAPIPINVOKE.MainGrid_setGridHeightIsAbsoluteValue(swigCPtr);
  }

  public float getStep() {
    float ret = GarsatoAPIPINVOKE.MainGrid_getStep(swigCPtr);
    return ret;
  }

  public void setStep(float value) {
    GarsatoAPIPINVOKE.MainGrid_setStep(swigCPtr, value);
  }

  public float getGridHeight() {
    float ret = GarsatoAPIPINVOKE.MainGrid_getGridHeight(swigCPtr);
    return ret;
  }

  public void setGridHeight(float value) {
    GarsatoAPIPINVOKE.MainGrid_setGridHeight(swigCPtr, value);
  }

  public int getCountOfMinorCells() {
    int ret = GarsatoAPIPINVOKE.MainGrid_getCountOfMinorCells(swigCPtr);
    return ret;
  }

  public void setCountOfMinorCells(int value) {
    GarsatoAPIPINVOKE.MainGrid_setCountOfMinorCells(swigCPtr, value);
  }

  public ColorRGB getColourOfMajorLines() {
    // The returned ColorRGB is marked as owner, so disposing it deletes the native object it
    // points to. Each call yields a wrapper the caller should dispose.
    ColorRGB ret = new ColorRGB(GarsatoAPIPINVOKE.MainGrid_getColourOfMajorLines(swigCPtr), true);
    return ret;
  }

  public void setColourOfMajorLines(ColorRGB value) {
    GarsatoAPIPINVOKE.MainGrid_setColourOfMajorLines(swigCPtr, ColorRGB.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public ColorRGB getColourOfMinorLines() {
    ColorRGB ret = new ColorRGB(GarsatoAPIPINVOKE.MainGrid_getColourOfMinorLines(swigCPtr), true);
    return ret;
  }

  public void setColourOfMinorLines(ColorRGB value) {
    GarsatoAPIPINVOKE.MainGrid_setColourOfMinorLines(swigCPtr, ColorRGB.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public DistanceUnitWithProjectUnit getStepUnits() {
    // The native int is cast without a range check, so an unknown value comes back as an undefined
    // enum value rather than as an error.
    DistanceUnitWithProjectUnit ret = (DistanceUnitWithProjectUnit)GarsatoAPIPINVOKE.MainGrid_getStepUnits(swigCPtr);
    return ret;
  }

  public void setStepUnits(DistanceUnitWithProjectUnit value) {
    // The enum crosses the boundary as its underlying int.
    GarsatoAPIPINVOKE.MainGrid_setStepUnits(swigCPtr, (int)value);
  }

  public DistanceUnitWithProjectUnit getGridHeightUnits() {
    DistanceUnitWithProjectUnit ret = (DistanceUnitWithProjectUnit)GarsatoAPIPINVOKE.MainGrid_getGridHeightUnits(swigCPtr);
    return ret;
  }

  public void setGridHeightUnits(DistanceUnitWithProjectUnit value) {
    GarsatoAPIPINVOKE.MainGrid_setGridHeightUnits(swigCPtr, (int)value);
  }
}

}
