/*
 * Wraps native structs and a native callback object so managed code can use them through
 * hsapiPINVOKE entry points. Each wrapper holds a HandleRef to native memory plus a flag saying
 * whether it owns that memory, and every property getter or setter reads or writes the native
 * field through that handle. Dispose, also run by the finalizer, frees native memory only when
 * owned and then zeroes the handle. Callback lets a managed subclass override its virtual methods;
 * at construction it hands the native side delegates for the overridden ones, and native calls
 * come back through those delegates into the managed overrides.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed view of a native PPG status struct; the handle is passed to each field accessor, so
/// state lives only on the native side.
/// </summary>
public class dorribex_ppg_status_t : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn true means Dispose frees the native struct; false means another owner frees it and
  /// this wrapper only borrows the pointer.
  /// </summary>
  internal dorribex_ppg_status_t(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
  /// throwing here.
  /// </summary>
  internal static HandleRef getCPtr(dorribex_ppg_status_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~dorribex_ppg_status_t() {
    Dispose();
  }

  /// <summary>
  /// The lock serialises Dispose against the finalizer; zeroing the handle makes a second call do
  /// nothing, and clearing the owner flag before deleting stops a double free.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          hsapiPINVOKE.delete_dorribex_ppg_status_t(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public bool p_hr_unreliable {
    set {
      hsapiPINVOKE.dorribex_ppg_status_t_p_hr_unreliable_set(swigCPtr, value);
    } 
    get {
      bool ret = hsapiPINVOKE.dorribex_ppg_status_t_p_hr_unreliable_get(swigCPtr);
      return ret;
    } 
  }

  public bool spo2_unreliable {
    set {
      hsapiPINVOKE.dorribex_ppg_status_t_spo2_unreliable_set(swigCPtr, value);
    } 
    get {
      bool ret = hsapiPINVOKE.dorribex_ppg_status_t_spo2_unreliable_get(swigCPtr);
      return ret;
    } 
  }

  public bool sensor_disconnected {
    set {
      hsapiPINVOKE.dorribex_ppg_status_t_sensor_disconnected_set(swigCPtr, value);
    } 
    get {
      bool ret = hsapiPINVOKE.dorribex_ppg_status_t_sensor_disconnected_get(swigCPtr);
      return ret;
    } 
  }

  public bool artifact_detected {
    set {
      hsapiPINVOKE.dorribex_ppg_status_t_artifact_detected_set(swigCPtr, value);
    } 
    get {
      bool ret = hsapiPINVOKE.dorribex_ppg_status_t_artifact_detected_get(swigCPtr);
      return ret;
    } 
  }

  public bool out_of_track {
    set {
      hsapiPINVOKE.dorribex_ppg_status_t_out_of_track_set(swigCPtr, value);
    } 
    get {
      bool ret = hsapiPINVOKE.dorribex_ppg_status_t_out_of_track_get(swigCPtr);
      return ret;
    } 
  }

  public bool sensor_alarm {
    set {
      hsapiPINVOKE.dorribex_ppg_status_t_sensor_alarm_set(swigCPtr, value);
    } 
    get {
      bool ret = hsapiPINVOKE.dorribex_ppg_status_t_sensor_alarm_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The enum crosses the native boundary as an int, cast in both directions, so its values must
  /// match the native enum.
  /// </summary>
  public dorribex_ppg_perfusion_code_t perfusion_code {
    set {
      hsapiPINVOKE.dorribex_ppg_status_t_perfusion_code_set(swigCPtr, (int)value);
    } 
    get {
      dorribex_ppg_perfusion_code_t ret = (dorribex_ppg_perfusion_code_t)hsapiPINVOKE.dorribex_ppg_status_t_perfusion_code_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh native struct and takes ownership, so disposing this wrapper releases it.
  /// </summary>
  public dorribex_ppg_status_t() : this(hsapiPINVOKE.new_dorribex_ppg_status_t(), true) {
  }

}
/// <summary>
/// Same ownership and accessor scheme as the PPG status wrapper, for the ECG status struct.
/// </summary>
public class dorribex_ecg_status_t : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal dorribex_ecg_status_t(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(dorribex_ecg_status_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~dorribex_ecg_status_t() {
    Dispose();
  }

  /// <summary>
  /// Frees the native ECG struct only if owned, then zeroes the handle so later calls skip the
  /// delete.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          hsapiPINVOKE.delete_dorribex_ecg_status_t(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public bool ok {
    set {
      hsapiPINVOKE.dorribex_ecg_status_t_ok_set(swigCPtr, value);
    } 
    get {
      bool ret = hsapiPINVOKE.dorribex_ecg_status_t_ok_get(swigCPtr);
      return ret;
    } 
  }

  public bool disconnected {
    set {
      hsapiPINVOKE.dorribex_ecg_status_t_disconnected_set(swigCPtr, value);
    } 
    get {
      bool ret = hsapiPINVOKE.dorribex_ecg_status_t_disconnected_get(swigCPtr);
      return ret;
    } 
  }

  public bool ecg_50_60Hz {
    set {
      hsapiPINVOKE.dorribex_ecg_status_t_ecg_50_60Hz_set(swigCPtr, value);
    } 
    get {
      bool ret = hsapiPINVOKE.dorribex_ecg_status_t_ecg_50_60Hz_get(swigCPtr);
      return ret;
    } 
  }

  public bool ecg_saturated {
    set {
      hsapiPINVOKE.dorribex_ecg_status_t_ecg_saturated_set(swigCPtr, value);
    } 
    get {
      bool ret = hsapiPINVOKE.dorribex_ecg_status_t_ecg_saturated_get(swigCPtr);
      return ret;
    } 
  }

  public bool ecg_artifacts {
    set {
      hsapiPINVOKE.dorribex_ecg_status_t_ecg_artifacts_set(swigCPtr, value);
    } 
    get {
      bool ret = hsapiPINVOKE.dorribex_ecg_status_t_ecg_artifacts_get(swigCPtr);
      return ret;
    } 
  }

  public bool rr_unreliable {
    set {
      hsapiPINVOKE.dorribex_ecg_status_t_rr_unreliable_set(swigCPtr, value);
    } 
    get {
      bool ret = hsapiPINVOKE.dorribex_ecg_status_t_rr_unreliable_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates and owns a new native ECG status struct.
  /// </summary>
  public dorribex_ecg_status_t() : this(hsapiPINVOKE.new_dorribex_ecg_status_t(), true) {
  }

}
/// <summary>
/// Bridges native callbacks to managed overrides: subclass it, override the virtual methods of
/// interest, and the native side calls back into those overrides.
/// </summary>
public class Callback : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Callback(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Callback obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Callback() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          hsapiPINVOKE.delete_Callback(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The native object must exist before SwigDirectorConnect runs, because the delegates are
  /// registered against swigCPtr.
  /// </summary>
  public Callback() : this(hsapiPINVOKE.new_Callback(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// When a subclass overrides this method, a call reaching this base body, such as base.onLog from
  /// the override, uses the explicit-callback entry; the plain entry is used otherwise, keeping
  /// base calls from being dispatched back into the override.
  /// </summary>
  public virtual void onLog(dorribex_log_priority_level_t level, string logtext) {
    if (SwigDerivedClassHasMethod("onLog", swigMethodTypes0)) hsapiPINVOKE.Callback_onLogSwigExplicitCallback(swigCPtr, (int)level, logtext); else hsapiPINVOKE.Callback_onLog(swigCPtr, (int)level, logtext);
  }

  /// <summary>
  /// Same dispatch choice as onLog; the packet is passed as its native handle, or a zero handle
  /// when null.
  /// </summary>
  public virtual void onDataPacketReceived(dorribex_pkt_t packet, ulong time) {
    if (SwigDerivedClassHasMethod("onDataPacketReceived", swigMethodTypes1)) hsapiPINVOKE.Callback_onDataPacketReceivedSwigExplicitCallback(swigCPtr, dorribex_pkt_t.getCPtr(packet), time); else hsapiPINVOKE.Callback_onDataPacketReceived(swigCPtr, dorribex_pkt_t.getCPtr(packet), time);
  }

  /// <summary>
  /// The time argument is an opaque pointer-to-pointer wrapper, so only its handle is forwarded.
  /// </summary>
  public virtual void onRawDataPacketReceived(dorribex_pkt_t packet, SWIGTYPE_p_p_unsigned_long_long time) {
    if (SwigDerivedClassHasMethod("onRawDataPacketReceived", swigMethodTypes2)) hsapiPINVOKE.Callback_onRawDataPacketReceivedSwigExplicitCallback(swigCPtr, dorribex_pkt_t.getCPtr(packet), SWIGTYPE_p_p_unsigned_long_long.getCPtr(time)); else hsapiPINVOKE.Callback_onRawDataPacketReceived(swigCPtr, dorribex_pkt_t.getCPtr(packet), SWIGTYPE_p_p_unsigned_long_long.getCPtr(time));
  }

  public virtual void onAnnotationPacketReceived(dorribex_pkt_t packet, ulong time) {
    if (SwigDerivedClassHasMethod("onAnnotationPacketReceived", swigMethodTypes3)) hsapiPINVOKE.Callback_onAnnotationPacketReceivedSwigExplicitCallback(swigCPtr, dorribex_pkt_t.getCPtr(packet), time); else hsapiPINVOKE.Callback_onAnnotationPacketReceived(swigCPtr, dorribex_pkt_t.getCPtr(packet), time);
  }

  /// <summary>
  /// Builds delegates only for methods a subclass overrides; the rest stay null when passed to the
  /// native connect call. Keeping them in fields keeps them reachable by the garbage collector
  /// while native code still holds them.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("onLog", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateCallback_0(SwigDirectoronLog);
    if (SwigDerivedClassHasMethod("onDataPacketReceived", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateCallback_1(SwigDirectoronDataPacketReceived);
    if (SwigDerivedClassHasMethod("onRawDataPacketReceived", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateCallback_2(SwigDirectoronRawDataPacketReceived);
    if (SwigDerivedClassHasMethod("onAnnotationPacketReceived", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateCallback_3(SwigDirectoronAnnotationPacketReceived);
    hsapiPINVOKE.Callback_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3);
  }

  /// <summary>
  /// Looks up the method by exact parameter types and checks where its most-derived version is
  /// declared. For a subclass that overrides onLog the declaring type is that subclass, giving
  /// true; without an override it is Callback itself, and IsSubclassOf returns false for a type
  /// compared with itself.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Callback));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code passes the log level as an int; it is cast back to the managed enum.
  /// </summary>
  private void SwigDirectoronLog(int level, string logtext) {
    onLog((dorribex_log_priority_level_t)level, logtext);
  }

  /// <summary>
  /// The packet is wrapped with cMemoryOwn false, so disposing the wrapper never frees the native
  /// packet; a zero pointer reaches the override as null.
  /// </summary>
  private void SwigDirectoronDataPacketReceived(IntPtr packet, ulong time) {
    onDataPacketReceived((packet == IntPtr.Zero) ? null : new dorribex_pkt_t(packet, false), time);
  }

  /// <summary>
  /// Both pointers are borrowed the same way: non-owning wrappers, or null for a zero pointer.
  /// </summary>
  private void SwigDirectoronRawDataPacketReceived(IntPtr packet, IntPtr time) {
    onRawDataPacketReceived((packet == IntPtr.Zero) ? null : new dorribex_pkt_t(packet, false), (time == IntPtr.Zero) ? null : new SWIGTYPE_p_p_unsigned_long_long(time, false));
  }

  private void SwigDirectoronAnnotationPacketReceived(IntPtr packet, ulong time) {
    onAnnotationPacketReceived((packet == IntPtr.Zero) ? null : new dorribex_pkt_t(packet, false), time);
  }

  /// <summary>
  /// These signatures define how native code invokes the director thunks, so they must match the
  /// thunk parameters.
  /// </summary>
  public delegate void SwigDelegateCallback_0(int level, string logtext);
  public delegate void SwigDelegateCallback_1(IntPtr packet, ulong time);
  public delegate void SwigDelegateCallback_2(IntPtr packet, IntPtr time);
  public delegate void SwigDelegateCallback_3(IntPtr packet, ulong time);

  private SwigDelegateCallback_0 swigDelegate0;
  private SwigDelegateCallback_1 swigDelegate1;
  private SwigDelegateCallback_2 swigDelegate2;
  private SwigDelegateCallback_3 swigDelegate3;

  /// <summary>
  /// Parameter type lists used by SwigDerivedClassHasMethod; each must match its virtual method's
  /// signature exactly, or the lookup finds no method.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(dorribex_log_priority_level_t), typeof(string) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(dorribex_pkt_t), typeof(ulong) };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(dorribex_pkt_t), typeof(SWIGTYPE_p_p_unsigned_long_long) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(dorribex_pkt_t), typeof(ulong) };
}
