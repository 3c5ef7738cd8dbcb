/*
 * Numbers the classification metric choices from 6 through 10, not from zero.
 */
namespace XLMiner {
public enum ClassificationMetricType {
  ACCURACY = 6,
  SPECIFICITY = 7,
  SENSITIVITY = 8,
  PRECISION = 9,
  F1 = 10
}
}
