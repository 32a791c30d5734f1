using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed view of a native annotation record. Instances returned by dorribex_pkt_t.annotation do
/// not own their native memory.
/// </summary>
public class dorribex_annotation_t : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal dorribex_annotation_t(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(dorribex_annotation_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~dorribex_annotation_t() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          hsapiPINVOKE.delete_dorribex_annotation_t(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

}
