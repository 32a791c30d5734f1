/*
 * Managed wrapper around a native dorribex_resp_status_t structure with seven boolean fields, each
 * read or written in native memory through hsapiPINVOKE on every access. It uses the same
 * ownership scheme as dorribex_device_sec_status_t. The public constructor allocates and owns the
 * structure, the internal one wraps a supplied pointer, and Dispose deletes only owned memory
 * before zeroing the handle.
 */
using System;
using System.Runtime.InteropServices;

public class dorribex_resp_status_t : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal dorribex_resp_status_t(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(dorribex_resp_status_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~dorribex_resp_status_t() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the native delete, so a repeat Dispose from the
          // finalizer or another thread cannot free the structure twice.
          swigCMemOwn = false;
          hsapiPINVOKE.delete_dorribex_resp_status_t(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// No managed copy exists. Setting ok changes the native field at once, and any native code
  /// holding the same pointer sees the change.
  /// </summary>
  public bool ok { set { hsapiPINVOKE.dorribex_resp_status_t_ok_set(swigCPtr, value); }  get { bool ret = hsapiPINVOKE.dorribex_resp_status_t_ok_get(swigCPtr); return ret; } }
  
  public bool no_abdo { set { hsapiPINVOKE.dorribex_resp_status_t_no_abdo_set(swigCPtr, value); }  get { bool ret = hsapiPINVOKE.dorribex_resp_status_t_no_abdo_get(swigCPtr); return ret; } }
  
  public bool no_thor { set { hsapiPINVOKE.dorribex_resp_status_t_no_thor_set(swigCPtr, value); }  get { bool ret = hsapiPINVOKE.dorribex_resp_status_t_no_thor_get(swigCPtr); return ret; } }
  
  public bool noisy_abdo { set { hsapiPINVOKE.dorribex_resp_status_t_noisy_abdo_set(swigCPtr, value); }  get { bool ret = hsapiPINVOKE.dorribex_resp_status_t_noisy_abdo_get(swigCPtr); return ret; } }
  
  public bool noisy_thor { set { hsapiPINVOKE.dorribex_resp_status_t_noisy_thor_set(swigCPtr, value); }  get { bool ret = hsapiPINVOKE.dorribex_resp_status_t_noisy_thor_get(swigCPtr); return ret; } }
  
  public bool baseline_abdo { set { hsapiPINVOKE.dorribex_resp_status_t_baseline_abdo_set(swigCPtr, value); }  get { bool ret = hsapiPINVOKE.dorribex_resp_status_t_baseline_abdo_get(swigCPtr); return ret; } }
  
  public bool baseline_thor { set { hsapiPINVOKE.dorribex_resp_status_t_baseline_thor_set(swigCPtr, value); }  get { bool ret = hsapiPINVOKE.dorribex_resp_status_t_baseline_thor_get(swigCPtr); return ret; } }
  
  public dorribex_resp_status_t() : this(hsapiPINVOKE.new_dorribex_resp_status_t(), true) {
  }
}
