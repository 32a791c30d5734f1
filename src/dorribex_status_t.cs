/*
 * Wraps a native status record with two boolean flags, read and written through hsapiPINVOKE on
 * every access. Disposal follows the same ownership rule as the other native wrappers: only an
 * owning instance deletes its record.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed view of a native status record. Instances returned by dorribex_data_t.status do not own
/// their native memory.
/// </summary>
public class dorribex_status_t : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal dorribex_status_t(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(dorribex_status_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~dorribex_status_t() {
    Dispose();
  }

  /// <summary>
  /// Frees the native record only when owned, then zeroes the handle so later calls are no-ops.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          hsapiPINVOKE.delete_dorribex_status_t(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public bool ok {
    set {
      hsapiPINVOKE.dorribex_status_t_ok_set(swigCPtr, value);
    } 
    get {
      bool ret = hsapiPINVOKE.dorribex_status_t_ok_get(swigCPtr);
      return ret;
    } 
  }

  public bool unreliable {
    set {
      hsapiPINVOKE.dorribex_status_t_unreliable_set(swigCPtr, value);
    } 
    get {
      bool ret = hsapiPINVOKE.dorribex_status_t_unreliable_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native record that this instance owns.
  /// </summary>
  public dorribex_status_t() : this(hsapiPINVOKE.new_dorribex_status_t(), true) {
  }

}
