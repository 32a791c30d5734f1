/// <summary>
/// Four nmi levels, numbered from 0 (nmi_ok) to 3 (nmi_failure), read by the clk, usb and pwr
/// status properties.
/// </summary>
public enum nmi_level_t {
  nmi_ok = 0,
  nmi_warning = 1,
  nmi_error = 2,
  nmi_failure = 3
}
