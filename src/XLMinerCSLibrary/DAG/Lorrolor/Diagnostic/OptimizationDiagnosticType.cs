/*
 * Two diagnostic choices with explicit codes 1 and 6, leaving gaps between them.
 */
namespace DAG.Lorrolor.Diagnostic {
public enum OptimizationDiagnosticType {
  TRANSFORMED = 1,
  ORIGINAL = 6
}
}
