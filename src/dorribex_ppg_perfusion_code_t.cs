/// <summary>
/// Values do not follow declaration order: yellow is 3 and green is 2.
/// </summary>
public enum dorribex_ppg_perfusion_code_t {
  n_perfusion_code_none = 0,
  n_perfusion_code_red = 1,
  n_perfusion_code_yellow = 3,
  n_perfusion_code_green = 2
}
