/*
 * STAND-IN for the recorder maker's native decoding SDK, the library hsapi (libhsapi.so) that
 * src/hsapiPINVOKE.cs loads. The real SDK can't be had here; this is own code written from its
 * callers, so that Decoder and the binding files run. It exports every CSharp_ entry point that
 * hsapiPINVOKE declares, and its decoder reads the stand-in stream below, not the device's format.
 *
 * Stream: little-endian packets back to back; an incomplete packet at the end waits for the next
 * feedBytes.
 *   2 bytes  pkt_type
 *   4 bytes  pkt_scount, time of the first value in 1/256 s after the session start
 *   1 byte   nChannels
 *   2 bytes  nValues, per channel
 *   1 byte   status byte
 *   4 bytes  x nChannels x nValues int32 values, one channel after another
 *
 * Build: gcc -shared -fPIC -o libhsapi.so hsapi.c (Dorribex.Services.csproj does it).
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

/* Structs. bool fields are ints: the bindings marshal bool as a 4-byte int. */
typedef struct { unsigned char major, minor, subminor; } HexNumVersion_t;
typedef struct { int ok, disconnected, ecg_50_60Hz, ecg_saturated, ecg_artifacts, rr_unreliable; } dorribex_ecg_status_t;
typedef struct { int ok, no_abdo, no_thor, noisy_abdo, noisy_thor, baseline_abdo, baseline_thor; } dorribex_resp_status_t;
typedef struct {
  int p_hr_unreliable, spo2_unreliable, sensor_disconnected, artifact_detected, out_of_track, sensor_alarm;
  int perfusion_code;
} dorribex_ppg_status_t;
typedef struct { int ok, unreliable; } dorribex_status_t;
typedef struct {
  unsigned char nChannels;
  unsigned short nValues;
  int **values; /* one int array per channel */
  unsigned char statusByte;
  dorribex_ecg_status_t ecgStatus;
  dorribex_resp_status_t respStatus;
  dorribex_ppg_status_t ppgStatus;
  dorribex_status_t status;
} dorribex_data_t;
typedef struct { unsigned char unused; /* no field of it is read through the bindings */ } dorribex_annotation_t;
typedef struct {
  unsigned short ecg_missed, resp_missed, acc_missed, ppg_missed, temp_missed;
  unsigned short ecg_sample_buffer_usage, resp_sample_buffer_usage, acc_sample_buffer_usage, ppg_sample_buffer_usage,
      temp_sample_buffer_usage;
  unsigned short ecg_filter_buffer_usage, resp_filter_buffer_usage, acc_filter_buffer_usage, ppg_filter_buffer_usage,
      temp_filter_buffer_usage;
  unsigned short uart_usage, nonin_usage, stack_usage;
  int rst_reason;
  int sd_fail, bt_fail, sec_fs_errors, sec_bt_errors, sec_rtc_errors, sec_nonin_errors, sec_acc_errors;
  int clk_nmi, usb_nmi, pwr_nmi;
} dorribex_device_sec_status_t;
typedef struct {
  unsigned int *perChannelLastSampleCount;
  unsigned int totalBytesRx, totalPktBytesGood;
  unsigned short totalCmdBytesGood, totalBytesDiscarded;
  unsigned int *perChannelBytes;
  unsigned short *perChannelPkts;
} dorribex_pktDecoder_stats_t;
typedef struct {
  unsigned short pkt_type;
  unsigned int pkt_scount;
  int is_annotation;
  dorribex_data_t data;
  dorribex_annotation_t annotation;
  dorribex_device_sec_status_t sec_status;
} dorribex_pkt_t;

#define NEW(T) void *CSharp_new_##T(void) { return calloc(1, sizeof(T)); }
#define DELETE(T) void CSharp_delete_##T(T *p) { free(p); }
#define FIELD(T, F, V) \
  void CSharp_##T##_##F##_set(T *p, V v) { p->F = v; } \
  V CSharp_##T##_##F##_get(T *p) { return p->F; }
/* An embedded struct: set copies it in, get points into the owner. */
#define STRUCT(T, F, S) \
  void CSharp_##T##_##F##_set(T *p, S *v) { if (v) p->F = *v; } \
  S *CSharp_##T##_##F##_get(T *p) { return &p->F; }

NEW(HexNumVersion_t) DELETE(HexNumVersion_t)
FIELD(HexNumVersion_t, major, unsigned char) FIELD(HexNumVersion_t, minor, unsigned char)
FIELD(HexNumVersion_t, subminor, unsigned char)

NEW(dorribex_ecg_status_t) DELETE(dorribex_ecg_status_t)
FIELD(dorribex_ecg_status_t, ok, int) FIELD(dorribex_ecg_status_t, disconnected, int)
FIELD(dorribex_ecg_status_t, ecg_50_60Hz, int) FIELD(dorribex_ecg_status_t, ecg_saturated, int)
FIELD(dorribex_ecg_status_t, ecg_artifacts, int) FIELD(dorribex_ecg_status_t, rr_unreliable, int)

NEW(dorribex_resp_status_t) DELETE(dorribex_resp_status_t)
FIELD(dorribex_resp_status_t, ok, int) FIELD(dorribex_resp_status_t, no_abdo, int)
FIELD(dorribex_resp_status_t, no_thor, int) FIELD(dorribex_resp_status_t, noisy_abdo, int)
FIELD(dorribex_resp_status_t, noisy_thor, int) FIELD(dorribex_resp_status_t, baseline_abdo, int)
FIELD(dorribex_resp_status_t, baseline_thor, int)

NEW(dorribex_ppg_status_t) DELETE(dorribex_ppg_status_t)
FIELD(dorribex_ppg_status_t, p_hr_unreliable, int) FIELD(dorribex_ppg_status_t, spo2_unreliable, int)
FIELD(dorribex_ppg_status_t, sensor_disconnected, int) FIELD(dorribex_ppg_status_t, artifact_detected, int)
FIELD(dorribex_ppg_status_t, out_of_track, int) FIELD(dorribex_ppg_status_t, sensor_alarm, int)
FIELD(dorribex_ppg_status_t, perfusion_code, int)

NEW(dorribex_status_t) DELETE(dorribex_status_t)
FIELD(dorribex_status_t, ok, int) FIELD(dorribex_status_t, unreliable, int)

NEW(dorribex_data_t) DELETE(dorribex_data_t)
FIELD(dorribex_data_t, nChannels, unsigned char) FIELD(dorribex_data_t, nValues, unsigned short)
FIELD(dorribex_data_t, values, int **) FIELD(dorribex_data_t, statusByte, unsigned char)
STRUCT(dorribex_data_t, ecgStatus, dorribex_ecg_status_t) STRUCT(dorribex_data_t, respStatus, dorribex_resp_status_t)
STRUCT(dorribex_data_t, ppgStatus, dorribex_ppg_status_t) STRUCT(dorribex_data_t, status, dorribex_status_t)

DELETE(dorribex_annotation_t)

NEW(dorribex_device_sec_status_t) DELETE(dorribex_device_sec_status_t)
#define SEC_USHORT(F) FIELD(dorribex_device_sec_status_t, F, unsigned short)
#define SEC_INT(F) FIELD(dorribex_device_sec_status_t, F, int)
SEC_USHORT(ecg_missed) SEC_USHORT(resp_missed) SEC_USHORT(acc_missed) SEC_USHORT(ppg_missed) SEC_USHORT(temp_missed)
SEC_USHORT(ecg_sample_buffer_usage) SEC_USHORT(resp_sample_buffer_usage) SEC_USHORT(acc_sample_buffer_usage)
SEC_USHORT(ppg_sample_buffer_usage) SEC_USHORT(temp_sample_buffer_usage)
SEC_USHORT(ecg_filter_buffer_usage) SEC_USHORT(resp_filter_buffer_usage) SEC_USHORT(acc_filter_buffer_usage)
SEC_USHORT(ppg_filter_buffer_usage) SEC_USHORT(temp_filter_buffer_usage)
SEC_USHORT(uart_usage) SEC_USHORT(nonin_usage) SEC_USHORT(stack_usage)
SEC_INT(rst_reason) SEC_INT(sd_fail) SEC_INT(bt_fail) SEC_INT(sec_fs_errors) SEC_INT(sec_bt_errors)
SEC_INT(sec_rtc_errors) SEC_INT(sec_nonin_errors) SEC_INT(sec_acc_errors)
SEC_INT(clk_nmi) SEC_INT(usb_nmi) SEC_INT(pwr_nmi)

NEW(dorribex_pktDecoder_stats_t) DELETE(dorribex_pktDecoder_stats_t)
FIELD(dorribex_pktDecoder_stats_t, perChannelLastSampleCount, unsigned int *)
FIELD(dorribex_pktDecoder_stats_t, totalBytesRx, unsigned int)
FIELD(dorribex_pktDecoder_stats_t, totalPktBytesGood, unsigned int)
FIELD(dorribex_pktDecoder_stats_t, totalCmdBytesGood, unsigned short)
FIELD(dorribex_pktDecoder_stats_t, totalBytesDiscarded, unsigned short)
FIELD(dorribex_pktDecoder_stats_t, perChannelBytes, unsigned int *)
FIELD(dorribex_pktDecoder_stats_t, perChannelPkts, unsigned short *)

NEW(dorribex_pkt_t) DELETE(dorribex_pkt_t)
FIELD(dorribex_pkt_t, pkt_type, unsigned short) FIELD(dorribex_pkt_t, pkt_scount, unsigned int)
FIELD(dorribex_pkt_t, is_annotation, int)
STRUCT(dorribex_pkt_t, data, dorribex_data_t) STRUCT(dorribex_pkt_t, annotation, dorribex_annotation_t)
STRUCT(dorribex_pkt_t, sec_status, dorribex_device_sec_status_t)

/* Array helpers: new, delete, getitem and setitem. */
#define ARRAY(N, E) \
  E *CSharp_new_##N(int n) { return calloc(n, sizeof(E)); } \
  void CSharp_delete_##N(E *a) { free(a); } \
  E CSharp_##N##_getitem(E *a, int i) { return a[i]; } \
  void CSharp_##N##_setitem(E *a, int i, E v) { a[i] = v; }
ARRAY(intArray, int)
ARRAY(uintArray, unsigned int)
ARRAY(ulongArray, unsigned long long)
ARRAY(ushortArray, unsigned short)
ARRAY(ucharArray, unsigned char)
ARRAY(int_array, int *)
ARRAY(ulong_array, unsigned long long *)

/* Packet codes, all distinct. The waveform codes come as raw multi-channel packets, the other
   channel codes as data packets, the annotation codes as annotations. */
#define RAW_CODES(X) X(ECG_CHANNEL_CHAR) X(RESP_CHANNEL_CHAR) X(ACC_CHANNEL_CHAR) X(PPG_CHANNEL_CHAR)
#define DATA_CODES(X) \
  X(QRS_CHANNEL_CHAR) X(QRS_AMP_CHANNEL_CHAR) X(E_RR_CHANNEL_CHAR) X(HR_CHANNEL_CHAR) X(HRV_CHANNEL_CHAR) \
  X(HRR_CHANNEL_CHAR) X(R_RR_CHANNEL_CHAR) X(INSP_CHANNEL_CHAR) X(EXP_CHANNEL_CHAR) X(MV_CHANNEL_CHAR) \
  X(VT_CHANNEL_CHAR) X(ACT_CHANNEL_CHAR) X(ACT1S_CHANNEL_CHAR) X(ACT15S_CHANNEL_CHAR) X(ACT5M_CHANNEL_CHAR) \
  X(STEP_CHANNEL_CHAR) X(CADENCE_CHANNEL_CHAR) X(P_HR_CHANNEL_CHAR) X(SPO2_CHANNEL_CHAR) X(TEMP_CHANNEL_CHAR) \
  X(TEMP_C_CHANNEL_CHAR) X(PTT_CHANNEL_CHAR) X(BP_CHANNEL_CHAR) X(USRBTN_CHANNEL_CHAR) \
  X(BATT_ST_CHANNEL_CHAR) X(TEMP_ST_CHANNEL_CHAR) X(BOOT_ST_CHANNEL_CHAR) X(DEV_ST_CHANNEL_CHAR) \
  X(STK_ST_CHANNEL_CHAR) X(LOSS_ST_CHANNEL_CHAR) X(CRC_CHANNEL_CHAR) X(BUFF_ST_CHANNEL_CHAR) \
  X(ST_FRAME_CHANNEL_CHAR) X(SFS_ERROR_CHANNEL_CHAR) X(BT_ERROR_CHANNEL_CHAR) X(PPG_ERROR_CHANNEL_CHAR) \
  X(ACC_ERROR_CHANNEL_CHAR) \
  X(ECG_I_CHANNEL_CHAR) X(ECG_II_CHANNEL_CHAR) X(ECG_III_CHANNEL_CHAR) X(RESP_THOR_CHANNEL_CHAR) \
  X(RESP_ABDO_CHANNEL_CHAR) X(ACC_X_CHANNEL_CHAR) X(ACC_Y_CHANNEL_CHAR) X(ACC_Z_CHANNEL_CHAR) \
  X(PB_ECG_CHANNEL_CHAR) X(PB_QRS_CHANNEL_CHAR) X(PB_QRS_AMP_CHANNEL_CHAR) X(PB_E_RR_CHANNEL_CHAR) \
  X(PB_HR_CHANNEL_CHAR) X(PB_HRV_CHANNEL_CHAR) X(PB_HRR_CHANNEL_CHAR) X(PB_RESP_CHANNEL_CHAR) \
  X(PB_R_RR_CHANNEL_CHAR) X(PB_INSP_CHANNEL_CHAR) X(PB_EXP_CHANNEL_CHAR) X(PB_MV_CHANNEL_CHAR) \
  X(PB_VT_CHANNEL_CHAR) X(PB_ACC_CHANNEL_CHAR) X(PB_ACT_CHANNEL_CHAR) X(PB_ACT1S_CHANNEL_CHAR) \
  X(PB_ACT15S_CHANNEL_CHAR) X(PB_ACT5M_CHANNEL_CHAR) X(PB_STEP_CHANNEL_CHAR) X(PB_CADENCE_CHANNEL_CHAR) \
  X(PB_PPG_CHANNEL_CHAR) X(PB_P_HR_CHANNEL_CHAR) X(PB_SPO2_CHANNEL_CHAR) X(PB_TEMP_CHANNEL_CHAR) \
  X(PB_TEMP_C_CHANNEL_CHAR) X(PB_PTT_CHANNEL_CHAR) X(PB_BP_CHANNEL_CHAR) X(PB_BATT_ST_CHANNEL_CHAR) \
  X(PB_TEMP_ST_CHANNEL_CHAR) X(PB_BOOT_ST_CHANNEL_CHAR) X(PB_DEV_ST_CHANNEL_CHAR) X(PB_STK_ST_CHANNEL_CHAR) \
  X(PB_LOSS_ST_CHANNEL_CHAR) X(PB_CRC_CHANNEL_CHAR) X(PB_BUFF_ST_CHANNEL_CHAR) X(PB_SFS_ERROR_CHANNEL_CHAR) \
  X(PB_BT_ERROR_CHANNEL_CHAR) X(PB_PPG_ERROR_CHANNEL_CHAR) X(PB_ACC_ERROR_CHANNEL_CHAR) \
  X(PB_ECG_I_CHANNEL_CHAR) X(PB_ECG_II_CHANNEL_CHAR) X(PB_ECG_III_CHANNEL_CHAR) X(PB_RESP_THOR_CHANNEL_CHAR) \
  X(PB_RESP_ABDO_CHANNEL_CHAR) X(PB_ACC_X_CHANNEL_CHAR) X(PB_ACC_Y_CHANNEL_CHAR) X(PB_ACC_Z_CHANNEL_CHAR)
#define ANNOT_CODES(X) \
  X(RECSTR_ANNOT_CHAR) X(RECSTP_ANNOT_CHAR) X(USBCONN_ANNOT_CHAR) X(USBDISC_ANNOT_CHAR) X(GARCONN_ANNOT_CHAR) \
  X(GARDISC_ANNOT_CHAR) X(USRBTN_ANNOT_CHAR) X(PB_RECSTR_ANNOT_CHAR) X(PB_RECSTP_ANNOT_CHAR) \
  X(PB_USBCONN_ANNOT_CHAR) X(PB_USBDISC_ANNOT_CHAR) X(PB_GARCONN_ANNOT_CHAR) X(PB_GARDISC_ANNOT_CHAR) \
  X(PB_USRBTN_ANNOT_CHAR)
#define ENUMERATE(N) N,
enum { RAW_BEGIN = 0x100, RAW_CODES(ENUMERATE) DATA_BEGIN, DATA_CODES(ENUMERATE) ANNOT_BEGIN,
       ANNOT_CODES(ENUMERATE) CODES_END };

/* The stand-in's own status layout: single bits of the packet's status byte. */
enum {
  GEN_STATUS_MASK = 0x03, GEN_STATUS_OK = 0x01, GEN_STATUS_UNRELIABLE = 0x02,
  E_RR_STATUS_MASK = 0x03, E_RR_STATUS_OK = 0x01, E_RR_UNRELIABLE = 0x02,
  ECG_STATUS_OK = 0x01, ECG_STATUS_DISCONNECTED = 0x02, ECG_STATUS_50_60HZ = 0x04, ECG_STATUS_SATURATED = 0x08,
  ECG_STATUS_ARTIFACTS = 0x10, ECG_STATUS_UNRELIABLE_RR = 0x20,
  RESP_STATUS_OK = 0x01, RESP_STATUS_NO_A = 0x02, RESP_STATUS_NO_B = 0x04, RESP_STATUS_BASELINE_A = 0x08,
  RESP_STATUS_BASELINE_B = 0x10, RESP_STATUS_NOISY_A = 0x20, RESP_STATUS_NOISY_B = 0x40,
  /* PPG has no constants in the bindings: bits 0-5 are flags, bits 6-7 the perfusion code. */
  PPG_SPO2_UNRELIABLE = 0x01, PPG_P_HR_UNRELIABLE = 0x02, PPG_SENSOR_DISCONNECTED = 0x04,
  PPG_SENSOR_ALARM = 0x08, PPG_OUT_OF_TRACK = 0x10, PPG_ARTIFACT_DETECTED = 0x20, PPG_PERFUSION_SHIFT = 6
};

#define GETTER(N) int CSharp_##N##_get(void) { return N; }
#define CONSTANT(N, V) int CSharp_##N##_get(void) { return V; }
RAW_CODES(GETTER) DATA_CODES(GETTER) ANNOT_CODES(GETTER)
GETTER(GEN_STATUS_MASK) GETTER(GEN_STATUS_OK) GETTER(GEN_STATUS_UNRELIABLE)
GETTER(E_RR_STATUS_MASK) GETTER(E_RR_STATUS_OK) GETTER(E_RR_UNRELIABLE)
GETTER(ECG_STATUS_OK) GETTER(ECG_STATUS_DISCONNECTED) GETTER(ECG_STATUS_50_60HZ) GETTER(ECG_STATUS_SATURATED)
GETTER(ECG_STATUS_ARTIFACTS) GETTER(ECG_STATUS_UNRELIABLE_RR)
GETTER(RESP_STATUS_OK) GETTER(RESP_STATUS_NO_A) GETTER(RESP_STATUS_NO_B) GETTER(RESP_STATUS_BASELINE_A)
GETTER(RESP_STATUS_BASELINE_B) GETTER(RESP_STATUS_NOISY_A) GETTER(RESP_STATUS_NOISY_B)
CONSTANT(PB_BIT_CODE, 1) CONSTANT(PB_RM_CODE, 2)
CONSTANT(GAR_STATUS_CONNECTED, 0) CONSTANT(GAR_STATUS_DISCONNECTED, 1) CONSTANT(GAR_STATUS_UNAVAILABLE, 2)
CONSTANT(ECG_SAMP_LOSS, 0) CONSTANT(RESP_SAMP_LOSS, 1) CONSTANT(ACC_SAMP_LOSS, 2) CONSTANT(PPG_SAMP_LOSS, 3)
CONSTANT(TEMP_SAMP_LOSS, 4) CONSTANT(LOSS_ST_MAX_VAL, 4)
CONSTANT(ECG_SAMP_BUFF, 0) CONSTANT(ECG_FILT_BUFF, 1) CONSTANT(RESP_SAMP_BUFF, 2) CONSTANT(RESP_FILT_BUFF, 3)
CONSTANT(ACC_SAMP_BUFF, 4) CONSTANT(ACC_FILT_BUFF, 5) CONSTANT(PPG_SAMP_BUFF, 6) CONSTANT(PPG_FILT_BUFF, 7)
CONSTANT(TEMP_SAMP_BUFF, 8) CONSTANT(TEMP_FILT_BUFF, 9) CONSTANT(BP_SAMP_BUFF, 10) CONSTANT(BP_FILT_BUFF, 11)
CONSTANT(UART_TX_LSB_BUFF, 12) CONSTANT(UART_TX_MSB_BUFF, 13)
CONSTANT(HX_IDX_ECG_II, 0) CONSTANT(HX_IDX_ECG_I, 1) CONSTANT(HX_IDX_RESP_THOR, 2) CONSTANT(HX_IDX_RESP_ABDO, 3)
CONSTANT(HX_IDX_ACC_X, 4) CONSTANT(HX_IDX_ACC_Y, 5) CONSTANT(HX_IDX_ACC_Z, 6) CONSTANT(PKT_DEC_NB_OF_CHANNELS, 7)
/* The id lengths follow SelbeRix.SessionId: a 10-byte software id and a 32-byte device UID. */
CONSTANT(DORRIBEX_PIN_LEN, 4) CONSTANT(BD_ADDR_LEN, 6) CONSTANT(HEX_SW_UID_LEN, 10) CONSTANT(DEVID_LEN, 32)
CONSTANT(YES, 1) CONSTANT(NO, 0) CONSTANT(yes, 1) CONSTANT(no, 0) CONSTANT(TRUE, 1) CONSTANT(FALSE, 0)
CONSTANT(_END_OF_CMD_CHAR, 13)

/* Callback: the managed director's four delegates. The base methods do nothing. */
typedef void (*log_fn)(int level, const char *logtext);
typedef void (*packet_fn)(dorribex_pkt_t *packet, unsigned long long time);
typedef void (*raw_fn)(dorribex_pkt_t *packet, unsigned long long **time);
typedef struct { log_fn onLog; packet_fn onDataPacketReceived; raw_fn onRawDataPacketReceived;
                 packet_fn onAnnotationPacketReceived; } Callback;

NEW(Callback) DELETE(Callback)
void CSharp_Callback_director_connect(Callback *c, log_fn log, packet_fn data, raw_fn raw, packet_fn annotation) {
  c->onLog = log;
  c->onDataPacketReceived = data;
  c->onRawDataPacketReceived = raw;
  c->onAnnotationPacketReceived = annotation;
}
void CSharp_Callback_onLog(Callback *c, int level, const char *logtext) {}
void CSharp_Callback_onLogSwigExplicitCallback(Callback *c, int level, const char *logtext) {}
void CSharp_Callback_onDataPacketReceived(Callback *c, dorribex_pkt_t *p, unsigned long long time) {}
void CSharp_Callback_onDataPacketReceivedSwigExplicitCallback(Callback *c, dorribex_pkt_t *p, unsigned long long time) {}
void CSharp_Callback_onRawDataPacketReceived(Callback *c, dorribex_pkt_t *p, unsigned long long **time) {}
void CSharp_Callback_onRawDataPacketReceivedSwigExplicitCallback(Callback *c, dorribex_pkt_t *p, unsigned long long **time) {}
void CSharp_Callback_onAnnotationPacketReceived(Callback *c, dorribex_pkt_t *p, unsigned long long time) {}
void CSharp_Callback_onAnnotationPacketReceivedSwigExplicitCallback(Callback *c, dorribex_pkt_t *p, unsigned long long time) {}

/* The decoder object. */
typedef struct {
  Callback *callback;
  unsigned long long sessionStart;
  char *firmware;
  unsigned char *pending; /* bytes of an incomplete packet */
  size_t npending;
} hsapi_wrapper;

#define HEADER_SIZE 10

void *CSharp_new_hsapi_wrapper(void) { return calloc(1, sizeof(hsapi_wrapper)); }
void CSharp_delete_hsapi_wrapper(hsapi_wrapper *w) {
  free(w->firmware);
  free(w->pending);
  free(w);
}
void CSharp_hsapi_wrapper_setCallback(hsapi_wrapper *w, Callback *c) { w->callback = c; }
void CSharp_hsapi_wrapper_setSessionStart(hsapi_wrapper *w, unsigned long long start) { w->sessionStart = start; }
void CSharp_hsapi_wrapper_setFirmware(hsapi_wrapper *w, const char *firmware) {
  free(w->firmware);
  w->firmware = firmware ? strdup(firmware) : NULL;
}

static unsigned int read_le(const unsigned char *p, int n) {
  unsigned int v = 0;
  while (n--) v = (v << 8) | p[n];
  return v;
}

static void read_status(dorribex_data_t *d) {
  int b = d->statusByte;
  d->status.ok = (b & GEN_STATUS_MASK & GEN_STATUS_OK) != 0;
  d->status.unreliable = (b & GEN_STATUS_MASK & GEN_STATUS_UNRELIABLE) != 0;
  d->ecgStatus.ok = (b & ECG_STATUS_OK) != 0;
  d->ecgStatus.disconnected = (b & ECG_STATUS_DISCONNECTED) != 0;
  d->ecgStatus.ecg_50_60Hz = (b & ECG_STATUS_50_60HZ) != 0;
  d->ecgStatus.ecg_saturated = (b & ECG_STATUS_SATURATED) != 0;
  d->ecgStatus.ecg_artifacts = (b & ECG_STATUS_ARTIFACTS) != 0;
  d->ecgStatus.rr_unreliable = (b & ECG_STATUS_UNRELIABLE_RR) != 0;
  d->respStatus.ok = (b & RESP_STATUS_OK) != 0;
  d->respStatus.no_abdo = (b & RESP_STATUS_NO_A) != 0;
  d->respStatus.no_thor = (b & RESP_STATUS_NO_B) != 0;
  d->respStatus.baseline_abdo = (b & RESP_STATUS_BASELINE_A) != 0;
  d->respStatus.baseline_thor = (b & RESP_STATUS_BASELINE_B) != 0;
  d->respStatus.noisy_abdo = (b & RESP_STATUS_NOISY_A) != 0;
  d->respStatus.noisy_thor = (b & RESP_STATUS_NOISY_B) != 0;
  d->ppgStatus.spo2_unreliable = (b & PPG_SPO2_UNRELIABLE) != 0;
  d->ppgStatus.p_hr_unreliable = (b & PPG_P_HR_UNRELIABLE) != 0;
  d->ppgStatus.sensor_disconnected = (b & PPG_SENSOR_DISCONNECTED) != 0;
  d->ppgStatus.sensor_alarm = (b & PPG_SENSOR_ALARM) != 0;
  d->ppgStatus.out_of_track = (b & PPG_OUT_OF_TRACK) != 0;
  d->ppgStatus.artifact_detected = (b & PPG_ARTIFACT_DETECTED) != 0;
  d->ppgStatus.perfusion_code = b >> PPG_PERFUSION_SHIFT;
}

/* Decodes one whole packet at p and reports it to the callback. */
static void decode_packet(hsapi_wrapper *w, const unsigned char *p) {
  Callback *cb = w->callback;
  dorribex_pkt_t packet;
  memset(&packet, 0, sizeof packet);
  packet.pkt_type = read_le(p, 2);
  packet.pkt_scount = read_le(p + 2, 4);
  packet.data.nChannels = p[6];
  packet.data.nValues = read_le(p + 7, 2);
  packet.data.statusByte = p[9];
  int channels = packet.data.nChannels, values = packet.data.nValues, type = packet.pkt_type;
  unsigned long long time = w->sessionStart + packet.pkt_scount;

  /* At least one array of one value, so the first value can always be read. */
  packet.data.values = calloc(channels ? channels : 1, sizeof(int *));
  for (int c = 0; c < (channels ? channels : 1); c++) {
    packet.data.values[c] = calloc(values ? values : 1, sizeof(int));
    for (int i = 0; c < channels && i < values; i++)
      packet.data.values[c][i] = (int)read_le(p + HEADER_SIZE + 4 * (c * values + i), 4);
  }

  if (type > ANNOT_BEGIN && type < CODES_END) {
    packet.is_annotation = 1;
    if (cb && cb->onAnnotationPacketReceived) cb->onAnnotationPacketReceived(&packet, time);
  } else if (type > RAW_BEGIN && type < DATA_BEGIN) {
    unsigned long long *row = calloc(values ? values : 1, sizeof(unsigned long long));
    unsigned long long *times[1] = { row };
    for (int i = 0; i < values; i++) row[i] = time + i;
    if (cb && cb->onRawDataPacketReceived) cb->onRawDataPacketReceived(&packet, times);
    free(row);
  } else if (type > DATA_BEGIN && type < ANNOT_BEGIN) {
    read_status(&packet.data);
    if (cb && cb->onDataPacketReceived) cb->onDataPacketReceived(&packet, time);
  } else if (cb && cb->onLog) {
    char line[80];
    snprintf(line, sizeof line, "Unknown packet type %d skipped", type);
    cb->onLog(400 /* dorribex_log_level_warning */, line);
  }

  for (int c = 0; c < (channels ? channels : 1); c++) free(packet.data.values[c]);
  free(packet.data.values);
}

void CSharp_hsapi_wrapper_feedBytes(hsapi_wrapper *w, const unsigned char *data, int length) {
  if (length <= 0) return;
  w->pending = realloc(w->pending, w->npending + length);
  memcpy(w->pending + w->npending, data, length);
  w->npending += length;

  size_t used = 0;
  while (w->npending - used >= HEADER_SIZE) {
    const unsigned char *p = w->pending + used;
    size_t size = HEADER_SIZE + 4 * (size_t)p[6] * read_le(p + 7, 2);
    if (w->npending - used < size) break;
    decode_packet(w, p);
    used += size;
  }
  memmove(w->pending, w->pending + used, w->npending - used);
  w->npending -= used;
}
