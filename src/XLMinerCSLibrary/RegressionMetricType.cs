/*
 * Five regression metrics numbered 1 to 5; zero matches none.
 */
namespace XLMiner {
public enum RegressionMetricType {
  SSE = 1,
  MSE = 2,
  RMSE = 3,
  MAD = 4,
  R2 = 5
}
}
