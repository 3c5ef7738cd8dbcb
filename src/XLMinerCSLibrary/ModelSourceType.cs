/// <summary>
/// Three model sources coded 1 to 3; zero matches no member.
/// </summary>
public enum ModelSourceType {
  FILE = 1,
  STRING = 2,
  MIX = 3
}
