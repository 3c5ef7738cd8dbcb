/// <summary>
/// Two model storage formats: PMML coded 1, JSON coded 2.
/// </summary>
public enum ModelStorageType {
  PMML = 1,
  JSON = 2
}
