/// <summary>
/// Four response formats numbered 1 to 4; zero matches none.
/// </summary>
public enum ResponseFormatType {
  WORKFLOW = 1,
  STANDALONE = 2,
  XML = 3,
  BY_REFERENCE = 4
}
