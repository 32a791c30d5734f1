/*
 * Declares the managed-to-native boundary of the hsapi library as static extern methods. Each
 * native struct gets a create, a destroy and a get/set pair per field, and the hsapi_wrapper entry
 * points configure a decoder object and feed it raw bytes. The Callback entry points and
 * Callback_director_connect hand managed delegates to native code so that it can call back into
 * managed code. Further down come helpers for native arrays and a long run of getters for native
 * constants. The class has no access modifier, so it is internal to the assembly, and wrappers
 * such as dorribex_annotation_t reach native memory only through it.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// P/Invoke declarations of the native decoding SDK, the library hsapi (libhsapi.so beside the
/// assembly). Each entry point is named CSharp_ followed by the member name. Pointers to structs
/// and arrays cross as HandleRef and come back as IntPtr; bool crosses as a 4-byte int.
/// </summary>
class hsapiPINVOKE {
  /// <summary>
  /// Frees a native HexNumVersion_t made by new_HexNumVersion_t. The HandleRef keeps the managed
  /// wrapper reachable until the native call returns, so its finalizer cannot run while native code
  /// is still using the pointer. dorribex_annotation_t.Dispose shows the pattern that guards the
  /// matching delete: it deletes only while it owns the memory, then zeroes its handle so that a
  /// second Dispose, or the finalizer, cannot free the same block again.
  /// </summary>
  [DllImport("hsapi", EntryPoint="CSharp_delete_HexNumVersion_t")]
  public static extern void delete_HexNumVersion_t(HandleRef jarg1);

  /// <summary>
  /// Field setters take the struct pointer first and the new value second. The managed parameter
  /// type fixes the range, here byte, 0 to 255. A caller holding an int must cast it, and in the
  /// default unchecked context a cast of 260 arrives as 4.
  /// </summary>
  [DllImport("hsapi", EntryPoint="CSharp_HexNumVersion_t_major_set")]
  public static extern void HexNumVersion_t_major_set(HandleRef jarg1, byte jarg2);

  /// <summary>
  /// Each getter reads the field from native memory on every call. Nothing is cached on the managed
  /// side, so a read made after native code changes the struct sees the new value.
  /// </summary>
  [DllImport("hsapi", EntryPoint="CSharp_HexNumVersion_t_major_get")]
  public static extern byte HexNumVersion_t_major_get(HandleRef jarg1);

  [DllImport("hsapi", EntryPoint="CSharp_HexNumVersion_t_minor_set")]
  public static extern void HexNumVersion_t_minor_set(HandleRef jarg1, byte jarg2);

  [DllImport("hsapi", EntryPoint="CSharp_HexNumVersion_t_minor_get")]
  public static extern byte HexNumVersion_t_minor_get(HandleRef jarg1);

  /// <summary>
  /// minor and subminor follow the same byte-wide get/set pattern as major, so the struct holds
  /// three separate 0 to 255 fields rather than one packed number.
  /// </summary>
  [DllImport("hsapi", EntryPoint="CSharp_HexNumVersion_t_subminor_set")]
  public static extern void HexNumVersion_t_subminor_set(HandleRef jarg1, byte jarg2);

  [DllImport("hsapi", EntryPoint="CSharp_HexNumVersion_t_subminor_get")]
  public static extern byte HexNumVersion_t_subminor_get(HandleRef jarg1);

  /// <summary>
  /// Returns the raw address of a newly allocated native struct. The garbage collector does not
  /// track an IntPtr, so if the result is dropped before a wrapper adopts it, nothing on the
  /// managed side can pass it to delete_HexNumVersion_t later.
  /// </summary>
  [DllImport("hsapi", EntryPoint="CSharp_new_HexNumVersion_t")]
  public static extern IntPtr new_HexNumVersion_t();

  /// <summary>
  /// dorribex_annotation_t.Dispose calls this only while swigCMemOwn is set, and it clears the flag
  /// first. A wrapper built with cMemoryOwn false therefore only clears its handle and never
  /// reaches this call.
  /// </summary>
  [DllImport("hsapi", EntryPoint="CSharp_delete_dorribex_annotation_t")]
  public static extern void delete_dorribex_annotation_t(HandleRef jarg1);

  /// <summary>
  /// This is the release partner of new_dorribex_data_t, and it gets the same ownership guard as
  /// any other delete_ entry point: call it once per block, and only for a block this side
  /// allocated.
  /// </summary>
  [DllImport("hsapi", EntryPoint="CSharp_delete_dorribex_data_t")]
  public static extern void delete_dorribex_data_t(HandleRef jarg1);

  /// <summary>
  /// Channel count crosses as a byte, so it ranges from 0 to 255. An unchecked cast of 300 from int
  /// would arrive as 44.
  /// </summary>
  [DllImport("hsapi", EntryPoint="CSharp_dorribex_data_t_nChannels_set")]
  public static extern void dorribex_data_t_nChannels_set(HandleRef jarg1, byte jarg2);

  [DllImport("hsapi", EntryPoint="CSharp_dorribex_data_t_nChannels_get")]
  public static extern byte dorribex_data_t_nChannels_get(HandleRef jarg1);

  /// <summary>
  /// Value count is 16-bit. Values run from 0 to 65535, and an unchecked cast of 70000 arrives as
  /// 4464, which is 70000 minus 65536.
  /// </summary>
  [DllImport("hsapi", EntryPoint="CSharp_dorribex_data_t_nValues_set")]
  public static extern void dorribex_data_t_nValues_set(HandleRef jarg1, ushort jarg2);

  [DllImport("hsapi", EntryPoint="CSharp_dorribex_data_t_nValues_get")]
  public static extern ushort dorribex_data_t_nValues_get(HandleRef jarg1);

  /// <summary>
  /// Array-typed members do not cross as managed arrays. The setter receives the address of native
  /// storage as a HandleRef, and the getter below returns an address. Elements are then read
  /// through the array helpers declared later in this class.
  /// </summary>
  [DllImport("hsapi", EntryPoint="CSharp_dorribex_data_t_values_set")]
  public static extern void dorribex_data_t_values_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The returned IntPtr carries no element count. Any bound on indexing has to come from another
  /// field, such as nValues_get, because this declaration cannot check it.
  /// </summary>
  [DllImport("hsapi", EntryPoint="CSharp_dorribex_data_t_values_get")]
  public static extern IntPtr dorribex_data_t_values_get(HandleRef jarg1);

  /// <summary>
  /// A single raw status byte. It sits beside the structured ecg, resp, ppg and generic status
  /// members, and no managed code here derives one from the other.
  /// </summary>
  [DllImport("hsapi", EntryPoint="CSharp_dorribex_data_t_statusByte_set")]
  public static extern void dorribex_data_t_statusByte_set(HandleRef jarg1, byte jarg2);

  [DllImport("hsapi", EntryPoint="CSharp_dorribex_data_t_statusByte_get")]
  public static extern byte dorribex_data_t_statusByte_get(HandleRef jarg1);

  /// <summary>
  /// Nested status structs cross as addresses in both directions. set takes a HandleRef to a status
  /// struct, and get returns an IntPtr that a wrapper has to adopt.
  /// </summary>
  [DllImport("hsapi", EntryPoint="CSharp_dorribex_data_t_ecgStatus_set")]
  public static extern void dorribex_data_t_ecgStatus_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Whether a wrapper built over this address may free it depends on the cMemoryOwn flag its
  /// constructor receives, as in dorribex_annotation_t. With the flag false, Dispose only clears
  /// the handle.
  /// </summary>
  [DllImport("hsapi", EntryPoint="CSharp_dorribex_data_t_ecgStatus_get")]
  public static extern IntPtr dorribex_data_t_ecgStatus_get(HandleRef jarg1);

  /// <summary>
  /// respStatus uses the same address-in, address-out pattern as ecgStatus. Its struct,
  /// dorribex_resp_status_t, has its own new/delete pair further down.
  /// </summary>
  [DllImport("hsapi", EntryPoint="CSharp_dorribex_data_t_respStatus_set")]
  public static extern void dorribex_data_t_respStatus_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("hsapi", EntryPoint="CSharp_dorribex_data_t_respStatus_get")]
  public static extern IntPtr dorribex_data_t_respStatus_get(HandleRef jarg1);

  /// <summary>
  /// ppgStatus crosses the same way, and reads through it go to the flags and the int perfusion
  /// code of dorribex_ppg_status_t.
  /// </summary>
  [DllImport("hsapi", EntryPoint="CSharp_dorribex_data_t_ppgStatus_set")]
  public static extern void dorribex_data_t_ppgStatus_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("hsapi", EntryPoint="CSharp_dorribex_data_t_ppgStatus_get")]
  public static extern IntPtr dorribex_data_t_ppgStatus_get(HandleRef jarg1);

  /// <summary>
  /// status is a fourth nested member with the same HandleRef/IntPtr convention. The two getters do
  /// not compare or merge it with statusByte.
  /// </summary>
  [DllImport("hsapi", EntryPoint="CSharp_dorribex_data_t_status_set")]
  public static extern void dorribex_data_t_status_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("hsapi", EntryPoint="CSharp_dorribex_data_t_status_get")]
  public static extern IntPtr dorribex_data_t_status_get(HandleRef jarg1);

  /// <summary>
  /// Allocates an empty data struct. Its array and status members are set separately through the
  /// setters above, each taking an address.
  /// </summary>
  [DllImport("hsapi", EntryPoint="CSharp_new_dorribex_data_t")]
  public static extern IntPtr new_dorribex_data_t();

  /// <summary>
  /// Releases a native device status struct. The ownership guard used in dorribex_annotation_t
  /// applies to it as well.
  /// </summary>
  [DllImport("hsapi", EntryPoint="CSharp_delete_dorribex_device_sec_status_t")]
  public static extern void delete_dorribex_device_sec_status_t(HandleRef jarg1);

  /// <summary>
  /// Missed-sample counters for each sensor are ushort, so each saturates or wraps at 65535
  /// depending on the native side. Managed code sees only the 16-bit value.
  /// </summary>
  [DllImport("hsapi", EntryPoint="CSharp_dorribex_device_sec_status_t_ecg_missed_set")]
  public static extern void dorribex_device_sec_status_t_ecg_missed_set(HandleRef jarg1, ushort jarg2);

  [DllImport("hsapi", EntryPoint="CSharp_dorribex_device_sec_status_t_ecg_missed_get")]
  public static extern ushort dorribex_device_sec_status_t_ecg_missed_get(HandleRef jarg1);

  [DllImport("hsapi", EntryPoint="CSharp_dorribex_device_sec_status_t_resp_missed_set")]
  public static extern void dorribex_device_sec_status_t_resp_missed_set(HandleRef jarg1, ushort jarg2);

  [DllImport("hsapi", EntryPoint="CSharp_dorribex_device_sec_status_t_resp_missed_get")]
  public static extern ushort dorribex_device_sec_status_t_resp_missed_get(HandleRef jarg1);

  [DllImport("hsapi", EntryPoint="CSharp_dorribex_device_sec_status_t_acc_missed_set")]
  public static extern void dorribex_device_sec_status_t_acc_missed_set(HandleRef jarg1, ushort jarg2);

  [DllImport("hsapi", EntryPoint="CSharp_dorribex_device_sec_status_t_acc_missed_get")]
  public static extern ushort dorribex_device_sec_status_t_acc_missed_get(HandleRef jarg1);

  [DllImport("hsapi", EntryPoint="CSharp_dorribex_device_sec_status_t_ppg_missed_set")]
  public static extern void dorribex_device_sec_status_t_ppg_missed_set(HandleRef jarg1, ushort jarg2);

  [DllImport("hsapi", EntryPoint="CSharp_dorribex_device_sec_status_t_ppg_missed_get")]
  public static extern ushort dorribex_device_sec_status_t_ppg_missed_get(HandleRef jarg1);

  [DllImport("hsapi", EntryPoint="CSharp_dorribex_device_sec_status_t_temp_missed_set")]
  public static extern void dorribex_device_sec_status_t_temp_missed_set(HandleRef jarg1, ushort jarg2);

  [DllImport("hsapi", EntryPoint="CSharp_dorribex_device_sec_status_t_temp_missed_get")]
  public static extern ushort dorribex_device_sec_status_t_temp_missed_get(HandleRef jarg1);

  /// <summary>
  /// Buffer-usage fields are unsigned 16-bit values. The ecg, resp, acc, ppg and temp sample
  /// buffers each have a separate get/set pair.
  /// </summary>
  [DllImport("hsapi", EntryPoint="CSharp_dorribex_device_sec_status_t_ecg_sample_buffer_usage_set")]
  public static extern void dorribex_device_sec_status_t_ecg_sample_buffer_usage_set(HandleRef jarg1, ushort jarg2);

  [DllImport("hsapi", EntryPoint="CSharp_dorribex_device_sec_status_t_ecg_sample_buffer_usage_get")]
  public static extern ushort dorribex_device_sec_status_t_ecg_sample_buffer_usage_get(HandleRef jarg1);

  [DllImport("hsapi", EntryPoint="CSharp_dorribex_device_sec_status_t_resp_sample_buffer_usage_set")]
  public static extern void dorribex_device_sec_status_t_resp_sample_buffer_usage_set(HandleRef jarg1, ushort jarg2);

  [DllImport("hsapi", EntryPoint="CSharp_dorribex_device_sec_status_t_resp_sample_buffer_usage_get")]
  public static extern ushort dorribex_device_sec_status_t_resp_sample_buffer_usage_get(HandleRef jarg1);

  [DllImport("hsapi", EntryPoint="CSharp_dorribex_device_sec_status_t_acc_sample_buffer_usage_set")]
  public static extern void dorribex_device_sec_status_t_acc_sample_buffer_usage_set(HandleRef jarg1, ushort jarg2);

  [DllImport("hsapi", EntryPoint="CSharp_dorribex_device_sec_status_t_acc_sample_buffer_usage_get")]
  public static extern ushort dorribex_device_sec_status_t_acc_sample_buffer_usage_get(HandleRef jarg1);

  [DllImport("hsapi", EntryPoint="CSharp_dorribex_device_sec_status_t_ppg_sample_buffer_usage_set")]
  public static extern void dorribex_device_sec_status_t_ppg_sample_buffer_usage_set(HandleRef jarg1, ushort jarg2);

  [DllImport("hsapi", EntryPoint="CSharp_dorribex_device_sec_status_t_ppg_sample_buffer_usage_get")]
  public static extern ushort dorribex_device_sec_status_t_ppg_sample_buffer_usage_get(HandleRef jarg1);

  [DllImport("hsapi", EntryPoint="CSharp_dorribex_device_sec_status_t_temp_sample_buffer_usage_set")]
  public static extern void dorribex_device_sec_status_t_temp_sample_buffer_usage_set(HandleRef jarg1, ushort jarg2);

  [DllImport("hsapi", EntryPoint="CSharp_dorribex_device_sec_status_t_temp_sample_buffer_usage_get")]
  public static extern ushort dorribex_device_sec_status_t_temp_sample_buffer_usage_get(HandleRef jarg1);

  /// <summary>
  /// Filter-buffer usage mirrors the sample-buffer group field for field, again as ushort, so the
  /// two groups can be read side by side per sensor.
  /// </summary>
  [DllImport("hsapi", EntryPoint="CSharp_dorribex_device_sec_status_t_ecg_filter_buffer_usage_set")]
  public static extern void dorribex_device_sec_status_t_ecg_filter_buffer_usage_set(HandleRef jarg1, ushort jarg2);

  [DllImport("hsapi", EntryPoint="CSharp_dorribex_device_sec_status_t_ecg_filter_buffer_usage_get")]
  public static extern ushort dorribex_device_sec_status_t_ecg_filter_buffer_usage_get(HandleRef jarg1);

  [DllImport("hsapi", EntryPoint="CSharp_dorribex_device_sec_status_t_resp_filter_buffer_usage_set")]
  public static extern void dorribex_device_sec_status_t_resp_filter_buffer_usage_set(HandleRef jarg1, ushort jarg2);

  [DllImport("hsapi", EntryPoint="CSharp_dorribex_device_sec_status_t_resp_filter_buffer_usage_get")]
  public static extern ushort dorribex_device_sec_status_t_resp_filter_buffer_usage_get(HandleRef jarg1);

  [DllImport("hsapi", EntryPoint="CSharp_dorribex_device_sec_status_t_acc_filter_buffer_usage_set")]
  public static extern void dorribex_device_sec_status_t_acc_filter_buffer_usage_set(HandleRef jarg1, ushort jarg2);

  [DllImport("hsapi", EntryPoint="CSharp_dorribex_device_sec_status_t_acc_filter_buffer_usage_get")]
  public static extern ushort dorribex_device_sec_status_t_acc_filter_buffer_usage_get(HandleRef jarg1);

  [DllImport("hsapi", EntryPoint="CSharp_dorribex_device_sec_status_t_ppg_filter_buffer_usage_set")]
  public static extern void dorribex_device_sec_status_t_ppg_filter_buffer_usage_set(HandleRef jarg1, ushort jarg2);

  [DllImport("hsapi", EntryPoint="CSharp_dorribex_device_sec_status_t_ppg_filter_buffer_usage_get")]
  public static extern ushort dorribex_device_sec_status_t_ppg_filter_buffer_usage_get(HandleRef jarg1);

  [DllImport("hsapi", EntryPoint="CSharp_dorribex_device_sec_status_t_temp_filter_buffer_usage_set")]
  public static extern void dorribex_device_sec_status_t_temp_filter_buffer_usage_set(HandleRef jarg1, ushort jarg2);

  [DllImport("hsapi", EntryPoint="CSharp_dorribex_device_sec_status_t_temp_filter_buffer_usage_get")]
  public static extern ushort dorribex_device_sec_status_t_temp_filter_buffer_usage_get(HandleRef jarg1);

  /// <summary>
  /// uart, nonin and stack usage are further ushort fields with the same 0 to 65535 range as the
  /// buffer counters.
  /// </summary>
  [DllImport("hsapi", EntryPoint="CSharp_dorribex_device_sec_status_t_uart_usage_set")]
  public static extern void dorribex_device_sec_status_t_uart_usage_set(HandleRef jarg1, ushort jarg2);

  [DllImport("hsapi", EntryPoint="CSharp_dorribex_device_sec_status_t_uart_usage_get")]
  public static extern ushort dorribex_device_sec_status_t_uart_usage_get(HandleRef jarg1);

  [DllImport("hsapi", EntryPoint="CSharp_dorribex_device_sec_status_t_nonin_usage_set")]
  public static extern void dorribex_device_sec_status_t_nonin_usage_set(HandleRef jarg1, ushort jarg2);

  [DllImport("hsapi", EntryPoint="CSharp_dorribex_device_sec_status_t_nonin_usage_get")]
  public static extern ushort dorribex_device_sec_status_t_nonin_usage_get(HandleRef jarg1);

  [DllImport("hsapi", EntryPoint="CSharp_dorribex_device_sec_status_t_stack_usage_set")]
  public static extern void dorribex_device_sec_status_t_stack_usage_set(HandleRef jarg1, ushort jarg2);

  [DllImport("hsapi", EntryPoint="CSharp_dorribex_device_sec_status_t_stack_usage_get")]
  public static extern ushort dorribex_device_sec_status_t_stack_usage_get(HandleRef jarg1);

  /// <summary>
  /// Declared as int on both sides, so any enumeration the native field uses arrives as its raw
  /// underlying number. No managed enum is applied here.
  /// </summary>
  [DllImport("hsapi", EntryPoint="CSharp_dorribex_device_sec_status_t_rst_reason_set")]
  public static extern void dorribex_device_sec_status_t_rst_reason_set(HandleRef jarg1, int jarg2);

  [DllImport("hsapi", EntryPoint="CSharp_dorribex_device_sec_status_t_rst_reason_get")]
  public static extern int dorribex_device_sec_status_t_rst_reason_get(HandleRef jarg1);

  /// <summary>
  /// The flag setters pass true as 1 and false as 0. On the way back, the getters read any nonzero
  /// value as true.
  /// </summary>
  [DllImport("hsapi", EntryPoint="CSharp_dorribex_device_sec_status_t_sd_fail_set")]
  public static extern void dorribex_device_sec_status_t_sd_fail_set(HandleRef jarg1, bool jarg2);

  [DllImport("hsapi", EntryPoint="CSharp_dorribex_device_sec_status_t_sd_fail_get")]
  public static extern bool dorribex_device_sec_status_t_sd_fail_get(HandleRef jarg1);

  [DllImport("hsapi", EntryPoint="CSharp_dorribex_device_sec_status_t_bt_fail_set")]
  public static extern void dorribex_device_sec_status_t_bt_fail_set(HandleRef jarg1, bool jarg2);

  [DllImport("hsapi", EntryPoint="CSharp_dorribex_device_sec_status_t_bt_fail_get")]
  public static extern bool dorribex_device_sec_status_t_bt_fail_get(HandleRef jarg1);

  /// <summary>
  /// The sec_*_errors flags are independent bools for fs, bt, rtc, nonin and acc, so any
  /// combination of them can be set at once.
  /// </summary>
  [DllImport("hsapi", EntryPoint="CSharp_dorribex_device_sec_status_t_sec_fs_errors_set")]
  public static extern void dorribex_device_sec_status_t_sec_fs_errors_set(HandleRef jarg1, bool jarg2);

  [DllImport("hsapi", EntryPoint="CSharp_dorribex_device_sec_status_t_sec_fs_errors_get")]
  public static extern bool dorribex_device_sec_status_t_sec_fs_errors_get(HandleRef jarg1);

  [DllImport("hsapi", EntryPoint="CSharp_dorribex_device_sec_status_t_sec_bt_errors_set")]
  public static extern void dorribex_device_sec_status_t_sec_bt_errors_set(HandleRef jarg1, bool jarg2);

  [DllImport("hsapi", EntryPoint="CSharp_dorribex_device_sec_status_t_sec_bt_errors_get")]
  public static extern bool dorribex_device_sec_status_t_sec_bt_errors_get(HandleRef jarg1);

  [DllImport("hsapi", EntryPoint="CSharp_dorribex_device_sec_status_t_sec_rtc_errors_set")]
  public static extern void dorribex_device_sec_status_t_sec_rtc_errors_set(HandleRef jarg1, bool jarg2);

  [DllImport("hsapi", EntryPoint="CSharp_dorribex_device_sec_status_t_sec_rtc_errors_get")]
  public static extern bool dorribex_device_sec_status_t_sec_rtc_errors_get(HandleRef jarg1);

  [DllImport("hsapi", EntryPoint="CSharp_dorribex_device_sec_status_t_sec_nonin_errors_set")]
  public static extern void dorribex_device_sec_status_t_sec_nonin_errors_set(HandleRef jarg1, bool jarg2);

  [DllImport("hsapi", EntryPoint="CSharp_dorribex_device_sec_status_t_sec_nonin_errors_get")]
  public static extern bool dorribex_device_sec_status_t_sec_nonin_errors_get(HandleRef jarg1);

  [DllImport("hsapi", EntryPoint="CSharp_dorribex_device_sec_status_t_sec_acc_errors_set")]
  public static extern void dorribex_device_sec_status_t_sec_acc_errors_set(HandleRef jarg1, bool jarg2);

  [DllImport("hsapi", EntryPoint="CSharp_dorribex_device_sec_status_t_sec_acc_errors_get")]
  public static extern bool dorribex_device_sec_status_t_sec_acc_errors_get(HandleRef jarg1);

  /// <summary>
  /// The *_nmi fields are plain ints. Their meaning is not expressed in the managed type, and any
  /// value an int can hold passes through unchanged.
  /// </summary>
  [DllImport("hsapi", EntryPoint="CSharp_dorribex_device_sec_status_t_clk_nmi_set")]
  public static extern void dorribex_device_sec_status_t_clk_nmi_set(HandleRef jarg1, int jarg2);

  [DllImport("hsapi", EntryPoint="CSharp_dorribex_device_sec_status_t_clk_nmi_get")]
  public static extern int dorribex_device_sec_status_t_clk_nmi_get(HandleRef jarg1);

  [DllImport("hsapi", EntryPoint="CSharp_dorribex_device_sec_status_t_usb_nmi_set")]
  public static extern void dorribex_device_sec_status_t_usb_nmi_set(HandleRef jarg1, int jarg2);

  [DllImport("hsapi", EntryPoint="CSharp_dorribex_device_sec_status_t_usb_nmi_get")]
  public static extern int dorribex_device_sec_status_t_usb_nmi_get(HandleRef jarg1);

  [DllImport("hsapi", EntryPoint="CSharp_dorribex_device_sec_status_t_pwr_nmi_set")]
  public static extern void dorribex_device_sec_status_t_pwr_nmi_set(HandleRef jarg1, int jarg2);

  [DllImport("hsapi", EntryPoint="CSharp_dorribex_device_sec_status_t_pwr_nmi_get")]
  public static extern int dorribex_device_sec_status_t_pwr_nmi_get(HandleRef jarg1);

  /// <summary>
  /// Allocates a device status struct for the packet's sec_status member, whose setter takes its
  /// address.
  /// </summary>
  [DllImport("hsapi", EntryPoint="CSharp_new_dorribex_device_sec_status_t")]
  public static extern IntPtr new_dorribex_device_sec_status_t();

  /// <summary>
  /// Releases decoder statistics made by new_dorribex_pktDecoder_stats_t.
  /// </summary>
  [DllImport("hsapi", EntryPoint="CSharp_delete_dorribex_pktDecoder_stats_t")]
  public static extern void delete_dorribex_pktDecoder_stats_t(HandleRef jarg1);

  /// <summary>
  /// Per-channel statistics cross as array addresses, like the data struct's values member. The
  /// HandleRef passed in has to point at storage that lives as long as the stats struct refers to
  /// it.
  /// </summary>
  [DllImport("hsapi", EntryPoint="CSharp_dorribex_pktDecoder_stats_t_perChannelLastSampleCount_set")]
  public static extern void dorribex_pktDecoder_stats_t_perChannelLastSampleCount_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns a bare address with no length. Elements are read through the matching array helper,
  /// with the index kept inside the allocation.
  /// </summary>
  [DllImport("hsapi", EntryPoint="CSharp_dorribex_pktDecoder_stats_t_perChannelLastSampleCount_get")]
  public static extern IntPtr dorribex_pktDecoder_stats_t_perChannelLastSampleCount_get(HandleRef jarg1);

  /// <summary>
  /// Total received bytes is a 32-bit unsigned field holding 0 to 4294967295. Adding it to other
  /// counters in uint arithmetic wraps in the default unchecked context: 4294967000u + 400 gives
  /// 104. Widen the values to ulong before summing.
  /// </summary>
  [DllImport("hsapi", EntryPoint="CSharp_dorribex_pktDecoder_stats_t_totalBytesRx_set")]
  public static extern void dorribex_pktDecoder_stats_t_totalBytesRx_set(HandleRef jarg1, uint jarg2);

  [DllImport("hsapi", EntryPoint="CSharp_dorribex_pktDecoder_stats_t_totalBytesRx_get")]
  public static extern uint dorribex_pktDecoder_stats_t_totalBytesRx_get(HandleRef jarg1);

  [DllImport("hsapi", EntryPoint="CSharp_dorribex_pktDecoder_stats_t_totalPktBytesGood_set")]
  public static extern void dorribex_pktDecoder_stats_t_totalPktBytesGood_set(HandleRef jarg1, uint jarg2);

  [DllImport("hsapi", EntryPoint="CSharp_dorribex_pktDecoder_stats_t_totalPktBytesGood_get")]
  public static extern uint dorribex_pktDecoder_stats_t_totalPktBytesGood_get(HandleRef jarg1);

  /// <summary>
  /// Command-byte total is only 16 bits wide, narrower than the packet-byte total above. A ratio of
  /// the two should be computed in a wider type such as double.
  /// </summary>
  [DllImport("hsapi", EntryPoint="CSharp_dorribex_pktDecoder_stats_t_totalCmdBytesGood_set")]
  public static extern void dorribex_pktDecoder_stats_t_totalCmdBytesGood_set(HandleRef jarg1, ushort jarg2);

  [DllImport("hsapi", EntryPoint="CSharp_dorribex_pktDecoder_stats_t_totalCmdBytesGood_get")]
  public static extern ushort dorribex_pktDecoder_stats_t_totalCmdBytesGood_get(HandleRef jarg1);

  /// <summary>
  /// Discarded-byte total is ushort as well, so it cannot exceed 65535 however many bytes were fed.
  /// </summary>
  [DllImport("hsapi", EntryPoint="CSharp_dorribex_pktDecoder_stats_t_totalBytesDiscarded_set")]
  public static extern void dorribex_pktDecoder_stats_t_totalBytesDiscarded_set(HandleRef jarg1, ushort jarg2);

  [DllImport("hsapi", EntryPoint="CSharp_dorribex_pktDecoder_stats_t_totalBytesDiscarded_get")]
  public static extern ushort dorribex_pktDecoder_stats_t_totalBytesDiscarded_get(HandleRef jarg1);

  /// <summary>
  /// perChannelBytes and perChannelPkts follow the same address-only array pattern as
  /// perChannelLastSampleCount.
  /// </summary>
  [DllImport("hsapi", EntryPoint="CSharp_dorribex_pktDecoder_stats_t_perChannelBytes_set")]
  public static extern void dorribex_pktDecoder_stats_t_perChannelBytes_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("hsapi", EntryPoint="CSharp_dorribex_pktDecoder_stats_t_perChannelBytes_get")]
  public static extern IntPtr dorribex_pktDecoder_stats_t_perChannelBytes_get(HandleRef jarg1);

  [DllImport("hsapi", EntryPoint="CSharp_dorribex_pktDecoder_stats_t_perChannelPkts_set")]
  public static extern void dorribex_pktDecoder_stats_t_perChannelPkts_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("hsapi", EntryPoint="CSharp_dorribex_pktDecoder_stats_t_perChannelPkts_get")]
  public static extern IntPtr dorribex_pktDecoder_stats_t_perChannelPkts_get(HandleRef jarg1);

  /// <summary>
  /// Allocates an empty statistics struct. Its array members have to be pointed at storage through
  /// the setters before their getters return anything usable.
  /// </summary>
  [DllImport("hsapi", EntryPoint="CSharp_new_dorribex_pktDecoder_stats_t")]
  public static extern IntPtr new_dorribex_pktDecoder_stats_t();

  /// <summary>
  /// Releases a packet struct. Wrappers obtained from its data, annotation or sec_status getters
  /// hold addresses taken from it.
  /// </summary>
  [DllImport("hsapi", EntryPoint="CSharp_delete_dorribex_pkt_t")]
  public static extern void delete_dorribex_pkt_t(HandleRef jarg1);

  /// <summary>
  /// pkt_type is 16-bit, while every constant getter below returns int. In C#, comparing a ushort
  /// with an int widens the ushort, so 0 to 65535 compare exactly, but an int constant outside that
  /// range can never match.
  /// </summary>
  [DllImport("hsapi", EntryPoint="CSharp_dorribex_pkt_t_pkt_type_set")]
  public static extern void dorribex_pkt_t_pkt_type_set(HandleRef jarg1, ushort jarg2);

  [DllImport("hsapi", EntryPoint="CSharp_dorribex_pkt_t_pkt_type_get")]
  public static extern ushort dorribex_pkt_t_pkt_type_get(HandleRef jarg1);

  /// <summary>
  /// Sample count is a uint, 0 to 4294967295. Differences between two counts should be taken in a
  /// signed or wider type, because in unchecked uint arithmetic 5u - 7u wraps to 4294967294.
  /// </summary>
  [DllImport("hsapi", EntryPoint="CSharp_dorribex_pkt_t_pkt_scount_set")]
  public static extern void dorribex_pkt_t_pkt_scount_set(HandleRef jarg1, uint jarg2);

  [DllImport("hsapi", EntryPoint="CSharp_dorribex_pkt_t_pkt_scount_get")]
  public static extern uint dorribex_pkt_t_pkt_scount_get(HandleRef jarg1);

  /// <summary>
  /// is_annotation and the data, annotation and sec_status getters are independent declarations. No
  /// managed check ties the flag to the getter a caller uses.
  /// </summary>
  [DllImport("hsapi", EntryPoint="CSharp_dorribex_pkt_t_is_annotation_set")]
  public static extern void dorribex_pkt_t_is_annotation_set(HandleRef jarg1, bool jarg2);

  [DllImport("hsapi", EntryPoint="CSharp_dorribex_pkt_t_is_annotation_get")]
  public static extern bool dorribex_pkt_t_is_annotation_get(HandleRef jarg1);

  [DllImport("hsapi", EntryPoint="CSharp_dorribex_pkt_t_data_set")]
  public static extern void dorribex_pkt_t_data_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("hsapi", EntryPoint="CSharp_dorribex_pkt_t_data_get")]
  public static extern IntPtr dorribex_pkt_t_data_get(HandleRef jarg1);

  /// <summary>
  /// If the HandleRef comes from dorribex_annotation_t.getCPtr, a null wrapper produces IntPtr.Zero
  /// here instead of a managed exception.
  /// </summary>
  [DllImport("hsapi", EntryPoint="CSharp_dorribex_pkt_t_annotation_set")]
  public static extern void dorribex_pkt_t_annotation_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns the address of an annotation record for a wrapper to adopt. The cMemoryOwn flag given
  /// to dorribex_annotation_t decides whether its Dispose will ever pass that address to
  /// delete_dorribex_annotation_t.
  /// </summary>
  [DllImport("hsapi", EntryPoint="CSharp_dorribex_pkt_t_annotation_get")]
  public static extern IntPtr dorribex_pkt_t_annotation_get(HandleRef jarg1);

  [DllImport("hsapi", EntryPoint="CSharp_dorribex_pkt_t_sec_status_set")]
  public static extern void dorribex_pkt_t_sec_status_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns the address of a dorribex_device_sec_status_t, read through the sec_status field
  /// getters declared earlier.
  /// </summary>
  [DllImport("hsapi", EntryPoint="CSharp_dorribex_pkt_t_sec_status_get")]
  public static extern IntPtr dorribex_pkt_t_sec_status_get(HandleRef jarg1);

  /// <summary>
  /// Allocates an empty packet struct. Its nested members start as whatever the native constructor
  /// leaves, since no managed code initialises them.
  /// </summary>
  [DllImport("hsapi", EntryPoint="CSharp_new_dorribex_pkt_t")]
  public static extern IntPtr new_dorribex_pkt_t();

  /// <summary>
  /// Releases a respiration status struct.
  /// </summary>
  [DllImport("hsapi", EntryPoint="CSharp_delete_dorribex_resp_status_t")]
  public static extern void delete_dorribex_resp_status_t(HandleRef jarg1);

  /// <summary>
  /// ok is a separate bool from the six abdo/thor flags below, so the declarations do not force ok
  /// to be false when any of them is true.
  /// </summary>
  [DllImport("hsapi", EntryPoint="CSharp_dorribex_resp_status_t_ok_set")]
  public static extern void dorribex_resp_status_t_ok_set(HandleRef jarg1, bool jarg2);

  [DllImport("hsapi", EntryPoint="CSharp_dorribex_resp_status_t_ok_get")]
  public static extern bool dorribex_resp_status_t_ok_get(HandleRef jarg1);

  /// <summary>
  /// The respiration flags come in abdo and thor pairs, for missing, noisy and baseline, giving six
  /// independent bools.
  /// </summary>
  [DllImport("hsapi", EntryPoint="CSharp_dorribex_resp_status_t_no_abdo_set")]
  public static extern void dorribex_resp_status_t_no_abdo_set(HandleRef jarg1, bool jarg2);

  [DllImport("hsapi", EntryPoint="CSharp_dorribex_resp_status_t_no_abdo_get")]
  public static extern bool dorribex_resp_status_t_no_abdo_get(HandleRef jarg1);

  [DllImport("hsapi", EntryPoint="CSharp_dorribex_resp_status_t_no_thor_set")]
  public static extern void dorribex_resp_status_t_no_thor_set(HandleRef jarg1, bool jarg2);

  [DllImport("hsapi", EntryPoint="CSharp_dorribex_resp_status_t_no_thor_get")]
  public static extern bool dorribex_resp_status_t_no_thor_get(HandleRef jarg1);

  [DllImport("hsapi", EntryPoint="CSharp_dorribex_resp_status_t_noisy_abdo_set")]
  public static extern void dorribex_resp_status_t_noisy_abdo_set(HandleRef jarg1, bool jarg2);

  [DllImport("hsapi", EntryPoint="CSharp_dorribex_resp_status_t_noisy_abdo_get")]
  public static extern bool dorribex_resp_status_t_noisy_abdo_get(HandleRef jarg1);

  [DllImport("hsapi", EntryPoint="CSharp_dorribex_resp_status_t_noisy_thor_set")]
  public static extern void dorribex_resp_status_t_noisy_thor_set(HandleRef jarg1, bool jarg2);

  [DllImport("hsapi", EntryPoint="CSharp_dorribex_resp_status_t_noisy_thor_get")]
  public static extern bool dorribex_resp_status_t_noisy_thor_get(HandleRef jarg1);

  [DllImport("hsapi", EntryPoint="CSharp_dorribex_resp_status_t_baseline_abdo_set")]
  public static extern void dorribex_resp_status_t_baseline_abdo_set(HandleRef jarg1, bool jarg2);

  [DllImport("hsapi", EntryPoint="CSharp_dorribex_resp_status_t_baseline_abdo_get")]
  public static extern bool dorribex_resp_status_t_baseline_abdo_get(HandleRef jarg1);

  [DllImport("hsapi", EntryPoint="CSharp_dorribex_resp_status_t_baseline_thor_set")]
  public static extern void dorribex_resp_status_t_baseline_thor_set(HandleRef jarg1, bool jarg2);

  [DllImport("hsapi", EntryPoint="CSharp_dorribex_resp_status_t_baseline_thor_get")]
  public static extern bool dorribex_resp_status_t_baseline_thor_get(HandleRef jarg1);

  /// <summary>
  /// Allocates a respiration status struct for the data struct's respStatus setter.
  /// </summary>
  [DllImport("hsapi", EntryPoint="CSharp_new_dorribex_resp_status_t")]
  public static extern IntPtr new_dorribex_resp_status_t();

  /// <summary>
  /// Releases a generic status struct.
  /// </summary>
  [DllImport("hsapi", EntryPoint="CSharp_delete_dorribex_status_t")]
  public static extern void delete_dorribex_status_t(HandleRef jarg1);

  /// <summary>
  /// ok and unreliable are two separate bools, so both, neither or one of them can be set. Nothing
  /// in these declarations makes them exclusive.
  /// </summary>
  [DllImport("hsapi", EntryPoint="CSharp_dorribex_status_t_ok_set")]
  public static extern void dorribex_status_t_ok_set(HandleRef jarg1, bool jarg2);

  [DllImport("hsapi", EntryPoint="CSharp_dorribex_status_t_ok_get")]
  public static extern bool dorribex_status_t_ok_get(HandleRef jarg1);

  [DllImport("hsapi", EntryPoint="CSharp_dorribex_status_t_unreliable_set")]
  public static extern void dorribex_status_t_unreliable_set(HandleRef jarg1, bool jarg2);

  [DllImport("hsapi", EntryPoint="CSharp_dorribex_status_t_unreliable_get")]
  public static extern bool dorribex_status_t_unreliable_get(HandleRef jarg1);

  /// <summary>
  /// Allocates a generic status struct.
  /// </summary>
  [DllImport("hsapi", EntryPoint="CSharp_new_dorribex_status_t")]
  public static extern IntPtr new_dorribex_status_t();

  /// <summary>
  /// Releases a ppg status struct.
  /// </summary>
  [DllImport("hsapi", EntryPoint="CSharp_delete_dorribex_ppg_status_t")]
  public static extern void delete_dorribex_ppg_status_t(HandleRef jarg1);

  /// <summary>
  /// The ppg flags are independent bools, each with its own native symbol, so reading all six takes
  /// six P/Invoke calls.
  /// </summary>
  [DllImport("hsapi", EntryPoint="CSharp_dorribex_ppg_status_t_p_hr_unreliable_set")]
  public static extern void dorribex_ppg_status_t_p_hr_unreliable_set(HandleRef jarg1, bool jarg2);

  [DllImport("hsapi", EntryPoint="CSharp_dorribex_ppg_status_t_p_hr_unreliable_get")]
  public static extern bool dorribex_ppg_status_t_p_hr_unreliable_get(HandleRef jarg1);

  [DllImport("hsapi", EntryPoint="CSharp_dorribex_ppg_status_t_spo2_unreliable_set")]
  public static extern void dorribex_ppg_status_t_spo2_unreliable_set(HandleRef jarg1, bool jarg2);

  [DllImport("hsapi", EntryPoint="CSharp_dorribex_ppg_status_t_spo2_unreliable_get")]
  public static extern bool dorribex_ppg_status_t_spo2_unreliable_get(HandleRef jarg1);

  [DllImport("hsapi", EntryPoint="CSharp_dorribex_ppg_status_t_sensor_disconnected_set")]
  public static extern void dorribex_ppg_status_t_sensor_disconnected_set(HandleRef jarg1, bool jarg2);

  [DllImport("hsapi", EntryPoint="CSharp_dorribex_ppg_status_t_sensor_disconnected_get")]
  public static extern bool dorribex_ppg_status_t_sensor_disconnected_get(HandleRef jarg1);

  [DllImport("hsapi", EntryPoint="CSharp_dorribex_ppg_status_t_artifact_detected_set")]
  public static extern void dorribex_ppg_status_t_artifact_detected_set(HandleRef jarg1, bool jarg2);

  [DllImport("hsapi", EntryPoint="CSharp_dorribex_ppg_status_t_artifact_detected_get")]
  public static extern bool dorribex_ppg_status_t_artifact_detected_get(HandleRef jarg1);

  [DllImport("hsapi", EntryPoint="CSharp_dorribex_ppg_status_t_out_of_track_set")]
  public static extern void dorribex_ppg_status_t_out_of_track_set(HandleRef jarg1, bool jarg2);

  [DllImport("hsapi", EntryPoint="CSharp_dorribex_ppg_status_t_out_of_track_get")]
  public static extern bool dorribex_ppg_status_t_out_of_track_get(HandleRef jarg1);

  [DllImport("hsapi", EntryPoint="CSharp_dorribex_ppg_status_t_sensor_alarm_set")]
  public static extern void dorribex_ppg_status_t_sensor_alarm_set(HandleRef jarg1, bool jarg2);

  [DllImport("hsapi", EntryPoint="CSharp_dorribex_ppg_status_t_sensor_alarm_get")]
  public static extern bool dorribex_ppg_status_t_sensor_alarm_get(HandleRef jarg1);

  /// <summary>
  /// perfusion_code is the only int field in the ppg status struct. It arrives as a raw number with
  /// no managed enum applied.
  /// </summary>
  [DllImport("hsapi", EntryPoint="CSharp_dorribex_ppg_status_t_perfusion_code_set")]
  public static extern void dorribex_ppg_status_t_perfusion_code_set(HandleRef jarg1, int jarg2);

  [DllImport("hsapi", EntryPoint="CSharp_dorribex_ppg_status_t_perfusion_code_get")]
  public static extern int dorribex_ppg_status_t_perfusion_code_get(HandleRef jarg1);

  /// <summary>
  /// Allocates a ppg status struct.
  /// </summary>
  [DllImport("hsapi", EntryPoint="CSharp_new_dorribex_ppg_status_t")]
  public static extern IntPtr new_dorribex_ppg_status_t();

  /// <summary>
  /// Releases an ecg status struct.
  /// </summary>
  [DllImport("hsapi", EntryPoint="CSharp_delete_dorribex_ecg_status_t")]
  public static extern void delete_dorribex_ecg_status_t(HandleRef jarg1);

  [DllImport("hsapi", EntryPoint="CSharp_dorribex_ecg_status_t_ok_set")]
  public static extern void dorribex_ecg_status_t_ok_set(HandleRef jarg1, bool jarg2);

  [DllImport("hsapi", EntryPoint="CSharp_dorribex_ecg_status_t_ok_get")]
  public static extern bool dorribex_ecg_status_t_ok_get(HandleRef jarg1);

  [DllImport("hsapi", EntryPoint="CSharp_dorribex_ecg_status_t_disconnected_set")]
  public static extern void dorribex_ecg_status_t_disconnected_set(HandleRef jarg1, bool jarg2);

  [DllImport("hsapi", EntryPoint="CSharp_dorribex_ecg_status_t_disconnected_get")]
  public static extern bool dorribex_ecg_status_t_disconnected_get(HandleRef jarg1);

  /// <summary>
  /// The member name contains a digit-led segment, so the EntryPoint string has to be kept in step
  /// with it exactly. A mismatch surfaces only at the first call, as EntryPointNotFoundException.
  /// </summary>
  [DllImport("hsapi", EntryPoint="CSharp_dorribex_ecg_status_t_ecg_50_60Hz_set")]
  public static extern void dorribex_ecg_status_t_ecg_50_60Hz_set(HandleRef jarg1, bool jarg2);

  [DllImport("hsapi", EntryPoint="CSharp_dorribex_ecg_status_t_ecg_50_60Hz_get")]
  public static extern bool dorribex_ecg_status_t_ecg_50_60Hz_get(HandleRef jarg1);

  [DllImport("hsapi", EntryPoint="CSharp_dorribex_ecg_status_t_ecg_saturated_set")]
  public static extern void dorribex_ecg_status_t_ecg_saturated_set(HandleRef jarg1, bool jarg2);

  [DllImport("hsapi", EntryPoint="CSharp_dorribex_ecg_status_t_ecg_saturated_get")]
  public static extern bool dorribex_ecg_status_t_ecg_saturated_get(HandleRef jarg1);

  [DllImport("hsapi", EntryPoint="CSharp_dorribex_ecg_status_t_ecg_artifacts_set")]
  public static extern void dorribex_ecg_status_t_ecg_artifacts_set(HandleRef jarg1, bool jarg2);

  [DllImport("hsapi", EntryPoint="CSharp_dorribex_ecg_status_t_ecg_artifacts_get")]
  public static extern bool dorribex_ecg_status_t_ecg_artifacts_get(HandleRef jarg1);

  /// <summary>
  /// rr_unreliable is the last ecg flag. Like the others, it is a plain bool with no link to ok
  /// enforced here.
  /// </summary>
  [DllImport("hsapi", EntryPoint="CSharp_dorribex_ecg_status_t_rr_unreliable_set")]
  public static extern void dorribex_ecg_status_t_rr_unreliable_set(HandleRef jarg1, bool jarg2);

  [DllImport("hsapi", EntryPoint="CSharp_dorribex_ecg_status_t_rr_unreliable_get")]
  public static extern bool dorribex_ecg_status_t_rr_unreliable_get(HandleRef jarg1);

  /// <summary>
  /// Allocates an ecg status struct for the data struct's ecgStatus setter.
  /// </summary>
  [DllImport("hsapi", EntryPoint="CSharp_new_dorribex_ecg_status_t")]
  public static extern IntPtr new_dorribex_ecg_status_t();

  /// <summary>
  /// Releases the native side of a Callback. Once it returns, the delegates given through
  /// Callback_director_connect are not reachable through that object any more.
  /// </summary>
  [DllImport("hsapi", EntryPoint="CSharp_delete_Callback")]
  public static extern void delete_Callback(HandleRef jarg1);

  /// <summary>
  /// Creates the native callback object. Native code has no managed functions to call through it
  /// until Callback_director_connect has passed them.
  /// </summary>
  [DllImport("hsapi", EntryPoint="CSharp_new_Callback")]
  public static extern IntPtr new_Callback();

  /// <summary>
  /// Each callback method has two entry points with the same signature, a plain one and a
  /// SwigExplicitCallback one. Which of the two a call uses is chosen in the Callback class.
  /// </summary>
  [DllImport("hsapi", EntryPoint="CSharp_Callback_onLogSwigExplicitCallback")]
  public static extern void Callback_onLogSwigExplicitCallback(HandleRef jarg1, int jarg2, string jarg3);

  /// <summary>
  /// The string crosses with the default ANSI marshaling, as a null-terminated copy made for this
  /// call, and a null string arrives as a null pointer.
  /// </summary>
  [DllImport("hsapi", EntryPoint="CSharp_Callback_onLog")]
  public static extern void Callback_onLog(HandleRef jarg1, int jarg2, string jarg3);

  /// <summary>
  /// The packet wrapper stays reachable only until this call returns. The ulong carries the full
  /// 64-bit range, 0 to 18446744073709551615.
  /// </summary>
  [DllImport("hsapi", EntryPoint="CSharp_Callback_onDataPacketReceivedSwigExplicitCallback")]
  public static extern void Callback_onDataPacketReceivedSwigExplicitCallback(HandleRef jarg1, HandleRef jarg2, ulong jarg3);

  [DllImport("hsapi", EntryPoint="CSharp_Callback_onDataPacketReceived")]
  public static extern void Callback_onDataPacketReceived(HandleRef jarg1, HandleRef jarg2, ulong jarg3);

  /// <summary>
  /// The raw variant takes two HandleRefs and no ulong, so it has a different shape from the
  /// decoded data callback above it.
  /// </summary>
  [DllImport("hsapi", EntryPoint="CSharp_Callback_onRawDataPacketReceivedSwigExplicitCallback")]
  public static extern void Callback_onRawDataPacketReceivedSwigExplicitCallback(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("hsapi", EntryPoint="CSharp_Callback_onRawDataPacketReceived")]
  public static extern void Callback_onRawDataPacketReceived(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// The annotation callback has the same shape as the data packet callback: a packet address plus
  /// a 64-bit unsigned value.
  /// </summary>
  [DllImport("hsapi", EntryPoint="CSharp_Callback_onAnnotationPacketReceivedSwigExplicitCallback")]
  public static extern void Callback_onAnnotationPacketReceivedSwigExplicitCallback(HandleRef jarg1, HandleRef jarg2, ulong jarg3);

  [DllImport("hsapi", EntryPoint="CSharp_Callback_onAnnotationPacketReceived")]
  public static extern void Callback_onAnnotationPacketReceived(HandleRef jarg1, HandleRef jarg2, ulong jarg3);

  /// <summary>
  /// Hands four delegates to native code as function pointers. Marshaling does not root them, so
  /// the managed side must keep each delegate instance referenced for as long as native code may
  /// invoke it. If a delegate is collected, a later call lands on a stale pointer. The delegate
  /// types are declared in Callback.
  /// </summary>
  [DllImport("hsapi", EntryPoint="CSharp_Callback_director_connect")]
  public static extern void Callback_director_connect(HandleRef jarg1, Callback.SwigDelegateCallback_0 jarg2, Callback.SwigDelegateCallback_1 jarg3, Callback.SwigDelegateCallback_2 jarg4, Callback.SwigDelegateCallback_3 jarg5);

  /// <summary>
  /// Releases the native wrapper object. Any Callback set on it must remain valid until this has
  /// run.
  /// </summary>
  [DllImport("hsapi", EntryPoint="CSharp_delete_hsapi_wrapper")]
  public static extern void delete_hsapi_wrapper(HandleRef jarg1);

  /// <summary>
  /// Creates the native wrapper object that the setter and feed entry points below take as their
  /// first argument.
  /// </summary>
  [DllImport("hsapi", EntryPoint="CSharp_new_hsapi_wrapper")]
  public static extern IntPtr new_hsapi_wrapper();

  /// <summary>
  /// The HandleRef keeps the Callback wrapper alive only for the length of this call. The managed
  /// Callback has to stay referenced elsewhere for as long as the wrapper might use it.
  /// </summary>
  [DllImport("hsapi", EntryPoint="CSharp_hsapi_wrapper_setCallback")]
  public static extern void hsapi_wrapper_setCallback(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The session start crosses as a 64-bit unsigned value. The managed side does no conversion, so
  /// whatever unit the caller uses is the unit native code receives.
  /// </summary>
  [DllImport("hsapi", EntryPoint="CSharp_hsapi_wrapper_setSessionStart")]
  public static extern void hsapi_wrapper_setSessionStart(HandleRef jarg1, ulong jarg2);

  /// <summary>
  /// Firmware crosses as an ANSI null-terminated string, so characters outside the current code
  /// page are replaced during marshaling, and a null string passes a null pointer.
  /// </summary>
  [DllImport("hsapi", EntryPoint="CSharp_hsapi_wrapper_setFirmware")]
  public static extern void hsapi_wrapper_setFirmware(HandleRef jarg1, string jarg2);

  /// <summary>
  /// The byte array is pinned and passed as a pointer to its first element, and the int is the only
  /// size native code receives. It must not exceed the array's Length: a 1000-byte array passed
  /// with 1000 covers it exactly, and no managed check stops a larger number. A null array passes a
  /// null pointer.
  /// </summary>
  [DllImport("hsapi", EntryPoint="CSharp_hsapi_wrapper_feedBytes")]
  public static extern void hsapi_wrapper_feedBytes(HandleRef jarg1, byte[] jarg2, int jarg3);

  /// <summary>
  /// The argument is an element count, not a byte count, and the returned address has to be
  /// released with delete_intArray.
  /// </summary>
  [DllImport("hsapi", EntryPoint="CSharp_new_intArray")]
  public static extern IntPtr new_intArray(int jarg1);

  /// <summary>
  /// Releases storage from new_intArray. Items read earlier by value stay valid, because they were
  /// copied out as int.
  /// </summary>
  [DllImport("hsapi", EntryPoint="CSharp_delete_intArray")]
  public static extern void delete_intArray(HandleRef jarg1);

  /// <summary>
  /// Items cross by value. The index must stay from 0 to one less than the count given to
  /// new_intArray, because the declaration carries no length to check against.
  /// </summary>
  [DllImport("hsapi", EntryPoint="CSharp_intArray_getitem")]
  public static extern int intArray_getitem(HandleRef jarg1, int jarg2);

  [DllImport("hsapi", EntryPoint="CSharp_intArray_setitem")]
  public static extern void intArray_setitem(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// The uint array helpers repeat the intArray contract with 32-bit unsigned items.
  /// </summary>
  [DllImport("hsapi", EntryPoint="CSharp_new_uintArray")]
  public static extern IntPtr new_uintArray(int jarg1);

  [DllImport("hsapi", EntryPoint="CSharp_delete_uintArray")]
  public static extern void delete_uintArray(HandleRef jarg1);

  [DllImport("hsapi", EntryPoint="CSharp_uintArray_getitem")]
  public static extern uint uintArray_getitem(HandleRef jarg1, int jarg2);

  [DllImport("hsapi", EntryPoint="CSharp_uintArray_setitem")]
  public static extern void uintArray_setitem(HandleRef jarg1, int jarg2, uint jarg3);

  /// <summary>
  /// The ulong array helpers carry 64-bit unsigned items by value, with the same count-based
  /// allocation and index bound.
  /// </summary>
  [DllImport("hsapi", EntryPoint="CSharp_new_ulongArray")]
  public static extern IntPtr new_ulongArray(int jarg1);

  [DllImport("hsapi", EntryPoint="CSharp_delete_ulongArray")]
  public static extern void delete_ulongArray(HandleRef jarg1);

  [DllImport("hsapi", EntryPoint="CSharp_ulongArray_getitem")]
  public static extern ulong ulongArray_getitem(HandleRef jarg1, int jarg2);

  [DllImport("hsapi", EntryPoint="CSharp_ulongArray_setitem")]
  public static extern void ulongArray_setitem(HandleRef jarg1, int jarg2, ulong jarg3);

  /// <summary>
  /// The ushort array helpers carry 16-bit unsigned items, so values from 65536 up cannot be stored
  /// without truncation.
  /// </summary>
  [DllImport("hsapi", EntryPoint="CSharp_new_ushortArray")]
  public static extern IntPtr new_ushortArray(int jarg1);

  [DllImport("hsapi", EntryPoint="CSharp_delete_ushortArray")]
  public static extern void delete_ushortArray(HandleRef jarg1);

  [DllImport("hsapi", EntryPoint="CSharp_ushortArray_getitem")]
  public static extern ushort ushortArray_getitem(HandleRef jarg1, int jarg2);

  [DllImport("hsapi", EntryPoint="CSharp_ushortArray_setitem")]
  public static extern void ushortArray_setitem(HandleRef jarg1, int jarg2, ushort jarg3);

  /// <summary>
  /// The uchar array helpers carry byte items from 0 to 255.
  /// </summary>
  [DllImport("hsapi", EntryPoint="CSharp_new_ucharArray")]
  public static extern IntPtr new_ucharArray(int jarg1);

  [DllImport("hsapi", EntryPoint="CSharp_delete_ucharArray")]
  public static extern void delete_ucharArray(HandleRef jarg1);

  [DllImport("hsapi", EntryPoint="CSharp_ucharArray_getitem")]
  public static extern byte ucharArray_getitem(HandleRef jarg1, int jarg2);

  [DllImport("hsapi", EntryPoint="CSharp_ucharArray_setitem")]
  public static extern void ucharArray_setitem(HandleRef jarg1, int jarg2, byte jarg3);

  /// <summary>
  /// Unlike intArray, whose items cross as int, this array's items cross as addresses. getitem
  /// returns IntPtr and setitem takes a HandleRef, so each element is a pointer to wrap, not a
  /// number to read.
  /// </summary>
  [DllImport("hsapi", EntryPoint="CSharp_new_int_array")]
  public static extern IntPtr new_int_array(int jarg1);

  [DllImport("hsapi", EntryPoint="CSharp_delete_int_array")]
  public static extern void delete_int_array(HandleRef jarg1);

  [DllImport("hsapi", EntryPoint="CSharp_int_array_getitem")]
  public static extern IntPtr int_array_getitem(HandleRef jarg1, int jarg2);

  [DllImport("hsapi", EntryPoint="CSharp_int_array_setitem")]
  public static extern void int_array_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// ulong_array mirrors int_array: its elements are addresses, not the 64-bit values that
  /// ulongArray_getitem returns.
  /// </summary>
  [DllImport("hsapi", EntryPoint="CSharp_new_ulong_array")]
  public static extern IntPtr new_ulong_array(int jarg1);

  [DllImport("hsapi", EntryPoint="CSharp_delete_ulong_array")]
  public static extern void delete_ulong_array(HandleRef jarg1);

  [DllImport("hsapi", EntryPoint="CSharp_ulong_array_getitem")]
  public static extern IntPtr ulong_array_getitem(HandleRef jarg1, int jarg2);

  [DllImport("hsapi", EntryPoint="CSharp_ulong_array_setitem")]
  public static extern void ulong_array_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// Each constant getter makes a fresh native call every time it runs, so code that tests many
  /// packets does better reading each value once into a field. Because the value is fetched at run
  /// time rather than compiled in, it always matches the loaded library.
  /// </summary>
  [DllImport("hsapi", EntryPoint="CSharp_ECG_CHANNEL_CHAR_get")]
  public static extern int ECG_CHANNEL_CHAR_get();

  [DllImport("hsapi", EntryPoint="CSharp_QRS_CHANNEL_CHAR_get")]
  public static extern int QRS_CHANNEL_CHAR_get();

  [DllImport("hsapi", EntryPoint="CSharp_QRS_AMP_CHANNEL_CHAR_get")]
  public static extern int QRS_AMP_CHANNEL_CHAR_get();

  [DllImport("hsapi", EntryPoint="CSharp_E_RR_CHANNEL_CHAR_get")]
  public static extern int E_RR_CHANNEL_CHAR_get();

  [DllImport("hsapi", EntryPoint="CSharp_HR_CHANNEL_CHAR_get")]
  public static extern int HR_CHANNEL_CHAR_get();

  [DllImport("hsapi", EntryPoint="CSharp_HRV_CHANNEL_CHAR_get")]
  public static extern int HRV_CHANNEL_CHAR_get();

  [DllImport("hsapi", EntryPoint="CSharp_HRR_CHANNEL_CHAR_get")]
  public static extern int HRR_CHANNEL_CHAR_get();

  [DllImport("hsapi", EntryPoint="CSharp_RESP_CHANNEL_CHAR_get")]
  public static extern int RESP_CHANNEL_CHAR_get();

  [DllImport("hsapi", EntryPoint="CSharp_R_RR_CHANNEL_CHAR_get")]
  public static extern int R_RR_CHANNEL_CHAR_get();

  [DllImport("hsapi", EntryPoint="CSharp_INSP_CHANNEL_CHAR_get")]
  public static extern int INSP_CHANNEL_CHAR_get();

  [DllImport("hsapi", EntryPoint="CSharp_EXP_CHANNEL_CHAR_get")]
  public static extern int EXP_CHANNEL_CHAR_get();

  [DllImport("hsapi", EntryPoint="CSharp_MV_CHANNEL_CHAR_get")]
  public static extern int MV_CHANNEL_CHAR_get();

  [DllImport("hsapi", EntryPoint="CSharp_VT_CHANNEL_CHAR_get")]
  public static extern int VT_CHANNEL_CHAR_get();

  [DllImport("hsapi", EntryPoint="CSharp_ACC_CHANNEL_CHAR_get")]
  public static extern int ACC_CHANNEL_CHAR_get();

  [DllImport("hsapi", EntryPoint="CSharp_ACT_CHANNEL_CHAR_get")]
  public static extern int ACT_CHANNEL_CHAR_get();

  [DllImport("hsapi", EntryPoint="CSharp_ACT1S_CHANNEL_CHAR_get")]
  public static extern int ACT1S_CHANNEL_CHAR_get();

  [DllImport("hsapi", EntryPoint="CSharp_ACT15S_CHANNEL_CHAR_get")]
  public static extern int ACT15S_CHANNEL_CHAR_get();

  [DllImport("hsapi", EntryPoint="CSharp_ACT5M_CHANNEL_CHAR_get")]
  public static extern int ACT5M_CHANNEL_CHAR_get();

  [DllImport("hsapi", EntryPoint="CSharp_STEP_CHANNEL_CHAR_get")]
  public static extern int STEP_CHANNEL_CHAR_get();

  [DllImport("hsapi", EntryPoint="CSharp_CADENCE_CHANNEL_CHAR_get")]
  public static extern int CADENCE_CHANNEL_CHAR_get();

  [DllImport("hsapi", EntryPoint="CSharp_PPG_CHANNEL_CHAR_get")]
  public static extern int PPG_CHANNEL_CHAR_get();

  [DllImport("hsapi", EntryPoint="CSharp_P_HR_CHANNEL_CHAR_get")]
  public static extern int P_HR_CHANNEL_CHAR_get();

  [DllImport("hsapi", EntryPoint="CSharp_SPO2_CHANNEL_CHAR_get")]
  public static extern int SPO2_CHANNEL_CHAR_get();

  [DllImport("hsapi", EntryPoint="CSharp_TEMP_CHANNEL_CHAR_get")]
  public static extern int TEMP_CHANNEL_CHAR_get();

  [DllImport("hsapi", EntryPoint="CSharp_TEMP_C_CHANNEL_CHAR_get")]
  public static extern int TEMP_C_CHANNEL_CHAR_get();

  [DllImport("hsapi", EntryPoint="CSharp_PTT_CHANNEL_CHAR_get")]
  public static extern int PTT_CHANNEL_CHAR_get();

  [DllImport("hsapi", EntryPoint="CSharp_BP_CHANNEL_CHAR_get")]
  public static extern int BP_CHANNEL_CHAR_get();

  [DllImport("hsapi", EntryPoint="CSharp_USRBTN_CHANNEL_CHAR_get")]
  public static extern int USRBTN_CHANNEL_CHAR_get();

  /// <summary>
  /// The annotation constants sit beside the channel constants but are separate native symbols.
  /// Nothing here stops an annotation value from equalling a channel value.
  /// </summary>
  [DllImport("hsapi", EntryPoint="CSharp_RECSTR_ANNOT_CHAR_get")]
  public static extern int RECSTR_ANNOT_CHAR_get();

  [DllImport("hsapi", EntryPoint="CSharp_RECSTP_ANNOT_CHAR_get")]
  public static extern int RECSTP_ANNOT_CHAR_get();

  [DllImport("hsapi", EntryPoint="CSharp_USBCONN_ANNOT_CHAR_get")]
  public static extern int USBCONN_ANNOT_CHAR_get();

  [DllImport("hsapi", EntryPoint="CSharp_USBDISC_ANNOT_CHAR_get")]
  public static extern int USBDISC_ANNOT_CHAR_get();

  [DllImport("hsapi", EntryPoint="CSharp_GARCONN_ANNOT_CHAR_get")]
  public static extern int GARCONN_ANNOT_CHAR_get();

  [DllImport("hsapi", EntryPoint="CSharp_GARDISC_ANNOT_CHAR_get")]
  public static extern int GARDISC_ANNOT_CHAR_get();

  [DllImport("hsapi", EntryPoint="CSharp_USRBTN_ANNOT_CHAR_get")]
  public static extern int USRBTN_ANNOT_CHAR_get();

  /// <summary>
  /// The status-channel constants are plain ints like the rest. Any grouping implied by their names
  /// is not expressed in the managed types.
  /// </summary>
  [DllImport("hsapi", EntryPoint="CSharp_BATT_ST_CHANNEL_CHAR_get")]
  public static extern int BATT_ST_CHANNEL_CHAR_get();

  [DllImport("hsapi", EntryPoint="CSharp_TEMP_ST_CHANNEL_CHAR_get")]
  public static extern int TEMP_ST_CHANNEL_CHAR_get();

  [DllImport("hsapi", EntryPoint="CSharp_BOOT_ST_CHANNEL_CHAR_get")]
  public static extern int BOOT_ST_CHANNEL_CHAR_get();

  [DllImport("hsapi", EntryPoint="CSharp_DEV_ST_CHANNEL_CHAR_get")]
  public static extern int DEV_ST_CHANNEL_CHAR_get();

  [DllImport("hsapi", EntryPoint="CSharp_STK_ST_CHANNEL_CHAR_get")]
  public static extern int STK_ST_CHANNEL_CHAR_get();

  [DllImport("hsapi", EntryPoint="CSharp_LOSS_ST_CHANNEL_CHAR_get")]
  public static extern int LOSS_ST_CHANNEL_CHAR_get();

  [DllImport("hsapi", EntryPoint="CSharp_CRC_CHANNEL_CHAR_get")]
  public static extern int CRC_CHANNEL_CHAR_get();

  [DllImport("hsapi", EntryPoint="CSharp_BUFF_ST_CHANNEL_CHAR_get")]
  public static extern int BUFF_ST_CHANNEL_CHAR_get();

  [DllImport("hsapi", EntryPoint="CSharp_ST_FRAME_CHANNEL_CHAR_get")]
  public static extern int ST_FRAME_CHANNEL_CHAR_get();

  [DllImport("hsapi", EntryPoint="CSharp_SFS_ERROR_CHANNEL_CHAR_get")]
  public static extern int SFS_ERROR_CHANNEL_CHAR_get();

  [DllImport("hsapi", EntryPoint="CSharp_BT_ERROR_CHANNEL_CHAR_get")]
  public static extern int BT_ERROR_CHANNEL_CHAR_get();

  [DllImport("hsapi", EntryPoint="CSharp_PPG_ERROR_CHANNEL_CHAR_get")]
  public static extern int PPG_ERROR_CHANNEL_CHAR_get();

  [DllImport("hsapi", EntryPoint="CSharp_ACC_ERROR_CHANNEL_CHAR_get")]
  public static extern int ACC_ERROR_CHANNEL_CHAR_get();

  /// <summary>
  /// PB_BIT_CODE and PB_RM_CODE stand apart from the PB_ channel constants that follow. Each is a
  /// separate native symbol returning int.
  /// </summary>
  [DllImport("hsapi", EntryPoint="CSharp_PB_BIT_CODE_get")]
  public static extern int PB_BIT_CODE_get();

  [DllImport("hsapi", EntryPoint="CSharp_PB_RM_CODE_get")]
  public static extern int PB_RM_CODE_get();

  /// <summary>
  /// Each PB_ getter is its own native symbol. The managed side does not assume it equals its
  /// unprefixed counterpart, so the two must be read separately.
  /// </summary>
  [DllImport("hsapi", EntryPoint="CSharp_PB_ECG_CHANNEL_CHAR_get")]
  public static extern int PB_ECG_CHANNEL_CHAR_get();

  [DllImport("hsapi", EntryPoint="CSharp_PB_QRS_CHANNEL_CHAR_get")]
  public static extern int PB_QRS_CHANNEL_CHAR_get();

  [DllImport("hsapi", EntryPoint="CSharp_PB_QRS_AMP_CHANNEL_CHAR_get")]
  public static extern int PB_QRS_AMP_CHANNEL_CHAR_get();

  [DllImport("hsapi", EntryPoint="CSharp_PB_E_RR_CHANNEL_CHAR_get")]
  public static extern int PB_E_RR_CHANNEL_CHAR_get();

  [DllImport("hsapi", EntryPoint="CSharp_PB_HR_CHANNEL_CHAR_get")]
  public static extern int PB_HR_CHANNEL_CHAR_get();

  [DllImport("hsapi", EntryPoint="CSharp_PB_HRV_CHANNEL_CHAR_get")]
  public static extern int PB_HRV_CHANNEL_CHAR_get();

  [DllImport("hsapi", EntryPoint="CSharp_PB_HRR_CHANNEL_CHAR_get")]
  public static extern int PB_HRR_CHANNEL_CHAR_get();

  [DllImport("hsapi", EntryPoint="CSharp_PB_RESP_CHANNEL_CHAR_get")]
  public static extern int PB_RESP_CHANNEL_CHAR_get();

  [DllImport("hsapi", EntryPoint="CSharp_PB_R_RR_CHANNEL_CHAR_get")]
  public static extern int PB_R_RR_CHANNEL_CHAR_get();

  [DllImport("hsapi", EntryPoint="CSharp_PB_INSP_CHANNEL_CHAR_get")]
  public static extern int PB_INSP_CHANNEL_CHAR_get();

  [DllImport("hsapi", EntryPoint="CSharp_PB_EXP_CHANNEL_CHAR_get")]
  public static extern int PB_EXP_CHANNEL_CHAR_get();

  [DllImport("hsapi", EntryPoint="CSharp_PB_MV_CHANNEL_CHAR_get")]
  public static extern int PB_MV_CHANNEL_CHAR_get();

  [DllImport("hsapi", EntryPoint="CSharp_PB_VT_CHANNEL_CHAR_get")]
  public static extern int PB_VT_CHANNEL_CHAR_get();

  [DllImport("hsapi", EntryPoint="CSharp_PB_ACC_CHANNEL_CHAR_get")]
  public static extern int PB_ACC_CHANNEL_CHAR_get();

  [DllImport("hsapi", EntryPoint="CSharp_PB_ACT_CHANNEL_CHAR_get")]
  public static extern int PB_ACT_CHANNEL_CHAR_get();

  [DllImport("hsapi", EntryPoint="CSharp_PB_ACT1S_CHANNEL_CHAR_get")]
  public static extern int PB_ACT1S_CHANNEL_CHAR_get();

  [DllImport("hsapi", EntryPoint="CSharp_PB_ACT15S_CHANNEL_CHAR_get")]
  public static extern int PB_ACT15S_CHANNEL_CHAR_get();

  [DllImport("hsapi", EntryPoint="CSharp_PB_ACT5M_CHANNEL_CHAR_get")]
  public static extern int PB_ACT5M_CHANNEL_CHAR_get();

  [DllImport("hsapi", EntryPoint="CSharp_PB_STEP_CHANNEL_CHAR_get")]
  public static extern int PB_STEP_CHANNEL_CHAR_get();

  [DllImport("hsapi", EntryPoint="CSharp_PB_CADENCE_CHANNEL_CHAR_get")]
  public static extern int PB_CADENCE_CHANNEL_CHAR_get();

  [DllImport("hsapi", EntryPoint="CSharp_PB_PPG_CHANNEL_CHAR_get")]
  public static extern int PB_PPG_CHANNEL_CHAR_get();

  [DllImport("hsapi", EntryPoint="CSharp_PB_P_HR_CHANNEL_CHAR_get")]
  public static extern int PB_P_HR_CHANNEL_CHAR_get();

  [DllImport("hsapi", EntryPoint="CSharp_PB_SPO2_CHANNEL_CHAR_get")]
  public static extern int PB_SPO2_CHANNEL_CHAR_get();

  [DllImport("hsapi", EntryPoint="CSharp_PB_TEMP_CHANNEL_CHAR_get")]
  public static extern int PB_TEMP_CHANNEL_CHAR_get();

  [DllImport("hsapi", EntryPoint="CSharp_PB_TEMP_C_CHANNEL_CHAR_get")]
  public static extern int PB_TEMP_C_CHANNEL_CHAR_get();

  [DllImport("hsapi", EntryPoint="CSharp_PB_PTT_CHANNEL_CHAR_get")]
  public static extern int PB_PTT_CHANNEL_CHAR_get();

  [DllImport("hsapi", EntryPoint="CSharp_PB_BP_CHANNEL_CHAR_get")]
  public static extern int PB_BP_CHANNEL_CHAR_get();

  [DllImport("hsapi", EntryPoint="CSharp_PB_RECSTR_ANNOT_CHAR_get")]
  public static extern int PB_RECSTR_ANNOT_CHAR_get();

  [DllImport("hsapi", EntryPoint="CSharp_PB_RECSTP_ANNOT_CHAR_get")]
  public static extern int PB_RECSTP_ANNOT_CHAR_get();

  [DllImport("hsapi", EntryPoint="CSharp_PB_USBCONN_ANNOT_CHAR_get")]
  public static extern int PB_USBCONN_ANNOT_CHAR_get();

  [DllImport("hsapi", EntryPoint="CSharp_PB_USBDISC_ANNOT_CHAR_get")]
  public static extern int PB_USBDISC_ANNOT_CHAR_get();

  [DllImport("hsapi", EntryPoint="CSharp_PB_GARCONN_ANNOT_CHAR_get")]
  public static extern int PB_GARCONN_ANNOT_CHAR_get();

  [DllImport("hsapi", EntryPoint="CSharp_PB_GARDISC_ANNOT_CHAR_get")]
  public static extern int PB_GARDISC_ANNOT_CHAR_get();

  [DllImport("hsapi", EntryPoint="CSharp_PB_USRBTN_ANNOT_CHAR_get")]
  public static extern int PB_USRBTN_ANNOT_CHAR_get();

  [DllImport("hsapi", EntryPoint="CSharp_PB_BATT_ST_CHANNEL_CHAR_get")]
  public static extern int PB_BATT_ST_CHANNEL_CHAR_get();

  [DllImport("hsapi", EntryPoint="CSharp_PB_TEMP_ST_CHANNEL_CHAR_get")]
  public static extern int PB_TEMP_ST_CHANNEL_CHAR_get();

  [DllImport("hsapi", EntryPoint="CSharp_PB_BOOT_ST_CHANNEL_CHAR_get")]
  public static extern int PB_BOOT_ST_CHANNEL_CHAR_get();

  [DllImport("hsapi", EntryPoint="CSharp_PB_DEV_ST_CHANNEL_CHAR_get")]
  public static extern int PB_DEV_ST_CHANNEL_CHAR_get();

  [DllImport("hsapi", EntryPoint="CSharp_PB_STK_ST_CHANNEL_CHAR_get")]
  public static extern int PB_STK_ST_CHANNEL_CHAR_get();

  [DllImport("hsapi", EntryPoint="CSharp_PB_LOSS_ST_CHANNEL_CHAR_get")]
  public static extern int PB_LOSS_ST_CHANNEL_CHAR_get();

  [DllImport("hsapi", EntryPoint="CSharp_PB_CRC_CHANNEL_CHAR_get")]
  public static extern int PB_CRC_CHANNEL_CHAR_get();

  [DllImport("hsapi", EntryPoint="CSharp_PB_BUFF_ST_CHANNEL_CHAR_get")]
  public static extern int PB_BUFF_ST_CHANNEL_CHAR_get();

  [DllImport("hsapi", EntryPoint="CSharp_PB_SFS_ERROR_CHANNEL_CHAR_get")]
  public static extern int PB_SFS_ERROR_CHANNEL_CHAR_get();

  [DllImport("hsapi", EntryPoint="CSharp_PB_BT_ERROR_CHANNEL_CHAR_get")]
  public static extern int PB_BT_ERROR_CHANNEL_CHAR_get();

  [DllImport("hsapi", EntryPoint="CSharp_PB_PPG_ERROR_CHANNEL_CHAR_get")]
  public static extern int PB_PPG_ERROR_CHANNEL_CHAR_get();

  [DllImport("hsapi", EntryPoint="CSharp_PB_ACC_ERROR_CHANNEL_CHAR_get")]
  public static extern int PB_ACC_ERROR_CHANNEL_CHAR_get();

  /// <summary>
  /// The per-lead ECG constants come in an unprefixed set and a PB_ set, each read through its own
  /// entry point.
  /// </summary>
  [DllImport("hsapi", EntryPoint="CSharp_ECG_I_CHANNEL_CHAR_get")]
  public static extern int ECG_I_CHANNEL_CHAR_get();

  [DllImport("hsapi", EntryPoint="CSharp_ECG_II_CHANNEL_CHAR_get")]
  public static extern int ECG_II_CHANNEL_CHAR_get();

  [DllImport("hsapi", EntryPoint="CSharp_ECG_III_CHANNEL_CHAR_get")]
  public static extern int ECG_III_CHANNEL_CHAR_get();

  [DllImport("hsapi", EntryPoint="CSharp_PB_ECG_I_CHANNEL_CHAR_get")]
  public static extern int PB_ECG_I_CHANNEL_CHAR_get();

  [DllImport("hsapi", EntryPoint="CSharp_PB_ECG_II_CHANNEL_CHAR_get")]
  public static extern int PB_ECG_II_CHANNEL_CHAR_get();

  [DllImport("hsapi", EntryPoint="CSharp_PB_ECG_III_CHANNEL_CHAR_get")]
  public static extern int PB_ECG_III_CHANNEL_CHAR_get();

  /// <summary>
  /// The thoracic and abdominal respiration constants again come in unprefixed and PB_ forms.
  /// </summary>
  [DllImport("hsapi", EntryPoint="CSharp_RESP_THOR_CHANNEL_CHAR_get")]
  public static extern int RESP_THOR_CHANNEL_CHAR_get();

  [DllImport("hsapi", EntryPoint="CSharp_RESP_ABDO_CHANNEL_CHAR_get")]
  public static extern int RESP_ABDO_CHANNEL_CHAR_get();

  [DllImport("hsapi", EntryPoint="CSharp_PB_RESP_THOR_CHANNEL_CHAR_get")]
  public static extern int PB_RESP_THOR_CHANNEL_CHAR_get();

  [DllImport("hsapi", EntryPoint="CSharp_PB_RESP_ABDO_CHANNEL_CHAR_get")]
  public static extern int PB_RESP_ABDO_CHANNEL_CHAR_get();

  /// <summary>
  /// The per-axis accelerometer constants follow the same unprefixed and PB_ split.
  /// </summary>
  [DllImport("hsapi", EntryPoint="CSharp_ACC_X_CHANNEL_CHAR_get")]
  public static extern int ACC_X_CHANNEL_CHAR_get();

  [DllImport("hsapi", EntryPoint="CSharp_ACC_Y_CHANNEL_CHAR_get")]
  public static extern int ACC_Y_CHANNEL_CHAR_get();

  [DllImport("hsapi", EntryPoint="CSharp_ACC_Z_CHANNEL_CHAR_get")]
  public static extern int ACC_Z_CHANNEL_CHAR_get();

  [DllImport("hsapi", EntryPoint="CSharp_PB_ACC_X_CHANNEL_CHAR_get")]
  public static extern int PB_ACC_X_CHANNEL_CHAR_get();

  [DllImport("hsapi", EntryPoint="CSharp_PB_ACC_Y_CHANNEL_CHAR_get")]
  public static extern int PB_ACC_Y_CHANNEL_CHAR_get();

  [DllImport("hsapi", EntryPoint="CSharp_PB_ACC_Z_CHANNEL_CHAR_get")]
  public static extern int PB_ACC_Z_CHANNEL_CHAR_get();

  /// <summary>
  /// The masks and flags in this group are plain ints. Combining one with a byte such as
  /// statusByte_get widens the byte to int first, so s &amp; mask yields an int and needs a cast
  /// back before it is stored as a byte.
  /// </summary>
  [DllImport("hsapi", EntryPoint="CSharp_GEN_STATUS_MASK_get")]
  public static extern int GEN_STATUS_MASK_get();

  [DllImport("hsapi", EntryPoint="CSharp_GEN_STATUS_OK_get")]
  public static extern int GEN_STATUS_OK_get();

  [DllImport("hsapi", EntryPoint="CSharp_GEN_STATUS_UNRELIABLE_get")]
  public static extern int GEN_STATUS_UNRELIABLE_get();

  /// <summary>
  /// The ECG status constants are separate native symbols from the bools of dorribex_ecg_status_t.
  /// The managed side does not link the two forms.
  /// </summary>
  [DllImport("hsapi", EntryPoint="CSharp_ECG_STATUS_OK_get")]
  public static extern int ECG_STATUS_OK_get();

  [DllImport("hsapi", EntryPoint="CSharp_ECG_STATUS_DISCONNECTED_get")]
  public static extern int ECG_STATUS_DISCONNECTED_get();

  [DllImport("hsapi", EntryPoint="CSharp_ECG_STATUS_50_60HZ_get")]
  public static extern int ECG_STATUS_50_60HZ_get();

  [DllImport("hsapi", EntryPoint="CSharp_ECG_STATUS_SATURATED_get")]
  public static extern int ECG_STATUS_SATURATED_get();

  [DllImport("hsapi", EntryPoint="CSharp_ECG_STATUS_ARTIFACTS_get")]
  public static extern int ECG_STATUS_ARTIFACTS_get();

  [DllImport("hsapi", EntryPoint="CSharp_ECG_STATUS_UNRELIABLE_RR_get")]
  public static extern int ECG_STATUS_UNRELIABLE_RR_get();

  /// <summary>
  /// The E_RR mask and status values are read like the general status group, each through its own
  /// call.
  /// </summary>
  [DllImport("hsapi", EntryPoint="CSharp_E_RR_STATUS_MASK_get")]
  public static extern int E_RR_STATUS_MASK_get();

  [DllImport("hsapi", EntryPoint="CSharp_E_RR_STATUS_OK_get")]
  public static extern int E_RR_STATUS_OK_get();

  [DllImport("hsapi", EntryPoint="CSharp_E_RR_UNRELIABLE_get")]
  public static extern int E_RR_UNRELIABLE_get();

  /// <summary>
  /// The respiration status constants use A and B suffixes, while the resp_status struct fields use
  /// abdo and thor. Any pairing between them is not declared here.
  /// </summary>
  [DllImport("hsapi", EntryPoint="CSharp_RESP_STATUS_OK_get")]
  public static extern int RESP_STATUS_OK_get();

  [DllImport("hsapi", EntryPoint="CSharp_RESP_STATUS_NO_A_get")]
  public static extern int RESP_STATUS_NO_A_get();

  [DllImport("hsapi", EntryPoint="CSharp_RESP_STATUS_NO_B_get")]
  public static extern int RESP_STATUS_NO_B_get();

  [DllImport("hsapi", EntryPoint="CSharp_RESP_STATUS_BASELINE_A_get")]
  public static extern int RESP_STATUS_BASELINE_A_get();

  [DllImport("hsapi", EntryPoint="CSharp_RESP_STATUS_BASELINE_B_get")]
  public static extern int RESP_STATUS_BASELINE_B_get();

  [DllImport("hsapi", EntryPoint="CSharp_RESP_STATUS_NOISY_A_get")]
  public static extern int RESP_STATUS_NOISY_A_get();

  [DllImport("hsapi", EntryPoint="CSharp_RESP_STATUS_NOISY_B_get")]
  public static extern int RESP_STATUS_NOISY_B_get();

  /// <summary>
  /// The connection-state constants form another int group with no enum wrapper.
  /// </summary>
  [DllImport("hsapi", EntryPoint="CSharp_GAR_STATUS_CONNECTED_get")]
  public static extern int GAR_STATUS_CONNECTED_get();

  [DllImport("hsapi", EntryPoint="CSharp_GAR_STATUS_DISCONNECTED_get")]
  public static extern int GAR_STATUS_DISCONNECTED_get();

  [DllImport("hsapi", EntryPoint="CSharp_GAR_STATUS_UNAVAILABLE_get")]
  public static extern int GAR_STATUS_UNAVAILABLE_get();

  /// <summary>
  /// The per-sensor sample-loss constants and LOSS_ST_MAX_VAL are read from the library at run
  /// time, so code that compares against them follows the loaded build without recompiling.
  /// </summary>
  [DllImport("hsapi", EntryPoint="CSharp_ECG_SAMP_LOSS_get")]
  public static extern int ECG_SAMP_LOSS_get();

  [DllImport("hsapi", EntryPoint="CSharp_RESP_SAMP_LOSS_get")]
  public static extern int RESP_SAMP_LOSS_get();

  [DllImport("hsapi", EntryPoint="CSharp_ACC_SAMP_LOSS_get")]
  public static extern int ACC_SAMP_LOSS_get();

  [DllImport("hsapi", EntryPoint="CSharp_PPG_SAMP_LOSS_get")]
  public static extern int PPG_SAMP_LOSS_get();

  [DllImport("hsapi", EntryPoint="CSharp_TEMP_SAMP_LOSS_get")]
  public static extern int TEMP_SAMP_LOSS_get();

  [DllImport("hsapi", EntryPoint="CSharp_LOSS_ST_MAX_VAL_get")]
  public static extern int LOSS_ST_MAX_VAL_get();

  /// <summary>
  /// The buffer constants pair SAMP and FILT entries per sensor, plus UART LSB and MSB entries,
  /// each returned as int.
  /// </summary>
  [DllImport("hsapi", EntryPoint="CSharp_ECG_SAMP_BUFF_get")]
  public static extern int ECG_SAMP_BUFF_get();

  [DllImport("hsapi", EntryPoint="CSharp_ECG_FILT_BUFF_get")]
  public static extern int ECG_FILT_BUFF_get();

  [DllImport("hsapi", EntryPoint="CSharp_RESP_SAMP_BUFF_get")]
  public static extern int RESP_SAMP_BUFF_get();

  [DllImport("hsapi", EntryPoint="CSharp_RESP_FILT_BUFF_get")]
  public static extern int RESP_FILT_BUFF_get();

  [DllImport("hsapi", EntryPoint="CSharp_ACC_SAMP_BUFF_get")]
  public static extern int ACC_SAMP_BUFF_get();

  [DllImport("hsapi", EntryPoint="CSharp_ACC_FILT_BUFF_get")]
  public static extern int ACC_FILT_BUFF_get();

  [DllImport("hsapi", EntryPoint="CSharp_PPG_SAMP_BUFF_get")]
  public static extern int PPG_SAMP_BUFF_get();

  [DllImport("hsapi", EntryPoint="CSharp_PPG_FILT_BUFF_get")]
  public static extern int PPG_FILT_BUFF_get();

  [DllImport("hsapi", EntryPoint="CSharp_TEMP_SAMP_BUFF_get")]
  public static extern int TEMP_SAMP_BUFF_get();

  [DllImport("hsapi", EntryPoint="CSharp_TEMP_FILT_BUFF_get")]
  public static extern int TEMP_FILT_BUFF_get();

  [DllImport("hsapi", EntryPoint="CSharp_BP_SAMP_BUFF_get")]
  public static extern int BP_SAMP_BUFF_get();

  [DllImport("hsapi", EntryPoint="CSharp_BP_FILT_BUFF_get")]
  public static extern int BP_FILT_BUFF_get();

  [DllImport("hsapi", EntryPoint="CSharp_UART_TX_LSB_BUFF_get")]
  public static extern int UART_TX_LSB_BUFF_get();

  [DllImport("hsapi", EntryPoint="CSharp_UART_TX_MSB_BUFF_get")]
  public static extern int UART_TX_MSB_BUFF_get();

  /// <summary>
  /// The HX_IDX getters return ints fetched at run time. If they are used as indices, code that
  /// relies on them adapts to the loaded library without a rebuild.
  /// </summary>
  [DllImport("hsapi", EntryPoint="CSharp_HX_IDX_ECG_II_get")]
  public static extern int HX_IDX_ECG_II_get();

  [DllImport("hsapi", EntryPoint="CSharp_HX_IDX_ECG_I_get")]
  public static extern int HX_IDX_ECG_I_get();

  [DllImport("hsapi", EntryPoint="CSharp_HX_IDX_RESP_THOR_get")]
  public static extern int HX_IDX_RESP_THOR_get();

  [DllImport("hsapi", EntryPoint="CSharp_HX_IDX_RESP_ABDO_get")]
  public static extern int HX_IDX_RESP_ABDO_get();

  [DllImport("hsapi", EntryPoint="CSharp_HX_IDX_ACC_X_get")]
  public static extern int HX_IDX_ACC_X_get();

  [DllImport("hsapi", EntryPoint="CSharp_HX_IDX_ACC_Y_get")]
  public static extern int HX_IDX_ACC_Y_get();

  [DllImport("hsapi", EntryPoint="CSharp_HX_IDX_ACC_Z_get")]
  public static extern int HX_IDX_ACC_Z_get();

  /// <summary>
  /// The channel count comes back as int. Where managed code sizes storage from it, the size always
  /// matches the library actually loaded.
  /// </summary>
  [DllImport("hsapi", EntryPoint="CSharp_PKT_DEC_NB_OF_CHANNELS_get")]
  public static extern int PKT_DEC_NB_OF_CHANNELS_get();

  /// <summary>
  /// The length constants come back as int. Sizing buffers from them, rather than copying their
  /// numbers into managed code, keeps the two sides in agreement.
  /// </summary>
  [DllImport("hsapi", EntryPoint="CSharp_DORRIBEX_PIN_LEN_get")]
  public static extern int DORRIBEX_PIN_LEN_get();

  [DllImport("hsapi", EntryPoint="CSharp_BD_ADDR_LEN_get")]
  public static extern int BD_ADDR_LEN_get();

  [DllImport("hsapi", EntryPoint="CSharp_HEX_SW_UID_LEN_get")]
  public static extern int HEX_SW_UID_LEN_get();

  [DllImport("hsapi", EntryPoint="CSharp_DEVID_LEN_get")]
  public static extern int DEVID_LEN_get();

  /// <summary>
  /// The bool constants cross as 4-byte ints, and any nonzero value reads as true. YES, yes and
  /// TRUE are separate native symbols, as are NO, no and FALSE.
  /// </summary>
  [DllImport("hsapi", EntryPoint="CSharp_YES_get")]
  public static extern bool YES_get();

  [DllImport("hsapi", EntryPoint="CSharp_NO_get")]
  public static extern bool NO_get();

  [DllImport("hsapi", EntryPoint="CSharp_yes_get")]
  public static extern bool yes_get();

  [DllImport("hsapi", EntryPoint="CSharp_no_get")]
  public static extern bool no_get();

  [DllImport("hsapi", EntryPoint="CSharp_TRUE_get")]
  public static extern bool TRUE_get();

  [DllImport("hsapi", EntryPoint="CSharp_FALSE_get")]
  public static extern bool FALSE_get();

  /// <summary>
  /// The EntryPoint has two underscores because the member name itself begins with one. Renaming
  /// the member leaves the binding intact. Changing the EntryPoint alone breaks it at the first
  /// call with EntryPointNotFoundException.
  /// </summary>
  [DllImport("hsapi", EntryPoint="CSharp__END_OF_CMD_CHAR_get")]
  public static extern int _END_OF_CMD_CHAR_get();
}
