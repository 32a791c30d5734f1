/// <summary>
/// Eighteen values numbered 0 to 17, returned by the rst_reason status property through an
/// unchecked int cast.
/// </summary>
public enum rst_reason_t {
  rst_none = 0,
  rst_bor = 1,
  rst_nmi = 2,
  rst_dobor = 3,
  rst_lpm5 = 4,
  rst_sec = 5,
  rst_svsl = 6,
  rst_svsh = 7,
  rst_svml = 8,
  rst_svmh = 9,
  rst_dopor = 10,
  rst_wdtto = 11,
  rst_wdtkey = 12,
  rst_keyv = 13,
  rst_fllu = 14,
  rst_perf = 15,
  rst_pmmkey = 16,
  rst_unknown = 17
}
