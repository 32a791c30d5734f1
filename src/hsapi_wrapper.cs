using System;
using System.Runtime.InteropServices;

/// <summary>
/// Proxy of the SDK's decoder object. Set the callback, the session start and the firmware before
/// feeding bytes; decoded packets are reported to the callback from within feedBytes.
/// </summary>
public class hsapi_wrapper : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal hsapi_wrapper(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~hsapi_wrapper() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          hsapiPINVOKE.delete_hsapi_wrapper(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Allocates a new native decoder and owns it.
  /// </summary>
  public hsapi_wrapper() : this(hsapiPINVOKE.new_hsapi_wrapper(), true) {
  }

  /// <summary>
  /// Only the native handle is passed, so the callback must stay alive while bytes are fed.
  /// </summary>
  public void setCallback(Callback callback) {
    hsapiPINVOKE.hsapi_wrapper_setCallback(swigCPtr, Callback.getCPtr(callback));
  }

  public void setSessionStart(ulong sessionStart) {
    hsapiPINVOKE.hsapi_wrapper_setSessionStart(swigCPtr, sessionStart);
  }

  public void setFirmware(string firmware) {
    hsapiPINVOKE.hsapi_wrapper_setFirmware(swigCPtr, firmware);
  }

  /// <summary>
  /// Decodes the first length bytes of data. An incomplete packet at the end waits for the next
  /// call.
  /// </summary>
  public void feedBytes(byte[] data, int length) {
    hsapiPINVOKE.hsapi_wrapper_feedBytes(swigCPtr, data, length);
  }

}
