/*
 * Three prior probability methods numbered 1 to 3; zero matches none.
 */
namespace XLMiner {
public enum PriorProbMethodType {
  EMPIRICAL = 1,
  UNIFORM = 2,
  MANUAL = 3
}
}
