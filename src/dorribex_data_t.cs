/*
 * Managed wrapper over a native data record. It reaches the record through a HandleRef pointer,
 * and every property get and set calls hsapiPINVOKE, so no field values are cached here.
 * swigCMemOwn decides whether Dispose frees the native memory: the public constructor allocates
 * and owns it, while the internal constructor can wrap an existing pointer without owning it.
 * Nested-struct getters return new non-owning wrappers on each call.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed handle to a native data record.
/// </summary>
public class dorribex_data_t : IDisposable {
  /// <summary>
  /// Holding this object in the HandleRef keeps the wrapper alive during native calls that use the
  /// pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native record.
  /// </summary>
  protected bool swigCMemOwn;

  internal dorribex_data_t(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(dorribex_data_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~dorribex_data_t() {
    Dispose();
  }

  /// <summary>
  /// Deletes the native record only when owned. The handle is then zeroed, so repeat calls,
  /// including the one from the finalizer, do nothing.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          hsapiPINVOKE.delete_dorribex_data_t(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public byte nChannels {
    set {
      hsapiPINVOKE.dorribex_data_t_nChannels_set(swigCPtr, value);
    } 
    get {
      byte ret = hsapiPINVOKE.dorribex_data_t_nChannels_get(swigCPtr);
      return ret;
    } 
  }

  public ushort nValues {
    set {
      hsapiPINVOKE.dorribex_data_t_nValues_set(swigCPtr, value);
    } 
    get {
      ushort ret = hsapiPINVOKE.dorribex_data_t_nValues_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Returns a non-owning pointer wrapper, or null for a zero pointer; its contents stay owned on
  /// the native side.
  /// </summary>
  public SWIGTYPE_p_p_int values {
    set {
      hsapiPINVOKE.dorribex_data_t_values_set(swigCPtr, SWIGTYPE_p_p_int.getCPtr(value));
    } 
    get {
      IntPtr cPtr = hsapiPINVOKE.dorribex_data_t_values_get(swigCPtr);
      SWIGTYPE_p_p_int ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_p_int(cPtr, false);
      return ret;
    } 
  }

  public byte statusByte {
    set {
      hsapiPINVOKE.dorribex_data_t_statusByte_set(swigCPtr, value);
    } 
    get {
      byte ret = hsapiPINVOKE.dorribex_data_t_statusByte_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Each get returns a new non-owning view over the embedded native struct; writing through the
  /// view changes this record.
  /// </summary>
  public dorribex_ecg_status_t ecgStatus {
    set {
      hsapiPINVOKE.dorribex_data_t_ecgStatus_set(swigCPtr, dorribex_ecg_status_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = hsapiPINVOKE.dorribex_data_t_ecgStatus_get(swigCPtr);
      dorribex_ecg_status_t ret = (cPtr == IntPtr.Zero) ? null : new dorribex_ecg_status_t(cPtr, false);
      return ret;
    } 
  }

  public dorribex_resp_status_t respStatus {
    set {
      hsapiPINVOKE.dorribex_data_t_respStatus_set(swigCPtr, dorribex_resp_status_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = hsapiPINVOKE.dorribex_data_t_respStatus_get(swigCPtr);
      dorribex_resp_status_t ret = (cPtr == IntPtr.Zero) ? null : new dorribex_resp_status_t(cPtr, false);
      return ret;
    } 
  }

  public dorribex_ppg_status_t ppgStatus {
    set {
      hsapiPINVOKE.dorribex_data_t_ppgStatus_set(swigCPtr, dorribex_ppg_status_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = hsapiPINVOKE.dorribex_data_t_ppgStatus_get(swigCPtr);
      dorribex_ppg_status_t ret = (cPtr == IntPtr.Zero) ? null : new dorribex_ppg_status_t(cPtr, false);
      return ret;
    } 
  }

  public dorribex_status_t status {
    set {
      hsapiPINVOKE.dorribex_data_t_status_set(swigCPtr, dorribex_status_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = hsapiPINVOKE.dorribex_data_t_status_get(swigCPtr);
      dorribex_status_t ret = (cPtr == IntPtr.Zero) ? null : new dorribex_status_t(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native record and takes ownership of it.
  /// </summary>
  public dorribex_data_t() : this(hsapiPINVOKE.new_dorribex_data_t(), true) {
  }

}
