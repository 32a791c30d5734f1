/*
 * Wraps a native packet-decoder statistics struct behind a handle, so every property reads or
 * writes native memory through hsapiPINVOKE calls and nothing is stored in C#. The public
 * constructor allocates a new native instance and owns it, while the internal one wraps an
 * existing pointer using the caller's ownership flag. Dispose, which the finalizer also calls,
 * frees owned memory and then zeroes the handle.
 */
using System;
using System.Runtime.InteropServices;

public class dorribex_pktDecoder_stats_t : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal dorribex_pktDecoder_stats_t(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(dorribex_pktDecoder_stats_t obj) {
    // A null object maps to a zero handle, so native calls get a null pointer instead of a .NET
    // exception.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~dorribex_pktDecoder_stats_t() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Clearing ownership before the delete, and zeroing the handle afterwards, make later
        // calls (including the finalizer's) skip the free.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          hsapiPINVOKE.delete_dorribex_pktDecoder_stats_t(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public SWIGTYPE_p_unsigned_int perChannelLastSampleCount {
    set {
      hsapiPINVOKE.dorribex_pktDecoder_stats_t_perChannelLastSampleCount_set(swigCPtr, SWIGTYPE_p_unsigned_int.getCPtr(value));
    } 
    get {
      IntPtr cPtr = hsapiPINVOKE.dorribex_pktDecoder_stats_t_perChannelLastSampleCount_get(swigCPtr);
      // Pointer fields come back as non-owning wrappers (false), so they never free native memory;
      // a zero native pointer yields null.
      SWIGTYPE_p_unsigned_int ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_int(cPtr, false);
      return ret;
    } 
  }

  public uint totalBytesRx {
    set {
      hsapiPINVOKE.dorribex_pktDecoder_stats_t_totalBytesRx_set(swigCPtr, value);
    } 
    get {
      uint ret = hsapiPINVOKE.dorribex_pktDecoder_stats_t_totalBytesRx_get(swigCPtr);
      return ret;
    } 
  }

  public uint totalPktBytesGood {
    set {
      hsapiPINVOKE.dorribex_pktDecoder_stats_t_totalPktBytesGood_set(swigCPtr, value);
    } 
    get {
      uint ret = hsapiPINVOKE.dorribex_pktDecoder_stats_t_totalPktBytesGood_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// This total and totalBytesDiscarded are ushort, unlike the uint totals, so they cover only 0 to
  /// 65535.
  /// </summary>
  public ushort totalCmdBytesGood {
    set {
      hsapiPINVOKE.dorribex_pktDecoder_stats_t_totalCmdBytesGood_set(swigCPtr, value);
    } 
    get {
      ushort ret = hsapiPINVOKE.dorribex_pktDecoder_stats_t_totalCmdBytesGood_get(swigCPtr);
      return ret;
    } 
  }

  public ushort totalBytesDiscarded {
    set {
      hsapiPINVOKE.dorribex_pktDecoder_stats_t_totalBytesDiscarded_set(swigCPtr, value);
    } 
    get {
      ushort ret = hsapiPINVOKE.dorribex_pktDecoder_stats_t_totalBytesDiscarded_get(swigCPtr);
      return ret;
    } 
  }

  public SWIGTYPE_p_unsigned_int perChannelBytes {
    set {
      hsapiPINVOKE.dorribex_pktDecoder_stats_t_perChannelBytes_set(swigCPtr, SWIGTYPE_p_unsigned_int.getCPtr(value));
    } 
    get {
      IntPtr cPtr = hsapiPINVOKE.dorribex_pktDecoder_stats_t_perChannelBytes_get(swigCPtr);
      SWIGTYPE_p_unsigned_int ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_int(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_unsigned_short perChannelPkts {
    set {
      hsapiPINVOKE.dorribex_pktDecoder_stats_t_perChannelPkts_set(swigCPtr, SWIGTYPE_p_unsigned_short.getCPtr(value));
    } 
    get {
      IntPtr cPtr = hsapiPINVOKE.dorribex_pktDecoder_stats_t_perChannelPkts_get(swigCPtr);
      SWIGTYPE_p_unsigned_short ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_short(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Passing true gives this wrapper ownership, so Dispose deletes the native struct.
  /// </summary>
  public dorribex_pktDecoder_stats_t() : this(hsapiPINVOKE.new_dorribex_pktDecoder_stats_t(), true) {
  }

}
