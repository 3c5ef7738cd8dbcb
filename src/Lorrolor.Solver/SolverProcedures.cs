/*
 * Serves a JSON-RPC "solve" call by handing each request to one solver built from the startup
 * arguments, running it on the thread pool.
 */
using Lorrolor.Solver.Lib;
using StreamJsonRpc;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Lorrolor.Solver
{
  public class AppArgs
  {
    public Mode Mode { get; set; }
    public string? WorkingDir { get; set; }
    public LogLevel LogLevel { get; set; } = LogLevel.Info;
  }

  public class SolverProcedures(AppArgs appArgs)
  {
    /// <summary>
    /// Shared by every solve call on this instance.
    /// </summary>
    private readonly LorrolorSolver lorrolorSolver = new(appArgs.LogLevel, appArgs.Mode);

    [JsonRpcMethod("solve")]
    public Task<Newtonsoft.Json.Linq.JObject> SolveAsync(
        string workingDirectory,
        string inputModel,
        ModelKind modelKind,
        string solveId,
        bool diagnose,
        IProgress<Newtonsoft.Json.Linq.JToken> progress,
        CancellationToken cancellationToken)
    {
      // If the token is already cancelled, Task.Run never starts the solve; the token also goes to
      // Solve so a running solve can observe it.
      return Task.Run(
          () => this.lorrolorSolver.Solve(workingDirectory, inputModel, modelKind, solveId, diagnose, progress, cancellationToken),
          cancellationToken);
    }
  }
}
