/*
 * Wraps a native grid definition and reads its settings. These cover identity and parent, per-grid
 * overrides of drawing and label options, label height, colours, rotation and slope, cell steps,
 * column and row counts, height and offset rules, and placement in a parent cell. Every getter is
 * one call into GarsatoAPIPINVOKE with the held pointer, and nothing is cached, so each read goes
 * to the native object again. Ownership and release work as in the other wrappers: Dispose or the
 * finalizer passes an owned pointer to delete_IUserGrid once. Many settings come as a
 * getUseIndividual flag next to the value it governs, and several come as groups of mode flags.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;

public class IUserGrid : IDisposable {
  /// <summary>
  /// Zeroed by Dispose or swigRelease. The getters keep passing whatever it holds, including that
  /// zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IUserGrid(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IUserGrid obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Only an owning wrapper can give up its pointer. An owning grid returns its handle, ends with
  /// swigCMemOwn false and a zero swigCPtr, and its native object is not passed to delete.
  /// </summary>
  internal static HandleRef swigRelease(IUserGrid obj) {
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

  ~IUserGrid() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serialises an explicit Dispose with the finalizer. Clearing the flag before delete
    // and zeroing the handle after means delete_IUserGrid runs at most once per wrapper.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GarsatoAPIPINVOKE.delete_IUserGrid(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public IUserGrid() : this(GarsatoAPIPINVOKE.new_IUserGrid__SWIG_0(), true) {
  }

  public IUserGrid(IUserGrid other) : this(GarsatoAPIPINVOKE.new_IUserGrid__SWIG_1(IUserGrid.getCPtr(other)), true) {
    // The check follows the native copy, so a failure raised there surfaces as a managed exception
    // thrown from this constructor.
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isValid() {
    return GarsatoAPIPINVOKE.IUserGrid_isValid(swigCPtr);
  }

  public void copy(IUserGrid other) {
    GarsatoAPIPINVOKE.IUserGrid_copy(swigCPtr, IUserGrid.getCPtr(other));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public ID getID() {
    // getID and getParentID each return a new ID wrapper built with true as its ownership
    // argument, so each call yields a separate object.
    return new ID(GarsatoAPIPINVOKE.IUserGrid_getID(swigCPtr), true);
  }

  public ID getParentID() {
    return new ID(GarsatoAPIPINVOKE.IUserGrid_getParentID(swigCPtr), true);
  }

  public String getName() {
    return new String(GarsatoAPIPINVOKE.IUserGrid_getName(swigCPtr), true);
  }

  public bool getUseIndividualDrawStyle() {
    // Each getUseIndividual flag is read on its own. No check here links it to the value getter
    // beside it, which returns whatever the native call gives.
    return GarsatoAPIPINVOKE.IUserGrid_getUseIndividualDrawStyle(swigCPtr);
  }

  public bool getDrawBySectors() {
    return GarsatoAPIPINVOKE.IUserGrid_getDrawBySectors(swigCPtr);
  }

  public bool getDrawByReferenceLines() {
    return GarsatoAPIPINVOKE.IUserGrid_getDrawByReferenceLines(swigCPtr);
  }

  public bool getUseIndividualOptionsOfDrawLabels() {
    return GarsatoAPIPINVOKE.IUserGrid_getUseIndividualOptionsOfDrawLabels(swigCPtr);
  }

  public bool getDrawLabels() {
    return GarsatoAPIPINVOKE.IUserGrid_getDrawLabels(swigCPtr);
  }

  public bool getUseIndividualOptionsOfDrawLabelsInCircle() {
    return GarsatoAPIPINVOKE.IUserGrid_getUseIndividualOptionsOfDrawLabelsInCircle(swigCPtr);
  }

  public bool getDrawLabelsInCircle() {
    return GarsatoAPIPINVOKE.IUserGrid_getDrawLabelsInCircle(swigCPtr);
  }

  public bool getUseIndividualOptionsOfOrientLabelsOnCamera() {
    return GarsatoAPIPINVOKE.IUserGrid_getUseIndividualOptionsOfOrientLabelsOnCamera(swigCPtr);
  }

  public bool getOrientLabelsOnCamera() {
    return GarsatoAPIPINVOKE.IUserGrid_getOrientLabelsOnCamera(swigCPtr);
  }

  public bool getUseIndividualOptionsOfDrawLabelsAlongX() {
    return GarsatoAPIPINVOKE.IUserGrid_getUseIndividualOptionsOfDrawLabelsAlongX(swigCPtr);
  }

  public bool getDrawLabelsAlongX() {
    return GarsatoAPIPINVOKE.IUserGrid_getDrawLabelsAlongX(swigCPtr);
  }

  public bool getUseIndividualOptionsOfDrawLabelsAlongY() {
    return GarsatoAPIPINVOKE.IUserGrid_getUseIndividualOptionsOfDrawLabelsAlongY(swigCPtr);
  }

  public bool getDrawLabelsAlongY() {
    return GarsatoAPIPINVOKE.IUserGrid_getDrawLabelsAlongY(swigCPtr);
  }

  public bool getUseIndividualOptionsOfStyleOfLabelsAlongX() {
    return GarsatoAPIPINVOKE.IUserGrid_getUseIndividualOptionsOfStyleOfLabelsAlongX(swigCPtr);
  }

  /// <summary>
  /// The letters and numbers style flags are separate calls, and nothing on this side makes them
  /// exclusive; the same holds along Y.
  /// </summary>
  public bool getLabelsAlongXAreLetters() {
    return GarsatoAPIPINVOKE.IUserGrid_getLabelsAlongXAreLetters(swigCPtr);
  }

  public bool getLabelsAlongXAreNumbers() {
    return GarsatoAPIPINVOKE.IUserGrid_getLabelsAlongXAreNumbers(swigCPtr);
  }

  public bool getUseIndividualOptionsOfStyleOfLabelsAlongY() {
    return GarsatoAPIPINVOKE.IUserGrid_getUseIndividualOptionsOfStyleOfLabelsAlongY(swigCPtr);
  }

  public bool getLabelsAlongYAreLetters() {
    return GarsatoAPIPINVOKE.IUserGrid_getLabelsAlongYAreLetters(swigCPtr);
  }

  public bool getLabelsAlongYAreNumbers() {
    return GarsatoAPIPINVOKE.IUserGrid_getLabelsAlongYAreNumbers(swigCPtr);
  }

  public bool getUseIndividualOptionsOfReverseOrderAlongX() {
    return GarsatoAPIPINVOKE.IUserGrid_getUseIndividualOptionsOfReverseOrderAlongX(swigCPtr);
  }

  public bool getReverseOrderAlongX() {
    return GarsatoAPIPINVOKE.IUserGrid_getReverseOrderAlongX(swigCPtr);
  }

  public bool getUseIndividualOptionsOfReverseOrderAlongY() {
    return GarsatoAPIPINVOKE.IUserGrid_getUseIndividualOptionsOfReverseOrderAlongY(swigCPtr);
  }

  public bool getReverseOrderAlongY() {
    return GarsatoAPIPINVOKE.IUserGrid_getReverseOrderAlongY(swigCPtr);
  }

  public bool getShowLabelsAlways() {
    // The three label-visibility flags are independent reads, and this class does not resolve
    // which one wins.
    return GarsatoAPIPINVOKE.IUserGrid_getShowLabelsAlways(swigCPtr);
  }

  public bool getHideLabelsIfParentGridIsShown() {
    return GarsatoAPIPINVOKE.IUserGrid_getHideLabelsIfParentGridIsShown(swigCPtr);
  }

  public bool getHideLabelsIfAnyPredecessorIsShown() {
    return GarsatoAPIPINVOKE.IUserGrid_getHideLabelsIfAnyPredecessorIsShown(swigCPtr);
  }

  public bool getUseIndividualLabelHeight() {
    return GarsatoAPIPINVOKE.IUserGrid_getUseIndividualLabelHeight(swigCPtr);
  }

  public bool getLabelHeightIsAbsoluteValue() {
    // The three label-height modes are read independently, and which one governs getLabelHeight is
    // not decided here.
    return GarsatoAPIPINVOKE.IUserGrid_getLabelHeightIsAbsoluteValue(swigCPtr);
  }

  public bool getLabelHeightIsPercentageOfCellSize() {
    return GarsatoAPIPINVOKE.IUserGrid_getLabelHeightIsPercentageOfCellSize(swigCPtr);
  }

  public bool getLabelHeightIsPercentageOfViewSize() {
    return GarsatoAPIPINVOKE.IUserGrid_getLabelHeightIsPercentageOfViewSize(swigCPtr);
  }

  public float getLabelHeight() {
    // Returned as the raw float. Pair it with getLabelHeightUnits to read it, since no unit
    // conversion happens in this class.
    return GarsatoAPIPINVOKE.IUserGrid_getLabelHeight(swigCPtr);
  }

  public DistanceUnitWithProjectUnit getLabelHeightUnits() {
    // The unit enum is cast from the native number without a range check, so a value with no
    // DistanceUnitWithProjectUnit member arrives as a bare number. The same holds for every Units
    // getter below.
    return (DistanceUnitWithProjectUnit)GarsatoAPIPINVOKE.IUserGrid_getLabelHeightUnits(swigCPtr);
  }

  public bool getUseIndividualLabelColour() {
    return GarsatoAPIPINVOKE.IUserGrid_getUseIndividualLabelColour(swigCPtr);
  }

  public ColorRGB getLabelColour() {
    // Each colour getter wraps the returned pointer in a new ColorRGB with ownership argument
    // true.
    return new ColorRGB(GarsatoAPIPINVOKE.IUserGrid_getLabelColour(swigCPtr), true);
  }

  public bool getUseIndividualColourOfMajorLines() {
    return GarsatoAPIPINVOKE.IUserGrid_getUseIndividualColourOfMajorLines(swigCPtr);
  }

  public ColorRGB getColourOfMajorLines() {
    return new ColorRGB(GarsatoAPIPINVOKE.IUserGrid_getColourOfMajorLines(swigCPtr), true);
  }

  public bool getUseIndividualColourOfMinorLines() {
    return GarsatoAPIPINVOKE.IUserGrid_getUseIndividualColourOfMinorLines(swigCPtr);
  }

  public ColorRGB getColourOfMinorLines() {
    return new ColorRGB(GarsatoAPIPINVOKE.IUserGrid_getColourOfMinorLines(swigCPtr), true);
  }

  public bool getUseIndividualRotation() {
    return GarsatoAPIPINVOKE.IUserGrid_getUseIndividualRotation(swigCPtr);
  }

  public bool getRotationIsAbsoluteValue() {
    // Rotation and slope share one pattern: an individual flag, a pair of mode flags (absolute, or
    // relative to the parent grid) and a float value. The float is not adjusted by the mode on
    // this side.
    return GarsatoAPIPINVOKE.IUserGrid_getRotationIsAbsoluteValue(swigCPtr);
  }

  public bool getRotationIsValueRelatedParentGridRotation() {
    return GarsatoAPIPINVOKE.IUserGrid_getRotationIsValueRelatedParentGridRotation(swigCPtr);
  }

  public float getRotation() {
    return GarsatoAPIPINVOKE.IUserGrid_getRotation(swigCPtr);
  }

  public bool getUseIndividualSlope() {
    return GarsatoAPIPINVOKE.IUserGrid_getUseIndividualSlope(swigCPtr);
  }

  public bool getSlopeIsAbsoluteValue() {
    return GarsatoAPIPINVOKE.IUserGrid_getSlopeIsAbsoluteValue(swigCPtr);
  }

  public bool getSlopeIsValueRelatedParentGridSlope() {
    return GarsatoAPIPINVOKE.IUserGrid_getSlopeIsValueRelatedParentGridSlope(swigCPtr);
  }

  public float getSlope() {
    return GarsatoAPIPINVOKE.IUserGrid_getSlope(swigCPtr);
  }

  public float getStepAlongX() {
    // Steps along X and Y each come as a float plus a separate units getter. Zero, negative or
    // mismatched values are passed through unchanged.
    return GarsatoAPIPINVOKE.IUserGrid_getStepAlongX(swigCPtr);
  }

  public DistanceUnitWithProjectUnit getStepAlongXUnits() {
    return (DistanceUnitWithProjectUnit)GarsatoAPIPINVOKE.IUserGrid_getStepAlongXUnits(swigCPtr);
  }

  public float getStepAlongY() {
    return GarsatoAPIPINVOKE.IUserGrid_getStepAlongY(swigCPtr);
  }

  public DistanceUnitWithProjectUnit getStepAlongYUnits() {
    return (DistanceUnitWithProjectUnit)GarsatoAPIPINVOKE.IUserGrid_getStepAlongYUnits(swigCPtr);
  }

  public int getCountOfColumns() {
    // Column and row counts arrive as native ints with no validation here, so zero or negative
    // values reach the caller as they are.
    return GarsatoAPIPINVOKE.IUserGrid_getCountOfColumns(swigCPtr);
  }

  public int getCountOfRows() {
    return GarsatoAPIPINVOKE.IUserGrid_getCountOfRows(swigCPtr);
  }

  public bool getUseMinorColumns() {
    // Minor columns and rows have their own use flags. The count getters return the native number
    // without consulting them.
    return GarsatoAPIPINVOKE.IUserGrid_getUseMinorColumns(swigCPtr);
  }

  public int getCountOfMinorColumns() {
    return GarsatoAPIPINVOKE.IUserGrid_getCountOfMinorColumns(swigCPtr);
  }

  public bool getUseMinorRows() {
    return GarsatoAPIPINVOKE.IUserGrid_getUseMinorRows(swigCPtr);
  }

  public int getCountOfMinorRows() {
    return GarsatoAPIPINVOKE.IUserGrid_getCountOfMinorRows(swigCPtr);
  }

  public bool getGridHeightIsParentGridHeight() {
    // The five grid-height modes are separate calls. getGridHeight and its units are returned as
    // stored, not resolved against the chosen mode.
    return GarsatoAPIPINVOKE.IUserGrid_getGridHeightIsParentGridHeight(swigCPtr);
  }

  public bool getGridHeightIsZero() {
    return GarsatoAPIPINVOKE.IUserGrid_getGridHeightIsZero(swigCPtr);
  }

  public bool getGridHeightIsHeightOfGround() {
    return GarsatoAPIPINVOKE.IUserGrid_getGridHeightIsHeightOfGround(swigCPtr);
  }

  public bool getGridHeightIsAbsoluteValue() {
    return GarsatoAPIPINVOKE.IUserGrid_getGridHeightIsAbsoluteValue(swigCPtr);
  }

  public bool getGridHeightIsValueRelatedParentGridHeight() {
    return GarsatoAPIPINVOKE.IUserGrid_getGridHeightIsValueRelatedParentGridHeight(swigCPtr);
  }

  public float getGridHeight() {
    return GarsatoAPIPINVOKE.IUserGrid_getGridHeight(swigCPtr);
  }

  public DistanceUnitWithProjectUnit getGridHeightUnits() {
    return (DistanceUnitWithProjectUnit)GarsatoAPIPINVOKE.IUserGrid_getGridHeightUnits(swigCPtr);
  }

  public bool getOffsetIsAbsoluteValue() {
    // The offset modes (absolute, from the parent centre, from a parent cell) are read apart from
    // getXOffset and getYOffset, which return raw floats.
    return GarsatoAPIPINVOKE.IUserGrid_getOffsetIsAbsoluteValue(swigCPtr);
  }

  public bool getOffsetIsValueRelatedParentGridCenter() {
    return GarsatoAPIPINVOKE.IUserGrid_getOffsetIsValueRelatedParentGridCenter(swigCPtr);
  }

  public bool getOffsetIsValueRelatedParentGridCell() {
    return GarsatoAPIPINVOKE.IUserGrid_getOffsetIsValueRelatedParentGridCell(swigCPtr);
  }

  public float getXOffset() {
    return GarsatoAPIPINVOKE.IUserGrid_getXOffset(swigCPtr);
  }

  public DistanceUnitWithProjectUnit getXOffsetUnits() {
    return (DistanceUnitWithProjectUnit)GarsatoAPIPINVOKE.IUserGrid_getXOffsetUnits(swigCPtr);
  }

  public float getYOffset() {
    return GarsatoAPIPINVOKE.IUserGrid_getYOffset(swigCPtr);
  }

  public DistanceUnitWithProjectUnit getYOffsetUnits() {
    return (DistanceUnitWithProjectUnit)GarsatoAPIPINVOKE.IUserGrid_getYOffsetUnits(swigCPtr);
  }

  public int getParentColumn() {
    // Parent column and row are raw ints. No range check against the parent grid's counts happens
    // here.
    return GarsatoAPIPINVOKE.IUserGrid_getParentColumn(swigCPtr);
  }

  public int getParentRow() {
    return GarsatoAPIPINVOKE.IUserGrid_getParentRow(swigCPtr);
  }

  public bool getFitGridInParentCell() {
    // Read live like every other setting, so it reflects the native grid at the time of the call.
    return GarsatoAPIPINVOKE.IUserGrid_getFitGridInParentCell(swigCPtr);
  }
}

}
