using DAG.Lorrolor;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;

namespace Lorrolor.Solver.Lib;

/// <summary>
/// Forwards workflow progress to the IProgress&lt;JToken&gt; reporter and answers stop polls from
/// the CancellationToken given at construction.
/// </summary>
internal class Tracker : WorkflowTracker
{
    public LogLevel LogLevel { get; set; } = LogLevel.Info;
    private CancellationToken cancellationToken { get; set; }
    private string solveId { get; set; }
    private IProgress<JToken> progressReporter { get; set; }

    public Tracker(CancellationToken userRequestedStop, string solveId, IProgress<JToken> progressReporter, LogLevel logLevel = LogLevel.Info) : base()
    {
        cancellationToken = userRequestedStop;
        this.solveId = solveId;
        this.progressReporter = progressReporter;
        this.LogLevel = logLevel;
    }

    /// <summary>
    /// Reports only when this message's level compares at or above the configured LogLevel;
    /// anything below is dropped, not buffered.
    /// </summary>
    private void UpdateModelProgress(JToken progressInfo, Lib.LogLevel logLevel)
    {
        if (logLevel >= this.LogLevel)
        {
            progressReporter.Report(progressInfo);
        }
    }

    public sealed override void onStageSolve()
    {
    }

    /// <summary>
    /// A Warning-level message is built on every poll, whether or not a stop was requested, so
    /// whether it is seen depends only on the configured LogLevel.
    /// </summary>
    public sealed override bool stopCallback()
    {
        UpdateModelProgress(new JObject
        {
            ["type"] = CurrentStageType,
            ["message"] = $"cancellation requested: {cancellationToken.IsCancellationRequested}"
        }, Lib.LogLevel.Warning);

        return cancellationToken.IsCancellationRequested;
    }

    public sealed override void progressCallback()
    {
        // We don't have an exhaustive list of processing stages.
        if (Stages == null || Stages.Length == 0)
        {
            // Report back the information we do have.
            JObject stageInfo = new() 
            {
                ["type"] = CurrentStageType,
            };

            if (!string.IsNullOrEmpty(ProgressMessage))
            {
                stageInfo["message"] = ProgressMessage.Trim();
            }

            // Optimization has optimization specific fields we could include
            if (CurrentStageType == "optimization")
            {
                stageInfo["optimization"] = JObject.FromObject(ProgressInformation);
            }

            if (stageInfo.HasValues)
            {
                UpdateModelProgress(stageInfo, Lib.LogLevel.Info);
            }
        }
        // We do have an exhaustive list (e.g. any workflow with more than one step: "load", "report")
        else
        {
            // Ensure we are reporting all the stages.
            JArray stageProgress = [];

            // Only update based on the events which have changed.
            List<string> solveStatus = [.. SolvedStages];

            // Collect the stages not yet enumerated within the progress callback.
            List<string> pendingStatus = [];

            // Identify the stages in the progress callback that haven't completed yet
            foreach (var step in Stages)
            {
                if (!solveStatus.Contains(step))
                {
                    pendingStatus.Add(step);
                }
            }

            // Report back the stages we know have completed.
            foreach (var step in solveStatus)
            {
                JObject stageInfo = new()
                {
                    ["stage"] = step,
                    ["status"] = "Complete"
                };

                stageProgress.Add(stageInfo);
            }

            // Report back
            foreach (var step in pendingStatus)
            {
                JObject stageInfo = new()
                {

                    ["stage"] = step,
                    ["status"] = "Incomplete"
                };

                // Add in stage-level progress to the Incomplete event.
                if (step == CurrentStage)
                {
                    stageInfo["type"] = CurrentStageType;
                    stageInfo["progress"] = new JObject();

                    if (!string.IsNullOrEmpty(ProgressMessage))
                    {
                        stageInfo["progress"]["message"] = ProgressMessage.Trim();
                    }

                    // Optimization has optimization specific fields we could include
                    if (CurrentStageType == "optimization")
                    {
                        stageInfo["progress"]["optimization"] = JObject.FromObject(ProgressInformation);
                    }

                    // An empty progress object is removed rather than sent as "progress": {}.
                    if (stageInfo["progress"] == null || !stageInfo["progress"].HasValues)
                    {
                        stageInfo.Remove("progress");
                    }
                }

                stageProgress.Add(stageInfo);
            }

            if (stageProgress.HasValues)
            {
                UpdateModelProgress(stageProgress, Lib.LogLevel.Info);
            }
        }
    }
}
