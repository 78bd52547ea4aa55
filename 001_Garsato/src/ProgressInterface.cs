/*
 * Bridges a native progress callback interface to C#, so native code can report progress to
 * managed overrides. A subclass overrides setLabel, setRange or setProgress. The constructor uses
 * reflection to find those overrides and passes one delegate per overridden method to the native
 * object, with null for the rest. The base virtual methods forward to the native implementation.
 * Lifetime follows the usual owned-handle pattern, with deletion only while owned.
 */
using System;
using System.Runtime.InteropServices;

namespace Garsato {
public class ProgressInterface : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Holding the delegates in fields keeps them alive for as long as the wrapper lives, because
  /// native code keeps only function pointers to them and the GC cannot see those.
  /// </summary>
  private SwigDelegateProgressInterface_0 swigDelegate0;
  private SwigDelegateProgressInterface_1 swigDelegate1;
  private SwigDelegateProgressInterface_2 swigDelegate2;

  internal ProgressInterface(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ProgressInterface obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(ProgressInterface obj) {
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

  ~ProgressInterface() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GarsatoAPIPINVOKE.delete_ProgressInterface(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Registration runs after the native object exists, so director_connect receives a valid handle.
  /// Delegates bind to this instance, so virtual calls reach the runtime subclass.
  /// </summary>
  public ProgressInterface() : this(GarsatoAPIPINVOKE.new_ProgressInterface(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// This String has getCPtr and an (IntPtr, bool) constructor, so it is the namespace's own
  /// wrapper type, not System.String.
  /// </summary>
  public virtual void setLabel(String label) {
    GarsatoAPIPINVOKE.ProgressInterface_setLabel(swigCPtr, String.getCPtr(label));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setRange(int minValue, int maxValue) {
    GarsatoAPIPINVOKE.ProgressInterface_setRange(swigCPtr, minValue, maxValue);
  }

  public virtual void setProgress(int progressValue) {
    GarsatoAPIPINVOKE.ProgressInterface_setProgress(swigCPtr, progressValue);
  }

  /// <summary>
  /// Only overridden methods get a delegate. Methods left null are passed to the native side as
  /// null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("setLabel", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateProgressInterface_0(SwigDirectorMethodsetLabel);
    if (SwigDerivedClassHasMethod("setRange", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateProgressInterface_1(SwigDirectorMethodsetRange);
    if (SwigDerivedClassHasMethod("setProgress", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateProgressInterface_2(SwigDirectorMethodsetProgress);
    GarsatoAPIPINVOKE.ProgressInterface_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2);
  }

  /// <summary>
  /// Scans all instance methods of the runtime type for one with this name and exactly these
  /// parameter types. It counts only a true override: virtual, declared in a subclass, with its
  /// base definition declared elsewhere. For example, an override of setProgress(int) has base
  /// definition ProgressInterface.setProgress, so it matches. ProgressInterface's own method fails
  /// IsSubclassOf, because a type is not its own subclass. A new virtual setProgress(int) is its
  /// own base definition, so it fails the last test.
  /// </summary>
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
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(ProgressInterface)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  /// <summary>
  /// Native code passes a raw label pointer. The wrapper is created non-owning (false), so
  /// disposing or finalizing it never frees memory the caller still owns.
  /// </summary>
  private void SwigDirectorMethodsetLabel(IntPtr label) {
    setLabel(new String(label, false));
  }

  private void SwigDirectorMethodsetRange(int minValue, int maxValue) {
    setRange(minValue, maxValue);
  }

  private void SwigDirectorMethodsetProgress(int progressValue) {
    setProgress(progressValue);
  }

  /// <summary>
  /// Static initializers run before any instance constructor, so these signature arrays are set
  /// when SwigDirectorConnect reads them, even though they are declared last.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{typeof(String)};
  /// <summary>
  /// The delegate parameter lists match the raw values native code passes: the label arrives as an
  /// IntPtr and is wrapped before the virtual call.
  /// </summary>
  public delegate void SwigDelegateProgressInterface_0(IntPtr label);
  private static Type[] swigMethodTypes1 = new Type[]{typeof(int), typeof(int)};
  public delegate void SwigDelegateProgressInterface_1(int minValue, int maxValue);
  private static Type[] swigMethodTypes2 = new Type[]{typeof(int)};
  public delegate void SwigDelegateProgressInterface_2(int progressValue);
}
}
