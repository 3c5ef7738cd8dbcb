/// <summary>
/// Three storage choices numbered 1 to 3; zero matches no member.
/// </summary>
public enum DataStorageType {
  JSON = 1,
  DB_FILE = 2,
  DB_MEMORY = 3
}
