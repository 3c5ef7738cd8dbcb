/*
 * Chooses covariance or correlation, coded 1 and 2 respectively.
 */
namespace XLMiner {
public enum MatrixMethodType {
  COVARIANCE = 1,
  CORRELATION = 2
}
}
