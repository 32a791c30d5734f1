/// <summary>
/// Native log levels in steps of 100, from off (0) to debug (600); all is 1000.
/// </summary>
public enum dorribex_log_priority_level_t {
  dorribex_log_level_off = 0,
  dorribex_log_level_fatal = 100,
  dorribex_log_level_critical = 200,
  dorribex_log_level_error = 300,
  dorribex_log_level_warning = 400,
  dorribex_log_level_info = 500,
  dorribex_log_level_debug = 600,
  dorribex_log_level_all = 1000
}
