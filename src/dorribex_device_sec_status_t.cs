/*
 * Managed view of a native status structure whose every property call goes through hsapiPINVOKE.
 * Nothing is copied into managed fields, so each read reflects native memory at that moment. The
 * public parameterless constructor asks native code for a new structure and takes ownership of it,
 * while the internal constructor wraps an existing pointer and lets the caller decide ownership.
 * Dispose, called directly or by the finalizer, frees the structure only when it is owned and then
 * zeroes the pointer. After disposal, property calls pass a zero handle to native code.
 */
using System;
using System.Runtime.InteropServices;

public class dorribex_device_sec_status_t : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must free the native structure. Dispose clears it before the delete
  /// call, so the memory is freed at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps a pointer obtained from native code. HandleRef ties the pointer to this object, so the
  /// wrapper is not collected while a native call is using it. Pass cMemoryOwn as true only when
  /// this wrapper alone should delete the structure.
  /// </summary>
  internal dorribex_device_sec_status_t(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Used when passing a wrapper to native calls. A null wrapper becomes a zero pointer rather than
  /// throwing.
  /// </summary>
  internal static HandleRef getCPtr(dorribex_device_sec_status_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, since Dispose suppresses finalization. It releases
  /// owned native memory that would otherwise stay allocated.
  /// </summary>
  ~dorribex_device_sec_status_t() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locking the instance keeps the finalizer and an explicit Dispose, or two threads, from
    // deleting the same pointer twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // A wrapper that does not own the memory only drops its pointer, and the native structure
        // stays with its owner.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          hsapiPINVOKE.delete_dorribex_device_sec_status_t(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called even when the handle was already zero, so the finalizer never runs after any
      // Dispose call.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each accessor crosses into native code on every call. Reading several fields means several
  /// separate native calls, not one consistent snapshot.
  /// </summary>
  public ushort ecg_missed { set { hsapiPINVOKE.dorribex_device_sec_status_t_ecg_missed_set(swigCPtr, value); }  get { ushort ret = hsapiPINVOKE.dorribex_device_sec_status_t_ecg_missed_get(swigCPtr); return ret; } }
  
  public ushort resp_missed { set { hsapiPINVOKE.dorribex_device_sec_status_t_resp_missed_set(swigCPtr, value); }  get { ushort ret = hsapiPINVOKE.dorribex_device_sec_status_t_resp_missed_get(swigCPtr); return ret; } }
  
  public ushort acc_missed { set { hsapiPINVOKE.dorribex_device_sec_status_t_acc_missed_set(swigCPtr, value); }  get { ushort ret = hsapiPINVOKE.dorribex_device_sec_status_t_acc_missed_get(swigCPtr); return ret; } }
  
  public ushort ppg_missed { set { hsapiPINVOKE.dorribex_device_sec_status_t_ppg_missed_set(swigCPtr, value); }  get { ushort ret = hsapiPINVOKE.dorribex_device_sec_status_t_ppg_missed_get(swigCPtr); return ret; } }
  
  public ushort temp_missed { set { hsapiPINVOKE.dorribex_device_sec_status_t_temp_missed_set(swigCPtr, value); }  get { ushort ret = hsapiPINVOKE.dorribex_device_sec_status_t_temp_missed_get(swigCPtr); return ret; } }
  
  /// <summary>
  /// These are unsigned 16-bit values ranging from 0 to 65535, and no scaling is applied on the
  /// managed side.
  /// </summary>
  public ushort ecg_sample_buffer_usage { set { hsapiPINVOKE.dorribex_device_sec_status_t_ecg_sample_buffer_usage_set(swigCPtr, value); }  get { ushort ret = hsapiPINVOKE.dorribex_device_sec_status_t_ecg_sample_buffer_usage_get(swigCPtr); return ret; } }
  
  public ushort resp_sample_buffer_usage { set { hsapiPINVOKE.dorribex_device_sec_status_t_resp_sample_buffer_usage_set(swigCPtr, value); }  get { ushort ret = hsapiPINVOKE.dorribex_device_sec_status_t_resp_sample_buffer_usage_get(swigCPtr); return ret; } }
  
  public ushort acc_sample_buffer_usage { set { hsapiPINVOKE.dorribex_device_sec_status_t_acc_sample_buffer_usage_set(swigCPtr, value); }  get { ushort ret = hsapiPINVOKE.dorribex_device_sec_status_t_acc_sample_buffer_usage_get(swigCPtr); return ret; } }
  
  public ushort ppg_sample_buffer_usage { set { hsapiPINVOKE.dorribex_device_sec_status_t_ppg_sample_buffer_usage_set(swigCPtr, value); }  get { ushort ret = hsapiPINVOKE.dorribex_device_sec_status_t_ppg_sample_buffer_usage_get(swigCPtr); return ret; } }
  
  public ushort temp_sample_buffer_usage { set { hsapiPINVOKE.dorribex_device_sec_status_t_temp_sample_buffer_usage_set(swigCPtr, value); }  get { ushort ret = hsapiPINVOKE.dorribex_device_sec_status_t_temp_sample_buffer_usage_get(swigCPtr); return ret; } }
  
  public ushort ecg_filter_buffer_usage { set { hsapiPINVOKE.dorribex_device_sec_status_t_ecg_filter_buffer_usage_set(swigCPtr, value); }  get { ushort ret = hsapiPINVOKE.dorribex_device_sec_status_t_ecg_filter_buffer_usage_get(swigCPtr); return ret; } }
  
  public ushort resp_filter_buffer_usage { set { hsapiPINVOKE.dorribex_device_sec_status_t_resp_filter_buffer_usage_set(swigCPtr, value); }  get { ushort ret = hsapiPINVOKE.dorribex_device_sec_status_t_resp_filter_buffer_usage_get(swigCPtr); return ret; } }
  
  public ushort acc_filter_buffer_usage { set { hsapiPINVOKE.dorribex_device_sec_status_t_acc_filter_buffer_usage_set(swigCPtr, value); }  get { ushort ret = hsapiPINVOKE.dorribex_device_sec_status_t_acc_filter_buffer_usage_get(swigCPtr); return ret; } }
  
  public ushort ppg_filter_buffer_usage { set { hsapiPINVOKE.dorribex_device_sec_status_t_ppg_filter_buffer_usage_set(swigCPtr, value); }  get { ushort ret = hsapiPINVOKE.dorribex_device_sec_status_t_ppg_filter_buffer_usage_get(swigCPtr); return ret; } }
  
  public ushort temp_filter_buffer_usage { set { hsapiPINVOKE.dorribex_device_sec_status_t_temp_filter_buffer_usage_set(swigCPtr, value); }  get { ushort ret = hsapiPINVOKE.dorribex_device_sec_status_t_temp_filter_buffer_usage_get(swigCPtr); return ret; } }
  
  public ushort uart_usage { set { hsapiPINVOKE.dorribex_device_sec_status_t_uart_usage_set(swigCPtr, value); }  get { ushort ret = hsapiPINVOKE.dorribex_device_sec_status_t_uart_usage_get(swigCPtr); return ret; } }
  
  public ushort nonin_usage { set { hsapiPINVOKE.dorribex_device_sec_status_t_nonin_usage_set(swigCPtr, value); }  get { ushort ret = hsapiPINVOKE.dorribex_device_sec_status_t_nonin_usage_get(swigCPtr); return ret; } }
  
  public ushort stack_usage { set { hsapiPINVOKE.dorribex_device_sec_status_t_stack_usage_set(swigCPtr, value); }  get { ushort ret = hsapiPINVOKE.dorribex_device_sec_status_t_stack_usage_get(swigCPtr); return ret; } }
  
  /// <summary>
  /// Enum values cross the boundary as int, and the getter casts without a range check. An unlisted
  /// native number, such as 20, comes back as an unnamed rst_reason_t value.
  /// </summary>
  public rst_reason_t rst_reason { set { hsapiPINVOKE.dorribex_device_sec_status_t_rst_reason_set(swigCPtr, (int)value); }  get { rst_reason_t ret = (rst_reason_t)hsapiPINVOKE.dorribex_device_sec_status_t_rst_reason_get(swigCPtr); return ret; } }
  
  /// <summary>
  /// Boolean flags are marshalled by the hsapiPINVOKE declarations; this property only forwards the
  /// value.
  /// </summary>
  public bool sd_fail { set { hsapiPINVOKE.dorribex_device_sec_status_t_sd_fail_set(swigCPtr, value); }  get { bool ret = hsapiPINVOKE.dorribex_device_sec_status_t_sd_fail_get(swigCPtr); return ret; } }
  
  public bool bt_fail { set { hsapiPINVOKE.dorribex_device_sec_status_t_bt_fail_set(swigCPtr, value); }  get { bool ret = hsapiPINVOKE.dorribex_device_sec_status_t_bt_fail_get(swigCPtr); return ret; } }
  
  public bool sec_fs_errors { set { hsapiPINVOKE.dorribex_device_sec_status_t_sec_fs_errors_set(swigCPtr, value); }  get { bool ret = hsapiPINVOKE.dorribex_device_sec_status_t_sec_fs_errors_get(swigCPtr); return ret; } }
  
  public bool sec_bt_errors { set { hsapiPINVOKE.dorribex_device_sec_status_t_sec_bt_errors_set(swigCPtr, value); }  get { bool ret = hsapiPINVOKE.dorribex_device_sec_status_t_sec_bt_errors_get(swigCPtr); return ret; } }
  
  public bool sec_rtc_errors { set { hsapiPINVOKE.dorribex_device_sec_status_t_sec_rtc_errors_set(swigCPtr, value); }  get { bool ret = hsapiPINVOKE.dorribex_device_sec_status_t_sec_rtc_errors_get(swigCPtr); return ret; } }
  
  public bool sec_nonin_errors { set { hsapiPINVOKE.dorribex_device_sec_status_t_sec_nonin_errors_set(swigCPtr, value); }  get { bool ret = hsapiPINVOKE.dorribex_device_sec_status_t_sec_nonin_errors_get(swigCPtr); return ret; } }
  
  public bool sec_acc_errors { set { hsapiPINVOKE.dorribex_device_sec_status_t_sec_acc_errors_set(swigCPtr, value); }  get { bool ret = hsapiPINVOKE.dorribex_device_sec_status_t_sec_acc_errors_get(swigCPtr); return ret; } }
  
  /// <summary>
  /// Uses the same unchecked int cast as rst_reason: a native 2 reads as nmi_error, and any value
  /// above 3 has no name.
  /// </summary>
  public nmi_level_t clk_nmi { set { hsapiPINVOKE.dorribex_device_sec_status_t_clk_nmi_set(swigCPtr, (int)value); }  get { nmi_level_t ret = (nmi_level_t)hsapiPINVOKE.dorribex_device_sec_status_t_clk_nmi_get(swigCPtr); return ret; } }
  
  public nmi_level_t usb_nmi { set { hsapiPINVOKE.dorribex_device_sec_status_t_usb_nmi_set(swigCPtr, (int)value); }  get { nmi_level_t ret = (nmi_level_t)hsapiPINVOKE.dorribex_device_sec_status_t_usb_nmi_get(swigCPtr); return ret; } }
  
  public nmi_level_t pwr_nmi { set { hsapiPINVOKE.dorribex_device_sec_status_t_pwr_nmi_set(swigCPtr, (int)value); }  get { nmi_level_t ret = (nmi_level_t)hsapiPINVOKE.dorribex_device_sec_status_t_pwr_nmi_get(swigCPtr); return ret; } }
  
  /// <summary>
  /// Chains to the internal constructor with ownership set to true, so Dispose or the finalizer
  /// deletes the newly allocated native structure.
  /// </summary>
  public dorribex_device_sec_status_t() : this(hsapiPINVOKE.new_dorribex_device_sec_status_t(), true) {
  }
}
