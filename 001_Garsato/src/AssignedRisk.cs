/*
 * Wraps a native assigned-risk record whose status, weight and value mode cross the boundary as
 * ints, and which carries a percent value, a fixed Duration value and a cost list. Getters return
 * new owning wrappers, and object-taking calls rethrow any exception the native side left pending.
 * Disposal deletes the native object only while this wrapper owns it.
 */
namespace Garsato {

public class AssignedRisk : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal AssignedRisk(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(AssignedRisk obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Returns the handle and gives up ownership; Dispose then only zeroes it. Throws when not owned,
  /// and returns a zero handle for null.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef swigRelease(AssignedRisk obj) {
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

  ~AssignedRisk() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Under the lock, an owning wrapper deletes once and then zeroes its handle; a repeat call sees
  /// zero and does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GarsatoAPIPINVOKE.delete_AssignedRisk(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public static AssignedRisk create() {
    return new AssignedRisk(GarsatoAPIPINVOKE.AssignedRisk_create(), true);
  }

  public AssignedRisk() : this(GarsatoAPIPINVOKE.new_AssignedRisk__SWIG_0(), true) {
  }

  /// <summary>
  /// Copies from other's handle, where null becomes zero, then throws any pending native error.
  /// </summary>
  public AssignedRisk(AssignedRisk other) : this(GarsatoAPIPINVOKE.new_AssignedRisk__SWIG_1(AssignedRisk.getCPtr(other)), true) {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void copy(AssignedRisk other) {
    GarsatoAPIPINVOKE.AssignedRisk_copy(swigCPtr, AssignedRisk.getCPtr(other));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void generateIDs() {
    GarsatoAPIPINVOKE.AssignedRisk_generateIDs(swigCPtr);
  }

  public ID getID() {
    return new ID(GarsatoAPIPINVOKE.AssignedRisk_getID(swigCPtr), true);
  }

  public void setID(ID value) {
    GarsatoAPIPINVOKE.AssignedRisk_setID(swigCPtr, ID.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public ID getRiskID() {
    return new ID(GarsatoAPIPINVOKE.AssignedRisk_getRiskID(swigCPtr), true);
  }

  public void setRiskID(ID value) {
    GarsatoAPIPINVOKE.AssignedRisk_setRiskID(swigCPtr, ID.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Status, weight and value mode are cast from int unchecked, so unnamed values pass through.
  /// </summary>
  public RiskStatus getStatus() {
    return (RiskStatus)GarsatoAPIPINVOKE.AssignedRisk_getStatus(swigCPtr);
  }

  public void setStatus(RiskStatus value) {
    GarsatoAPIPINVOKE.AssignedRisk_setStatus(swigCPtr, (int)value);
  }

  public RiskWeight getWeight() {
    return (RiskWeight)GarsatoAPIPINVOKE.AssignedRisk_getWeight(swigCPtr);
  }

  public void setWeight(RiskWeight value) {
    GarsatoAPIPINVOKE.AssignedRisk_setWeight(swigCPtr, (int)value);
  }

  public double getValuePercent() {
    return GarsatoAPIPINVOKE.AssignedRisk_getValuePercent(swigCPtr);
  }

  public void setValuePercent(double value) {
    GarsatoAPIPINVOKE.AssignedRisk_setValuePercent(swigCPtr, value);
  }

  /// <summary>
  /// Each call builds a new owning Duration wrapper.
  /// </summary>
  public Duration getValueFixed() {
    return new Duration(GarsatoAPIPINVOKE.AssignedRisk_getValueFixed(swigCPtr), true);
  }

  public void setValueFixed(Duration value) {
    GarsatoAPIPINVOKE.AssignedRisk_setValueFixed(swigCPtr, Duration.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public RiskValueMode getValueMode() {
    return (RiskValueMode)GarsatoAPIPINVOKE.AssignedRisk_getValueMode(swigCPtr);
  }

  public void setValueMode(RiskValueMode value) {
    GarsatoAPIPINVOKE.AssignedRisk_setValueMode(swigCPtr, (int)value);
  }

  /// <summary>
  /// Returns a new owning ICostArray wrapper on every call.
  /// </summary>
  public ICostArray getCosts() {
    return new ICostArray(GarsatoAPIPINVOKE.AssignedRisk_getCosts(swigCPtr), true);
  }

  /// <summary>
  /// Passes the cost's handle; a null cost is sent as a zero handle, and any native error is
  /// rethrown.
  /// </summary>
  public void addCost(Cost cost) {
    GarsatoAPIPINVOKE.AssignedRisk_addCost(swigCPtr, Cost.getCPtr(cost));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Removes by ID handle rather than by Cost object, and rethrows any pending native error.
  /// </summary>
  public void removeCost(ID id) {
    GarsatoAPIPINVOKE.AssignedRisk_removeCost(swigCPtr, ID.getCPtr(id));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeAllCosts() {
    GarsatoAPIPINVOKE.AssignedRisk_removeAllCosts(swigCPtr);
  }

  public ID getBufferID() {
    return new ID(GarsatoAPIPINVOKE.AssignedRisk_getBufferID(swigCPtr), true);
  }

  public void setBufferID(ID value) {
    GarsatoAPIPINVOKE.AssignedRisk_setBufferID(swigCPtr, ID.getCPtr(value));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
