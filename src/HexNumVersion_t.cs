/*
 * Wraps a native version struct of three byte fields behind a handle. Each property get or set
 * calls straight into hsapiPINVOKE, so the values live in native memory, not in this object.
 * swigCMemOwn records whether this wrapper frees the struct: the public constructor allocates and
 * owns it, while the internal one may wrap memory owned elsewhere.
 */
using System;
using System.Runtime.InteropServices;

public class HexNumVersion_t : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal HexNumVersion_t(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of a .NET
  /// exception.
  /// </summary>
  internal static HandleRef getCPtr(HexNumVersion_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~HexNumVersion_t() {
    Dispose();
  }

  public virtual void Dispose() {
    // Clearing the ownership flag and the handle under the lock means that a second Dispose, or
    // the finalizer running after an explicit Dispose, frees nothing.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          hsapiPINVOKE.delete_HexNumVersion_t(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public byte major {
    set {
      hsapiPINVOKE.HexNumVersion_t_major_set(swigCPtr, value);
    } 
    get {
      byte ret = hsapiPINVOKE.HexNumVersion_t_major_get(swigCPtr);
      return ret;
    } 
  }

  public byte minor {
    set {
      hsapiPINVOKE.HexNumVersion_t_minor_set(swigCPtr, value);
    } 
    get {
      byte ret = hsapiPINVOKE.HexNumVersion_t_minor_get(swigCPtr);
      return ret;
    } 
  }

  public byte subminor {
    set {
      hsapiPINVOKE.HexNumVersion_t_subminor_set(swigCPtr, value);
    } 
    get {
      byte ret = hsapiPINVOKE.HexNumVersion_t_subminor_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates the native struct and takes ownership, so Dispose or the finalizer will delete it.
  /// </summary>
  public HexNumVersion_t() : this(hsapiPINVOKE.new_HexNumVersion_t(), true) {
  }

}
