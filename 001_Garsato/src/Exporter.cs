/*
 * Wraps a native exporter object behind a handle so C# code can create, copy, query and dispose
 * it, and lets C# subclasses override Export and Clear. Each public constructor creates the native
 * object first, rethrows any pending native exception, and only then connects director callbacks.
 * The ownership flag decides whether disposal deletes the native object; swigRelease hands that
 * ownership to native code. Calls from native code reach overrides through delegates stored on the
 * instance.
 */
namespace Garsato {

using System;
using System.Runtime.InteropServices;

public class Exporter : IDisposable {
  /// <summary>
  /// Holds this wrapper as the handle's owner during native calls; it is reset to a zero handle
  /// once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, disposal deletes the native object; swigRelease clears it to give ownership away.
  /// </summary>
  protected bool swigCMemOwn;
  public delegate bool SwigDelegateExporter_0(IntPtr fileName);
  public delegate void SwigDelegateExporter_1();

  internal Exporter(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Exporter obj) {
    // A null wrapper becomes a zero handle, so native code receives a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws unless owned, then clears the flag before Dispose so the native object survives and the
  /// returned pointer stays valid.
  /// </summary>
  internal static HandleRef swigRelease(Exporter obj) {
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

  ~Exporter() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serializes the finalizer and explicit disposal; clearing the flag before deleting
    // keeps a second call from deleting twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GarsatoAPIPINVOKE.delete_Exporter(swigCPtr);
        }
        // The handle is zeroed even when not owned, so later calls see a null pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }
  public Exporter(IProject project) : this(GarsatoAPIPINVOKE.new_Exporter__SWIG_0(IProject.getCPtr(project)), true) {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  public Exporter(Exporter other) : this(GarsatoAPIPINVOKE.new_Exporter__SWIG_1(Exporter.getCPtr(other)), true) {
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  public void copy(Exporter other) {
    GarsatoAPIPINVOKE.Exporter_copy(swigCPtr, Exporter.getCPtr(other));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isNull() {
    bool ret = GarsatoAPIPINVOKE.Exporter_isNull(swigCPtr);
    return ret;
  }

  public virtual bool Export(String fileName) {
    // Picks the explicitly named native entry point when a subclass overrides Export, otherwise
    // the plain one.
    bool ret = (SwigDerivedClassHasMethod("Export", swigMethodTypes0) ? GarsatoAPIPINVOKE.Exporter_ExportSwigExplicitExporter(swigCPtr, String.getCPtr(fileName)) : GarsatoAPIPINVOKE.Exporter_Export(swigCPtr, String.getCPtr(fileName)));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void Clear() {
    if (SwigDerivedClassHasMethod("Clear", swigMethodTypes1)) GarsatoAPIPINVOKE.Exporter_ClearSwigExplicitExporter(swigCPtr); else GarsatoAPIPINVOKE.Exporter_Clear(swigCPtr);
  }

  private SwigDelegateExporter_0 swigDelegate0;
  private SwigDelegateExporter_1 swigDelegate1;

  /// <summary>
  /// Delegates stay null for methods not overridden; keeping them in fields holds them referenced
  /// while native code can call them.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Export", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateExporter_0(SwigDirectorMethodExport);
    if (SwigDerivedClassHasMethod("Clear", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateExporter_1(SwigDirectorMethodClear);
    GarsatoAPIPINVOKE.Exporter_director_connect(swigCPtr, swigDelegate0, swigDelegate1);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      if (methodInfo.DeclaringType == null)
        continue;
      if (methodInfo.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
      if (parameters.Length != methodTypes.Length)
        continue;
      bool parametersMatch = true;
      for (int i = 0; i < parameters.Length; i++) {
        if (parameters[i].ParameterType != methodTypes[i]) {
          parametersMatch = false;
          break;
        }
      }
      if (!parametersMatch)
        continue;
      // For class A : Exporter overriding Export(String), DeclaringType is A and the base
      // definition's type is Exporter, so this returns true; on a plain Exporter, DeclaringType is
      // Exporter, not a subclass, so false.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(Exporter)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  private bool SwigDirectorMethodExport(IntPtr fileName) {
    // Entry point native code calls through swigDelegate0; the virtual call runs the subclass
    // override.
    return Export(new String(fileName, false));
  }

  private void SwigDirectorMethodClear() {
    Clear();
  }

  // Make sure these swigMethodTypes remain in sync with the global method definitions in the header
  private static Type[] swigMethodTypes0 = new Type[] { typeof(String) };
  /// <summary>
  /// An empty array matches only a Clear with no parameters.
  /// </summary>
  private static Type[] swigMethodTypes1 = new Type[] {  };
}

}
