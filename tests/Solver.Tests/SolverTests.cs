/*
 * Runs the solver program from the outside and drives its progress tracker from the inside.
 * SolverProgramTests launches the built Lorrolor.Solver.dll under dotnet. It then either talks
 * JSON-RPC over the child's stdin and stdout or only checks the exit code, and it also calls
 * Program.ParseCliArgs in process. TrackerTests hand a Tracker to a Modeler, or call its
 * stopCallback directly, and capture each report in an in-memory IProgress collector.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using DAG.Lorrolor;
using Lorrolor.Solver.Lib;
using Newtonsoft.Json.Linq;
using StreamJsonRpc;
using Xunit;

public class SolverProgramTests
{
    /// <summary>
    /// Each argument goes in as its own ArgumentList entry, so values need no quoting; stdin and
    /// stdout are left for the caller to read and write.
    /// </summary>
    private static Process Start(params string[] args)
    {
        var info = new ProcessStartInfo("dotnet") { RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true };
        info.ArgumentList.Add(Path.Combine(AppContext.BaseDirectory, "Lorrolor.Solver.dll"));
        foreach (var arg in args) info.ArgumentList.Add(arg);
        var process = Process.Start(info)!;
        // The empty handler together with BeginErrorReadLine keeps stderr drained, so a full error
        // pipe cannot stall the child; the text itself is dropped.
        process.ErrorDataReceived += (_, _) => { };
        process.BeginErrorReadLine();
        return process;
    }

    [Theory]
    [InlineData()]
    [InlineData("--mode", "ExecutePbiModel")]
    public async Task SolveOverJsonRpcAnswersLicenseRequired(params string[] args)
    {
        using var process = Start(args);
        // Attach takes the sending stream first, so requests go to the child's stdin and replies
        // are read from its stdout.
        using var rpc = JsonRpc.Attach(process.StandardInput.BaseStream, process.StandardOutput.BaseStream);
        var model = Path.Combine(Path.GetTempPath(), "model.json");
        var answer = await rpc.InvokeAsync<JObject>("solve", Path.GetTempPath(), model, ModelKind.Lorrolor, "solve-1", false, new Progress<JToken>());
        // Closing stdin ends the RPC stream so the child can exit; the wait is capped at ten
        // seconds and its outcome is not asserted.
        process.StandardInput.Close();
        process.WaitForExit(10000);
        Assert.Equal(401, (int)answer["status"]!);
        Assert.Equal("License Required", (string?)answer["title"]);
        Assert.Equal(ExceptionType.ModelLicenseError, (string?)answer["type"]);
    }

    [Fact]
    public void ParsesEachOption()
    {
        // The mode value is given in lower case and still maps to ExecuteExcelModel, and the short
        // flags -w and -l fill WorkingDir and LogLevel.
        var appArgs = Program.ParseCliArgs(["--mode", "executeexcelmodel", "-w", "/tmp/work", "-l", "Debug"]);
        Assert.Equal(Mode.ExecuteExcelModel, appArgs.Mode);
        Assert.Equal("/tmp/work", appArgs.WorkingDir);
        Assert.Equal(LogLevel.Debug, appArgs.LogLevel);
    }

    [Theory]
    [InlineData("--verbose")]
    [InlineData("-m", "Fast")]
    [InlineData("--working-dir")]
    [InlineData("--log-level", "Loud")]
    public void UnknownOrMissingValueExits(params string[] args)
    {
        using var process = Start(args);
        Assert.True(process.WaitForExit(30000));
        Assert.Equal(1, process.ExitCode);
    }
}

public class TrackerTests
{
    /// <summary>
    /// Keeps every reported token in arrival order so assertions can index into it.
    /// </summary>
    private sealed class Collect : IProgress<JToken>
    {
        public readonly List<JToken> Items = [];
        public void Report(JToken value) => Items.Add(value);
    }

    [Fact]
    public void ReportsProgressAsTheEngineCallsBack()
    {
        var progress = new Collect();
        // A random temp name keeps the result file from colliding with other runs; it is deleted
        // once the assertion passes.
        var output = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        using (var modeler = new Modeler())
        using (var tracker = new Tracker(CancellationToken.None, "solve-1", progress))
        {
            // The tracker is set before solve so the engine's callbacks reach it, and both objects
            // are disposed before the list is checked.
            modeler.WorkflowTracking = tracker;
            modeler.Model = "{}";
            modeler.ResultJSONFile = output;
            modeler.solve();
        }
        Assert.NotEmpty(progress.Items);
        File.Delete(output);
    }

    [Fact]
    public void StopCallbackAnswersCancelledToken()
    {
        var progress = new Collect();
        using var cancelled = new CancellationTokenSource();
        cancelled.Cancel();
        using var tracker = new Tracker(cancelled.Token, "solve-1", progress, LogLevel.Warning);
        Assert.True(tracker.stopCallback());
        Assert.Equal("cancellation requested: True", (string?)progress.Items[0]["message"]);
        // With an uncancelled token and level Error, stopCallback answers false and adds no
        // report, so the shared list still holds only the first message.
        using var quiet = new Tracker(CancellationToken.None, "solve-2", progress, LogLevel.Error);
        Assert.False(quiet.stopCallback());
        Assert.Single(progress.Items);
    }
}
