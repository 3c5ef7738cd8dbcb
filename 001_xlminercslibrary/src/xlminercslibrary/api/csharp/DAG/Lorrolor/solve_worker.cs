public enum ModelSourceType {
  FILE = 1,
  STRING = 2
}
