/*
 * Wraps a native packet struct whose scalar fields are read and written through hsapiPINVOKE. The
 * nested data, annotation and sec_status fields come back as new wrappers created with ownership
 * false, so disposing those wrappers frees nothing. The packet itself follows the same ownership
 * rule as the other handle classes: the public constructor allocates and owns the struct, and
 * Dispose frees it at most once.
 */
using System;
using System.Runtime.InteropServices;

public class dorribex_pkt_t : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal dorribex_pkt_t(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(dorribex_pkt_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~dorribex_pkt_t() {
    Dispose();
  }

  /// <summary>
  /// Clearing the ownership flag and the handle under the lock means a repeated Dispose or a later
  /// finalizer run does nothing.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          hsapiPINVOKE.delete_dorribex_pkt_t(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public ushort pkt_type {
    set {
      hsapiPINVOKE.dorribex_pkt_t_pkt_type_set(swigCPtr, value);
    } 
    get {
      ushort ret = hsapiPINVOKE.dorribex_pkt_t_pkt_type_get(swigCPtr);
      return ret;
    } 
  }

  public uint pkt_scount {
    set {
      hsapiPINVOKE.dorribex_pkt_t_pkt_scount_set(swigCPtr, value);
    } 
    get {
      uint ret = hsapiPINVOKE.dorribex_pkt_t_pkt_scount_get(swigCPtr);
      return ret;
    } 
  }

  public bool is_annotation {
    set {
      hsapiPINVOKE.dorribex_pkt_t_is_annotation_set(swigCPtr, value);
    } 
    get {
      bool ret = hsapiPINVOKE.dorribex_pkt_t_is_annotation_get(swigCPtr);
      return ret;
    } 
  }

  public dorribex_data_t data {
    set {
      // Passes the value's handle to native code; a null value passes a zero pointer through
      // getCPtr.
      hsapiPINVOKE.dorribex_pkt_t_data_set(swigCPtr, dorribex_data_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = hsapiPINVOKE.dorribex_pkt_t_data_get(swigCPtr);
      // A zero pointer yields null. Each read builds a fresh wrapper, so two reads are never the
      // same object reference.
      dorribex_data_t ret = (cPtr == IntPtr.Zero) ? null : new dorribex_data_t(cPtr, false);
      return ret;
    } 
  }

  public dorribex_annotation_t annotation {
    set {
      hsapiPINVOKE.dorribex_pkt_t_annotation_set(swigCPtr, dorribex_annotation_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = hsapiPINVOKE.dorribex_pkt_t_annotation_get(swigCPtr);
      dorribex_annotation_t ret = (cPtr == IntPtr.Zero) ? null : new dorribex_annotation_t(cPtr, false);
      return ret;
    } 
  }

  public dorribex_device_sec_status_t sec_status {
    set {
      hsapiPINVOKE.dorribex_pkt_t_sec_status_set(swigCPtr, dorribex_device_sec_status_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = hsapiPINVOKE.dorribex_pkt_t_sec_status_get(swigCPtr);
      dorribex_device_sec_status_t ret = (cPtr == IntPtr.Zero) ? null : new dorribex_device_sec_status_t(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates the native packet and takes ownership, so Dispose or the finalizer will delete it.
  /// </summary>
  public dorribex_pkt_t() : this(hsapiPINVOKE.new_dorribex_pkt_t(), true) {
  }

}
