/*
 * Lets managed code receive trace messages from native code by subclassing and overriding
 * OnAPIMessage. The constructor creates an owned native receiver and then connects it. Reflection
 * checks whether the runtime type overrides OnAPIMessage, and only then is a delegate handed to
 * native code. Native calls arrive in SwigDirectorMethodOnAPIMessage, which wraps the raw string
 * pointer and dispatches to the override. Ownership follows the same pattern as the other
 * wrappers: Dispose deletes an owned native object once and then zeroes the handle.
 */
namespace Garsato {
using System;
using System.Runtime.InteropServices;

public class TraceMessageReceiver : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal TraceMessageReceiver(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TraceMessageReceiver obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(TraceMessageReceiver obj) {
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

  ~TraceMessageReceiver() {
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
          GarsatoAPIPINVOKE.delete_TraceMessageReceiver(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public TraceMessageReceiver() : this(GarsatoAPIPINVOKE.new_TraceMessageReceiver(), true) {
    // Connecting must come after the chained constructor, because it passes swigCPtr, which is
    // only set there.
    SwigDirectorConnect();
  }

  public virtual void OnAPIMessage(String message) {
    GarsatoAPIPINVOKE.TraceMessageReceiver_OnAPIMessage(swigCPtr, String.getCPtr(message));
    if (GarsatoAPIPINVOKE.SWIGPendingException.Pending) throw GarsatoAPIPINVOKE.SWIGPendingException.Retrieve();
  }

  public delegate void SwigDelegateTraceMessageReceiver_0(IntPtr message);

  /// <summary>
  /// Kept in a field so the delegate stays referenced as long as this receiver is, while native
  /// code may call through it. It stays null when there is no override, and null is then what
  /// director_connect receives.
  /// </summary>
  private SwigDelegateTraceMessageReceiver_0 swigDelegate0;

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("OnAPIMessage", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateTraceMessageReceiver_0(SwigDirectorMethodOnAPIMessage);
    GarsatoAPIPINVOKE.TraceMessageReceiver_director_connect(swigCPtr, swigDelegate0);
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
      // Only a real override counts. For class R : TraceMessageReceiver overriding
      // OnAPIMessage(String), DeclaringType is R, a subclass, while the base definition is
      // declared in TraceMessageReceiver, so this is true. A plain base instance fails
      // IsSubclassOf, and a new virtual method is its own base definition.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(TraceMessageReceiver)) &&
          methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType) {
        return true;
      }
    }
    return false;
  }

  private void SwigDirectorMethodOnAPIMessage(IntPtr message) {
    // false makes the string wrapper non-owning, so disposing it never deletes the native string.
    OnAPIMessage(new String(message, false));
  }

  private static Type[] swigMethodTypes0 = new Type[] { typeof(String) };
}

}
