/*
 * Numbers four kinds of optimization model, from 1 through 4.
 */
namespace DAG.Lorrolor.Diagnostic {
public enum IntendedOptimizationModelType {
  LP = 1,
  QP = 2,
  NLP = 3,
  NSP = 4
}
}
