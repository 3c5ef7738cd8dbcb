/*
 * Names three ways to run; default(Mode) is JsonRpcServer, value zero.
 */
namespace Lorrolor.Solver.Lib;

public enum Mode
{
    JsonRpcServer,
    ExecutePbiModel,
    ExecuteExcelModel
}
