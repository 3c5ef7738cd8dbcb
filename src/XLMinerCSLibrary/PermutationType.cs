/*
 * Two permutation directions: FORWARD coded 1, BACKWARD coded 2.
 */
namespace XLMiner {
public enum PermutationType {
  FORWARD = 1,
  BACKWARD = 2
}
}
