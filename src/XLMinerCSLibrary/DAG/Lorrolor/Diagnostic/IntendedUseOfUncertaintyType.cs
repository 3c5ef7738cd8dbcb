/*
 * Numbers four ways uncertainty may be used, from 1 through 4.
 */
namespace DAG.Lorrolor.Diagnostic {
public enum IntendedUseOfUncertaintyType {
  NO_UNCERTAINTIES = 1,
  WITH_RECOURSE_VARIABLES = 2,
  IN_CHANCE_CONSTRAINTS = 3,
  IN_PSI_STAT_FUNCTIONS = 4
}
}
