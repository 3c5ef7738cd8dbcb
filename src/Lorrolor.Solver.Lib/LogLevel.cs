/*
 * Declares four log severities, ordered from Debug (0) to Error (3).
 */
namespace Lorrolor.Solver.Lib;

public enum LogLevel
{
    Debug,
    Info,
    Warning,
    Error
}
