/*
 * Wraps a native library behind static C# members, reaching it only through hsapiPINVOKE. The
 * methods come in families per element type: new_ returns a typed pointer handle over a native
 * block, getitem and setitem read and write one slot by index, and delete_ passes the pointer
 * back. The int_array and ulong_array families hold pointers to such blocks, so a two-level
 * structure is built from handles the flat families create. Every field is a static readonly value
 * read once from a native getter when the type initializes. A call order that works is new_, then
 * any number of getitem or setitem calls, then delete_, with no use of the handle afterward.
 */
namespace modcom_types {
using System;

public class hsapi {
  /// <summary>
  /// A zero pointer from the native side comes back as C# null, not as a wrapper, so a null result
  /// must be checked before the handle is used. The count is passed through unchecked, so zero or
  /// negative values reach the native side as they are.
  /// </summary>
  public static SWIGTYPE_p_int new_intArray(int nelements) {
    IntPtr cPtr = hsapiPINVOKE.new_intArray(nelements);
    SWIGTYPE_p_int ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_int(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Only the raw pointer taken from ary is passed on. Nothing here clears or marks ary, so the
  /// caller has to stop using that handle, and any copy of it, once this returns.
  /// </summary>
  public static void delete_intArray(SWIGTYPE_p_int ary) {
    hsapiPINVOKE.delete_intArray(SWIGTYPE_p_int.getCPtr(ary));
  }

  /// <summary>
  /// The index is not checked on the managed side. It has to lie within the count given to
  /// new_intArray for this same handle: for a block made with new_intArray(4), only 0 through 3 are
  /// in range.
  /// </summary>
  public static int intArray_getitem(SWIGTYPE_p_int ary, int index) {
    int ret = hsapiPINVOKE.intArray_getitem(SWIGTYPE_p_int.getCPtr(ary), index);
    return ret;
  }

  /// <summary>
  /// Writes one int at index with no managed bounds check, under the same index range as
  /// intArray_getitem. A later getitem at that index on the same handle reads the value back.
  /// </summary>
  public static void intArray_setitem(SWIGTYPE_p_int ary, int index, int value) {
    hsapiPINVOKE.intArray_setitem(SWIGTYPE_p_int.getCPtr(ary), index, value);
  }

  /// <summary>
  /// Same allocate, null-on-zero pattern as new_intArray, for native unsigned int elements, which
  /// map to C# uint.
  /// </summary>
  public static SWIGTYPE_p_unsigned_int new_uintArray(int nelements) {
    IntPtr cPtr = hsapiPINVOKE.new_uintArray(nelements);
    SWIGTYPE_p_unsigned_int ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_int(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Passes the pointer back for release; the handle is left untouched and should not be used
  /// afterward.
  /// </summary>
  public static void delete_uintArray(SWIGTYPE_p_unsigned_int ary) {
    hsapiPINVOKE.delete_uintArray(SWIGTYPE_p_unsigned_int.getCPtr(ary));
  }

  /// <summary>
  /// Reads one unsigned int slot. The index must be within the count used at allocation, and it is
  /// not checked here.
  /// </summary>
  public static uint uintArray_getitem(SWIGTYPE_p_unsigned_int ary, int index) {
    uint ret = hsapiPINVOKE.uintArray_getitem(SWIGTYPE_p_unsigned_int.getCPtr(ary), index);
    return ret;
  }

  /// <summary>
  /// Stores a uint at index, with the same unchecked index range as uintArray_getitem.
  /// </summary>
  public static void uintArray_setitem(SWIGTYPE_p_unsigned_int ary, int index, uint value) {
    hsapiPINVOKE.uintArray_setitem(SWIGTYPE_p_unsigned_int.getCPtr(ary), index, value);
  }

  /// <summary>
  /// Elements here are native unsigned long long, carried in C# as 64-bit ulong. A zero pointer
  /// again yields null.
  /// </summary>
  public static SWIGTYPE_p_unsigned_long_long new_ulongArray(int nelements) {
    IntPtr cPtr = hsapiPINVOKE.new_ulongArray(nelements);
    SWIGTYPE_p_unsigned_long_long ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_long_long(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Releases a block from new_ulongArray; the handle itself is not changed by this call.
  /// </summary>
  public static void delete_ulongArray(SWIGTYPE_p_unsigned_long_long ary) {
    hsapiPINVOKE.delete_ulongArray(SWIGTYPE_p_unsigned_long_long.getCPtr(ary));
  }

  /// <summary>
  /// Reads one 64-bit unsigned slot. The index range comes from the allocation count and is not
  /// validated here.
  /// </summary>
  public static ulong ulongArray_getitem(SWIGTYPE_p_unsigned_long_long ary, int index) {
    ulong ret = hsapiPINVOKE.ulongArray_getitem(SWIGTYPE_p_unsigned_long_long.getCPtr(ary), index);
    return ret;
  }

  /// <summary>
  /// Writes one 64-bit unsigned value at index, with no managed range check.
  /// </summary>
  public static void ulongArray_setitem(SWIGTYPE_p_unsigned_long_long ary, int index, ulong value) {
    hsapiPINVOKE.ulongArray_setitem(SWIGTYPE_p_unsigned_long_long.getCPtr(ary), index, value);
  }

  /// <summary>
  /// Elements are native unsigned short, read and written as C# ushort. Null is returned when the
  /// native side gives back a zero pointer.
  /// </summary>
  public static SWIGTYPE_p_unsigned_short new_ushortArray(int nelements) {
    IntPtr cPtr = hsapiPINVOKE.new_ushortArray(nelements);
    SWIGTYPE_p_unsigned_short ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_short(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Hands the pointer of a new_ushortArray block back to the native side.
  /// </summary>
  public static void delete_ushortArray(SWIGTYPE_p_unsigned_short ary) {
    hsapiPINVOKE.delete_ushortArray(SWIGTYPE_p_unsigned_short.getCPtr(ary));
  }

  /// <summary>
  /// Returns the ushort stored at index. Indices outside the allocated count are not caught here.
  /// </summary>
  public static ushort ushortArray_getitem(SWIGTYPE_p_unsigned_short ary, int index) {
    ushort ret = hsapiPINVOKE.ushortArray_getitem(SWIGTYPE_p_unsigned_short.getCPtr(ary), index);
    return ret;
  }

  /// <summary>
  /// Stores a ushort at index, under the same unchecked index range.
  /// </summary>
  public static void ushortArray_setitem(SWIGTYPE_p_unsigned_short ary, int index, ushort value) {
    hsapiPINVOKE.ushortArray_setitem(SWIGTYPE_p_unsigned_short.getCPtr(ary), index, value);
  }

  /// <summary>
  /// Elements are native unsigned char, exchanged as C# byte. This suits fixed-length byte fields
  /// such as those sized by the length constants further down.
  /// </summary>
  public static SWIGTYPE_p_unsigned_char new_ucharArray(int nelements) {
    IntPtr cPtr = hsapiPINVOKE.new_ucharArray(nelements);
    SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Releases a block made by new_ucharArray; stop using the handle after this call.
  /// </summary>
  public static void delete_ucharArray(SWIGTYPE_p_unsigned_char ary) {
    hsapiPINVOKE.delete_ucharArray(SWIGTYPE_p_unsigned_char.getCPtr(ary));
  }

  /// <summary>
  /// Returns one byte from the block. The index is unchecked against the allocation count.
  /// </summary>
  public static byte ucharArray_getitem(SWIGTYPE_p_unsigned_char ary, int index) {
    byte ret = hsapiPINVOKE.ucharArray_getitem(SWIGTYPE_p_unsigned_char.getCPtr(ary), index);
    return ret;
  }

  /// <summary>
  /// Writes one byte at index, under the same range rule as ucharArray_getitem.
  /// </summary>
  public static void ucharArray_setitem(SWIGTYPE_p_unsigned_char ary, int index, byte value) {
    hsapiPINVOKE.ucharArray_setitem(SWIGTYPE_p_unsigned_char.getCPtr(ary), index, value);
  }

  /// <summary>
  /// Allocates a block of int pointers rather than ints, so each slot holds the address of an int
  /// block. To build a two-row table: call new_int_array(2), fill each row from new_intArray(n),
  /// then store each row with int_array_setitem(table, i, row).
  /// </summary>
  public static SWIGTYPE_p_p_int new_int_array(int nelements) {
    IntPtr cPtr = hsapiPINVOKE.new_int_array(nelements);
    SWIGTYPE_p_p_int ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_p_int(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Only the outer pointer block is passed here. The rows stored in it are separate handles from
  /// new_intArray, and delete_intArray is the call in this class that takes those.
  /// </summary>
  public static void delete_int_array(SWIGTYPE_p_p_int ary) {
    hsapiPINVOKE.delete_int_array(SWIGTYPE_p_p_int.getCPtr(ary));
  }

  /// <summary>
  /// Each call wraps the stored address in a new SWIGTYPE_p_int. Two reads of the same slot
  /// therefore give two distinct C# objects over one address, so reference equality cannot tell
  /// whether slots match. A zero pointer in the slot gives null.
  /// </summary>
  public static SWIGTYPE_p_int int_array_getitem(SWIGTYPE_p_p_int ary, int index) {
    IntPtr cPtr = hsapiPINVOKE.int_array_getitem(SWIGTYPE_p_p_int.getCPtr(ary), index);
    SWIGTYPE_p_int ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_int(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Only the address held by value is passed along; no int data is read or copied on the managed
  /// side. The row should outlive its use through this table.
  /// </summary>
  public static void int_array_setitem(SWIGTYPE_p_p_int ary, int index, SWIGTYPE_p_int value) {
    hsapiPINVOKE.int_array_setitem(SWIGTYPE_p_p_int.getCPtr(ary), index, SWIGTYPE_p_int.getCPtr(value));
  }

  /// <summary>
  /// Allocates a block of pointers to unsigned long long blocks, the 64-bit counterpart of
  /// new_int_array. Null comes back for a zero pointer.
  /// </summary>
  public static SWIGTYPE_p_p_unsigned_long_long new_ulong_array(int nelements) {
    IntPtr cPtr = hsapiPINVOKE.new_ulong_array(nelements);
    SWIGTYPE_p_p_unsigned_long_long ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_p_unsigned_long_long(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Passes only the outer pointer block back. Row blocks stored in it stay separate handles from
  /// new_ulongArray.
  /// </summary>
  public static void delete_ulong_array(SWIGTYPE_p_p_unsigned_long_long ary) {
    hsapiPINVOKE.delete_ulong_array(SWIGTYPE_p_p_unsigned_long_long.getCPtr(ary));
  }

  /// <summary>
  /// Wraps the stored row address in a new handle on every call, or returns null for a zero slot,
  /// as int_array_getitem does.
  /// </summary>
  public static SWIGTYPE_p_unsigned_long_long ulong_array_getitem(SWIGTYPE_p_p_unsigned_long_long ary, int index) {
    IntPtr cPtr = hsapiPINVOKE.ulong_array_getitem(SWIGTYPE_p_p_unsigned_long_long.getCPtr(ary), index);
    SWIGTYPE_p_unsigned_long_long ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_long_long(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Stores the address held by value into slot index. The 64-bit values themselves are not touched
  /// here.
  /// </summary>
  public static void ulong_array_setitem(SWIGTYPE_p_p_unsigned_long_long ary, int index, SWIGTYPE_p_unsigned_long_long value) {
    hsapiPINVOKE.ulong_array_setitem(SWIGTYPE_p_p_unsigned_long_long.getCPtr(ary), index, SWIGTYPE_p_unsigned_long_long.getCPtr(value));
  }

  /// <summary>
  /// These codes and every field below are static readonly values read from native getters, not
  /// compile-time constants. They cannot serve as switch case labels or attribute arguments, so
  /// comparisons against them use if or a dictionary keyed by the field values.
  /// </summary>
  public static readonly int ECG_CHANNEL_CHAR = hsapiPINVOKE.ECG_CHANNEL_CHAR_get();
  public static readonly int QRS_CHANNEL_CHAR = hsapiPINVOKE.QRS_CHANNEL_CHAR_get();
  public static readonly int QRS_AMP_CHANNEL_CHAR = hsapiPINVOKE.QRS_AMP_CHANNEL_CHAR_get();
  public static readonly int E_RR_CHANNEL_CHAR = hsapiPINVOKE.E_RR_CHANNEL_CHAR_get();
  public static readonly int HR_CHANNEL_CHAR = hsapiPINVOKE.HR_CHANNEL_CHAR_get();
  public static readonly int HRV_CHANNEL_CHAR = hsapiPINVOKE.HRV_CHANNEL_CHAR_get();
  public static readonly int HRR_CHANNEL_CHAR = hsapiPINVOKE.HRR_CHANNEL_CHAR_get();
  public static readonly int RESP_CHANNEL_CHAR = hsapiPINVOKE.RESP_CHANNEL_CHAR_get();
  public static readonly int R_RR_CHANNEL_CHAR = hsapiPINVOKE.R_RR_CHANNEL_CHAR_get();
  public static readonly int INSP_CHANNEL_CHAR = hsapiPINVOKE.INSP_CHANNEL_CHAR_get();
  public static readonly int EXP_CHANNEL_CHAR = hsapiPINVOKE.EXP_CHANNEL_CHAR_get();
  public static readonly int MV_CHANNEL_CHAR = hsapiPINVOKE.MV_CHANNEL_CHAR_get();
  public static readonly int VT_CHANNEL_CHAR = hsapiPINVOKE.VT_CHANNEL_CHAR_get();
  public static readonly int ACC_CHANNEL_CHAR = hsapiPINVOKE.ACC_CHANNEL_CHAR_get();
  public static readonly int ACT_CHANNEL_CHAR = hsapiPINVOKE.ACT_CHANNEL_CHAR_get();
  public static readonly int ACT1S_CHANNEL_CHAR = hsapiPINVOKE.ACT1S_CHANNEL_CHAR_get();
  public static readonly int ACT15S_CHANNEL_CHAR = hsapiPINVOKE.ACT15S_CHANNEL_CHAR_get();
  public static readonly int ACT5M_CHANNEL_CHAR = hsapiPINVOKE.ACT5M_CHANNEL_CHAR_get();
  public static readonly int STEP_CHANNEL_CHAR = hsapiPINVOKE.STEP_CHANNEL_CHAR_get();
  public static readonly int CADENCE_CHANNEL_CHAR = hsapiPINVOKE.CADENCE_CHANNEL_CHAR_get();
  public static readonly int PPG_CHANNEL_CHAR = hsapiPINVOKE.PPG_CHANNEL_CHAR_get();
  public static readonly int P_HR_CHANNEL_CHAR = hsapiPINVOKE.P_HR_CHANNEL_CHAR_get();
  public static readonly int SPO2_CHANNEL_CHAR = hsapiPINVOKE.SPO2_CHANNEL_CHAR_get();
  public static readonly int TEMP_CHANNEL_CHAR = hsapiPINVOKE.TEMP_CHANNEL_CHAR_get();
  public static readonly int TEMP_C_CHANNEL_CHAR = hsapiPINVOKE.TEMP_C_CHANNEL_CHAR_get();
  public static readonly int PTT_CHANNEL_CHAR = hsapiPINVOKE.PTT_CHANNEL_CHAR_get();
  public static readonly int BP_CHANNEL_CHAR = hsapiPINVOKE.BP_CHANNEL_CHAR_get();
  public static readonly int USRBTN_CHANNEL_CHAR = hsapiPINVOKE.USRBTN_CHANNEL_CHAR_get();
  public static readonly int RECSTR_ANNOT_CHAR = hsapiPINVOKE.RECSTR_ANNOT_CHAR_get();
  public static readonly int RECSTP_ANNOT_CHAR = hsapiPINVOKE.RECSTP_ANNOT_CHAR_get();
  public static readonly int USBCONN_ANNOT_CHAR = hsapiPINVOKE.USBCONN_ANNOT_CHAR_get();
  public static readonly int USBDISC_ANNOT_CHAR = hsapiPINVOKE.USBDISC_ANNOT_CHAR_get();
  public static readonly int GARCONN_ANNOT_CHAR = hsapiPINVOKE.GARCONN_ANNOT_CHAR_get();
  public static readonly int GARDISC_ANNOT_CHAR = hsapiPINVOKE.GARDISC_ANNOT_CHAR_get();
  public static readonly int USRBTN_ANNOT_CHAR = hsapiPINVOKE.USRBTN_ANNOT_CHAR_get();
  public static readonly int BATT_ST_CHANNEL_CHAR = hsapiPINVOKE.BATT_ST_CHANNEL_CHAR_get();
  public static readonly int TEMP_ST_CHANNEL_CHAR = hsapiPINVOKE.TEMP_ST_CHANNEL_CHAR_get();
  public static readonly int BOOT_ST_CHANNEL_CHAR = hsapiPINVOKE.BOOT_ST_CHANNEL_CHAR_get();
  public static readonly int DEV_ST_CHANNEL_CHAR = hsapiPINVOKE.DEV_ST_CHANNEL_CHAR_get();
  public static readonly int STK_ST_CHANNEL_CHAR = hsapiPINVOKE.STK_ST_CHANNEL_CHAR_get();
  public static readonly int LOSS_ST_CHANNEL_CHAR = hsapiPINVOKE.LOSS_ST_CHANNEL_CHAR_get();
  public static readonly int CRC_CHANNEL_CHAR = hsapiPINVOKE.CRC_CHANNEL_CHAR_get();
  public static readonly int BUFF_ST_CHANNEL_CHAR = hsapiPINVOKE.BUFF_ST_CHANNEL_CHAR_get();
  public static readonly int ST_FRAME_CHANNEL_CHAR = hsapiPINVOKE.ST_FRAME_CHANNEL_CHAR_get();
  public static readonly int SFS_ERROR_CHANNEL_CHAR = hsapiPINVOKE.SFS_ERROR_CHANNEL_CHAR_get();
  public static readonly int BT_ERROR_CHANNEL_CHAR = hsapiPINVOKE.BT_ERROR_CHANNEL_CHAR_get();
  public static readonly int PPG_ERROR_CHANNEL_CHAR = hsapiPINVOKE.PPG_ERROR_CHANNEL_CHAR_get();
  public static readonly int ACC_ERROR_CHANNEL_CHAR = hsapiPINVOKE.ACC_ERROR_CHANNEL_CHAR_get();
  /// <summary>
  /// PB_BIT_CODE and PB_RM_CODE open a second set of codes whose names repeat the channel and
  /// annotation names above with a PB_ prefix. Each of these is read from its own getter.
  /// </summary>
  public static readonly int PB_BIT_CODE = hsapiPINVOKE.PB_BIT_CODE_get();
  public static readonly int PB_RM_CODE = hsapiPINVOKE.PB_RM_CODE_get();
  public static readonly int PB_ECG_CHANNEL_CHAR = hsapiPINVOKE.PB_ECG_CHANNEL_CHAR_get();
  public static readonly int PB_QRS_CHANNEL_CHAR = hsapiPINVOKE.PB_QRS_CHANNEL_CHAR_get();
  public static readonly int PB_QRS_AMP_CHANNEL_CHAR = hsapiPINVOKE.PB_QRS_AMP_CHANNEL_CHAR_get();
  public static readonly int PB_E_RR_CHANNEL_CHAR = hsapiPINVOKE.PB_E_RR_CHANNEL_CHAR_get();
  public static readonly int PB_HR_CHANNEL_CHAR = hsapiPINVOKE.PB_HR_CHANNEL_CHAR_get();
  public static readonly int PB_HRV_CHANNEL_CHAR = hsapiPINVOKE.PB_HRV_CHANNEL_CHAR_get();
  public static readonly int PB_HRR_CHANNEL_CHAR = hsapiPINVOKE.PB_HRR_CHANNEL_CHAR_get();
  public static readonly int PB_RESP_CHANNEL_CHAR = hsapiPINVOKE.PB_RESP_CHANNEL_CHAR_get();
  public static readonly int PB_R_RR_CHANNEL_CHAR = hsapiPINVOKE.PB_R_RR_CHANNEL_CHAR_get();
  public static readonly int PB_INSP_CHANNEL_CHAR = hsapiPINVOKE.PB_INSP_CHANNEL_CHAR_get();
  public static readonly int PB_EXP_CHANNEL_CHAR = hsapiPINVOKE.PB_EXP_CHANNEL_CHAR_get();
  public static readonly int PB_MV_CHANNEL_CHAR = hsapiPINVOKE.PB_MV_CHANNEL_CHAR_get();
  public static readonly int PB_VT_CHANNEL_CHAR = hsapiPINVOKE.PB_VT_CHANNEL_CHAR_get();
  public static readonly int PB_ACC_CHANNEL_CHAR = hsapiPINVOKE.PB_ACC_CHANNEL_CHAR_get();
  public static readonly int PB_ACT_CHANNEL_CHAR = hsapiPINVOKE.PB_ACT_CHANNEL_CHAR_get();
  public static readonly int PB_ACT1S_CHANNEL_CHAR = hsapiPINVOKE.PB_ACT1S_CHANNEL_CHAR_get();
  public static readonly int PB_ACT15S_CHANNEL_CHAR = hsapiPINVOKE.PB_ACT15S_CHANNEL_CHAR_get();
  public static readonly int PB_ACT5M_CHANNEL_CHAR = hsapiPINVOKE.PB_ACT5M_CHANNEL_CHAR_get();
  public static readonly int PB_STEP_CHANNEL_CHAR = hsapiPINVOKE.PB_STEP_CHANNEL_CHAR_get();
  public static readonly int PB_CADENCE_CHANNEL_CHAR = hsapiPINVOKE.PB_CADENCE_CHANNEL_CHAR_get();
  public static readonly int PB_PPG_CHANNEL_CHAR = hsapiPINVOKE.PB_PPG_CHANNEL_CHAR_get();
  public static readonly int PB_P_HR_CHANNEL_CHAR = hsapiPINVOKE.PB_P_HR_CHANNEL_CHAR_get();
  public static readonly int PB_SPO2_CHANNEL_CHAR = hsapiPINVOKE.PB_SPO2_CHANNEL_CHAR_get();
  public static readonly int PB_TEMP_CHANNEL_CHAR = hsapiPINVOKE.PB_TEMP_CHANNEL_CHAR_get();
  public static readonly int PB_TEMP_C_CHANNEL_CHAR = hsapiPINVOKE.PB_TEMP_C_CHANNEL_CHAR_get();
  public static readonly int PB_PTT_CHANNEL_CHAR = hsapiPINVOKE.PB_PTT_CHANNEL_CHAR_get();
  public static readonly int PB_BP_CHANNEL_CHAR = hsapiPINVOKE.PB_BP_CHANNEL_CHAR_get();
  public static readonly int PB_RECSTR_ANNOT_CHAR = hsapiPINVOKE.PB_RECSTR_ANNOT_CHAR_get();
  public static readonly int PB_RECSTP_ANNOT_CHAR = hsapiPINVOKE.PB_RECSTP_ANNOT_CHAR_get();
  public static readonly int PB_USBCONN_ANNOT_CHAR = hsapiPINVOKE.PB_USBCONN_ANNOT_CHAR_get();
  public static readonly int PB_USBDISC_ANNOT_CHAR = hsapiPINVOKE.PB_USBDISC_ANNOT_CHAR_get();
  public static readonly int PB_GARCONN_ANNOT_CHAR = hsapiPINVOKE.PB_GARCONN_ANNOT_CHAR_get();
  public static readonly int PB_GARDISC_ANNOT_CHAR = hsapiPINVOKE.PB_GARDISC_ANNOT_CHAR_get();
  public static readonly int PB_USRBTN_ANNOT_CHAR = hsapiPINVOKE.PB_USRBTN_ANNOT_CHAR_get();
  public static readonly int PB_BATT_ST_CHANNEL_CHAR = hsapiPINVOKE.PB_BATT_ST_CHANNEL_CHAR_get();
  public static readonly int PB_TEMP_ST_CHANNEL_CHAR = hsapiPINVOKE.PB_TEMP_ST_CHANNEL_CHAR_get();
  public static readonly int PB_BOOT_ST_CHANNEL_CHAR = hsapiPINVOKE.PB_BOOT_ST_CHANNEL_CHAR_get();
  public static readonly int PB_DEV_ST_CHANNEL_CHAR = hsapiPINVOKE.PB_DEV_ST_CHANNEL_CHAR_get();
  public static readonly int PB_STK_ST_CHANNEL_CHAR = hsapiPINVOKE.PB_STK_ST_CHANNEL_CHAR_get();
  public static readonly int PB_LOSS_ST_CHANNEL_CHAR = hsapiPINVOKE.PB_LOSS_ST_CHANNEL_CHAR_get();
  public static readonly int PB_CRC_CHANNEL_CHAR = hsapiPINVOKE.PB_CRC_CHANNEL_CHAR_get();
  public static readonly int PB_BUFF_ST_CHANNEL_CHAR = hsapiPINVOKE.PB_BUFF_ST_CHANNEL_CHAR_get();
  public static readonly int PB_SFS_ERROR_CHANNEL_CHAR = hsapiPINVOKE.PB_SFS_ERROR_CHANNEL_CHAR_get();
  public static readonly int PB_BT_ERROR_CHANNEL_CHAR = hsapiPINVOKE.PB_BT_ERROR_CHANNEL_CHAR_get();
  public static readonly int PB_PPG_ERROR_CHANNEL_CHAR = hsapiPINVOKE.PB_PPG_ERROR_CHANNEL_CHAR_get();
  public static readonly int PB_ACC_ERROR_CHANNEL_CHAR = hsapiPINVOKE.PB_ACC_ERROR_CHANNEL_CHAR_get();
  /// <summary>
  /// Per-lead ECG, per-band respiration and per-axis acceleration codes follow, each given as a
  /// plain and a PB_ variant.
  /// </summary>
  public static readonly int ECG_I_CHANNEL_CHAR = hsapiPINVOKE.ECG_I_CHANNEL_CHAR_get();
  public static readonly int ECG_II_CHANNEL_CHAR = hsapiPINVOKE.ECG_II_CHANNEL_CHAR_get();
  public static readonly int ECG_III_CHANNEL_CHAR = hsapiPINVOKE.ECG_III_CHANNEL_CHAR_get();
  public static readonly int PB_ECG_I_CHANNEL_CHAR = hsapiPINVOKE.PB_ECG_I_CHANNEL_CHAR_get();
  public static readonly int PB_ECG_II_CHANNEL_CHAR = hsapiPINVOKE.PB_ECG_II_CHANNEL_CHAR_get();
  public static readonly int PB_ECG_III_CHANNEL_CHAR = hsapiPINVOKE.PB_ECG_III_CHANNEL_CHAR_get();
  public static readonly int RESP_THOR_CHANNEL_CHAR = hsapiPINVOKE.RESP_THOR_CHANNEL_CHAR_get();
  public static readonly int RESP_ABDO_CHANNEL_CHAR = hsapiPINVOKE.RESP_ABDO_CHANNEL_CHAR_get();
  public static readonly int PB_RESP_THOR_CHANNEL_CHAR = hsapiPINVOKE.PB_RESP_THOR_CHANNEL_CHAR_get();
  public static readonly int PB_RESP_ABDO_CHANNEL_CHAR = hsapiPINVOKE.PB_RESP_ABDO_CHANNEL_CHAR_get();
  public static readonly int ACC_X_CHANNEL_CHAR = hsapiPINVOKE.ACC_X_CHANNEL_CHAR_get();
  public static readonly int ACC_Y_CHANNEL_CHAR = hsapiPINVOKE.ACC_Y_CHANNEL_CHAR_get();
  public static readonly int ACC_Z_CHANNEL_CHAR = hsapiPINVOKE.ACC_Z_CHANNEL_CHAR_get();
  public static readonly int PB_ACC_X_CHANNEL_CHAR = hsapiPINVOKE.PB_ACC_X_CHANNEL_CHAR_get();
  public static readonly int PB_ACC_Y_CHANNEL_CHAR = hsapiPINVOKE.PB_ACC_Y_CHANNEL_CHAR_get();
  public static readonly int PB_ACC_Z_CHANNEL_CHAR = hsapiPINVOKE.PB_ACC_Z_CHANNEL_CHAR_get();
  /// <summary>
  /// Status values for the general, ECG, RR, respiration and GAR groups; two of them are named as
  /// masks. How the bits combine is set by the native values, which this class only passes through.
  /// </summary>
  public static readonly int GEN_STATUS_MASK = hsapiPINVOKE.GEN_STATUS_MASK_get();
  public static readonly int GEN_STATUS_OK = hsapiPINVOKE.GEN_STATUS_OK_get();
  public static readonly int GEN_STATUS_UNRELIABLE = hsapiPINVOKE.GEN_STATUS_UNRELIABLE_get();
  public static readonly int ECG_STATUS_OK = hsapiPINVOKE.ECG_STATUS_OK_get();
  public static readonly int ECG_STATUS_DISCONNECTED = hsapiPINVOKE.ECG_STATUS_DISCONNECTED_get();
  public static readonly int ECG_STATUS_50_60HZ = hsapiPINVOKE.ECG_STATUS_50_60HZ_get();
  public static readonly int ECG_STATUS_SATURATED = hsapiPINVOKE.ECG_STATUS_SATURATED_get();
  public static readonly int ECG_STATUS_ARTIFACTS = hsapiPINVOKE.ECG_STATUS_ARTIFACTS_get();
  public static readonly int ECG_STATUS_UNRELIABLE_RR = hsapiPINVOKE.ECG_STATUS_UNRELIABLE_RR_get();
  public static readonly int E_RR_STATUS_MASK = hsapiPINVOKE.E_RR_STATUS_MASK_get();
  public static readonly int E_RR_STATUS_OK = hsapiPINVOKE.E_RR_STATUS_OK_get();
  public static readonly int E_RR_UNRELIABLE = hsapiPINVOKE.E_RR_UNRELIABLE_get();
  public static readonly int RESP_STATUS_OK = hsapiPINVOKE.RESP_STATUS_OK_get();
  public static readonly int RESP_STATUS_NO_A = hsapiPINVOKE.RESP_STATUS_NO_A_get();
  public static readonly int RESP_STATUS_NO_B = hsapiPINVOKE.RESP_STATUS_NO_B_get();
  public static readonly int RESP_STATUS_BASELINE_A = hsapiPINVOKE.RESP_STATUS_BASELINE_A_get();
  public static readonly int RESP_STATUS_BASELINE_B = hsapiPINVOKE.RESP_STATUS_BASELINE_B_get();
  public static readonly int RESP_STATUS_NOISY_A = hsapiPINVOKE.RESP_STATUS_NOISY_A_get();
  public static readonly int RESP_STATUS_NOISY_B = hsapiPINVOKE.RESP_STATUS_NOISY_B_get();
  public static readonly int GAR_STATUS_CONNECTED = hsapiPINVOKE.GAR_STATUS_CONNECTED_get();
  public static readonly int GAR_STATUS_DISCONNECTED = hsapiPINVOKE.GAR_STATUS_DISCONNECTED_get();
  public static readonly int GAR_STATUS_UNAVAILABLE = hsapiPINVOKE.GAR_STATUS_UNAVAILABLE_get();
  /// <summary>
  /// Sample-loss codes per signal type, followed by LOSS_ST_MAX_VAL. As everywhere else here, the
  /// numbers come from the native side at type initialization.
  /// </summary>
  public static readonly int ECG_SAMP_LOSS = hsapiPINVOKE.ECG_SAMP_LOSS_get();
  public static readonly int RESP_SAMP_LOSS = hsapiPINVOKE.RESP_SAMP_LOSS_get();
  public static readonly int ACC_SAMP_LOSS = hsapiPINVOKE.ACC_SAMP_LOSS_get();
  public static readonly int PPG_SAMP_LOSS = hsapiPINVOKE.PPG_SAMP_LOSS_get();
  public static readonly int TEMP_SAMP_LOSS = hsapiPINVOKE.TEMP_SAMP_LOSS_get();
  public static readonly int LOSS_ST_MAX_VAL = hsapiPINVOKE.LOSS_ST_MAX_VAL_get();
  /// <summary>
  /// Buffer identifiers, given as sample and filtered pairs per signal plus two UART transmit
  /// entries.
  /// </summary>
  public static readonly int ECG_SAMP_BUFF = hsapiPINVOKE.ECG_SAMP_BUFF_get();
  public static readonly int ECG_FILT_BUFF = hsapiPINVOKE.ECG_FILT_BUFF_get();
  public static readonly int RESP_SAMP_BUFF = hsapiPINVOKE.RESP_SAMP_BUFF_get();
  public static readonly int RESP_FILT_BUFF = hsapiPINVOKE.RESP_FILT_BUFF_get();
  public static readonly int ACC_SAMP_BUFF = hsapiPINVOKE.ACC_SAMP_BUFF_get();
  public static readonly int ACC_FILT_BUFF = hsapiPINVOKE.ACC_FILT_BUFF_get();
  public static readonly int PPG_SAMP_BUFF = hsapiPINVOKE.PPG_SAMP_BUFF_get();
  public static readonly int PPG_FILT_BUFF = hsapiPINVOKE.PPG_FILT_BUFF_get();
  public static readonly int TEMP_SAMP_BUFF = hsapiPINVOKE.TEMP_SAMP_BUFF_get();
  public static readonly int TEMP_FILT_BUFF = hsapiPINVOKE.TEMP_FILT_BUFF_get();
  public static readonly int BP_SAMP_BUFF = hsapiPINVOKE.BP_SAMP_BUFF_get();
  public static readonly int BP_FILT_BUFF = hsapiPINVOKE.BP_FILT_BUFF_get();
  public static readonly int UART_TX_LSB_BUFF = hsapiPINVOKE.UART_TX_LSB_BUFF_get();
  public static readonly int UART_TX_MSB_BUFF = hsapiPINVOKE.UART_TX_MSB_BUFF_get();
  /// <summary>
  /// HX_IDX_ values and PKT_DEC_NB_OF_CHANNELS are integers fetched from native getters. Because
  /// they are read at run time, arrays sized or indexed by them have to be created at run time too.
  /// </summary>
  public static readonly int HX_IDX_ECG_II = hsapiPINVOKE.HX_IDX_ECG_II_get();
  public static readonly int HX_IDX_ECG_I = hsapiPINVOKE.HX_IDX_ECG_I_get();
  public static readonly int HX_IDX_RESP_THOR = hsapiPINVOKE.HX_IDX_RESP_THOR_get();
  public static readonly int HX_IDX_RESP_ABDO = hsapiPINVOKE.HX_IDX_RESP_ABDO_get();
  public static readonly int HX_IDX_ACC_X = hsapiPINVOKE.HX_IDX_ACC_X_get();
  public static readonly int HX_IDX_ACC_Y = hsapiPINVOKE.HX_IDX_ACC_Y_get();
  public static readonly int HX_IDX_ACC_Z = hsapiPINVOKE.HX_IDX_ACC_Z_get();
  public static readonly int PKT_DEC_NB_OF_CHANNELS = hsapiPINVOKE.PKT_DEC_NB_OF_CHANNELS_get();
  /// <summary>
  /// Length values usable to size managed buffers, for example new byte[hsapi.BD_ADDR_LEN]. The
  /// same counts can be passed to new_ucharArray to get a matching native block.
  /// </summary>
  public static readonly int DORRIBEX_PIN_LEN = hsapiPINVOKE.DORRIBEX_PIN_LEN_get();
  public static readonly int BD_ADDR_LEN = hsapiPINVOKE.BD_ADDR_LEN_get();
  public static readonly int HEX_SW_UID_LEN = hsapiPINVOKE.HEX_SW_UID_LEN_get();
  public static readonly int DEVID_LEN = hsapiPINVOKE.DEVID_LEN_get();
  /// <summary>
  /// YES, yes and TRUE, and likewise their negatives, are separate fields, each read by its own
  /// getter. Nothing here compares them, so their equality depends only on what the native side
  /// returns.
  /// </summary>
  public static readonly bool YES = hsapiPINVOKE.YES_get();
  public static readonly bool NO = hsapiPINVOKE.NO_get();
  public static readonly bool yes = hsapiPINVOKE.yes_get();
  public static readonly bool no = hsapiPINVOKE.no_get();
  public static readonly bool TRUE = hsapiPINVOKE.TRUE_get();
  public static readonly bool FALSE = hsapiPINVOKE.FALSE_get();
  /// <summary>
  /// Read like the other codes. If this getter or any earlier field getter throws, type
  /// initialization fails, and later reads of hsapi fields throw TypeInitializationException
  /// instead of the original error.
  /// </summary>
  public static readonly int _END_OF_CMD_CHAR = hsapiPINVOKE._END_OF_CMD_CHAR_get();
}
}
