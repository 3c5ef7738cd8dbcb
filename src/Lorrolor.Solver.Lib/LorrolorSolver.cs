using System.Globalization;
using System.Runtime.InteropServices;
using DAG.Lorrolor;
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SolverPlatform;

namespace Lorrolor.Solver.Lib;

/// <summary>Provides access to the LORROLOR solver, encapsulating license validation and model solving.</summary>
public class LorrolorSolver
{
    /// <summary>
    /// Forwarded to the Tracker on each solve.
    /// </summary>
    private LogLevel logLevel;
    private Mode mode;

    /// <summary>Initializes a new <see cref="LorrolorSolver"/>.</summary>
    /// <param name="logLevel">The minimum log level forwarded to the workflow tracker.</param>
    /// <param name="mode">The solver execution mode (used to select the appropriate license validator).</param>
    public LorrolorSolver(LogLevel logLevel = LogLevel.Info, Mode mode = Mode.JsonRpcServer)
    {
        this.logLevel = logLevel;
        this.mode = mode;
    }


    /// <summary>
    /// Returns a pointer to an ANSI string the SDK keeps; it is read but never freed here.
    /// </summary>
    [DllImport("SolverSDK.dll", CallingConvention = CallingConvention.Cdecl)]
    private static extern nint __SDK_GetLicsAvail();
    /// <summary>Retrieves the licenses available to this machine, formatted by the SDK.</summary>
    /// <returns>The raw license report string, or <c>null</c> when the SDK cannot be queried.</returns>
    private static string? GetLicsAvail()
    {
        // A null pointer from the SDK becomes a null string, which the caller logs as unavailable.
        nint ptr = __SDK_GetLicsAvail();
        if (ptr == IntPtr.Zero)
        {
            return null;
        }

        return Marshal.PtrToStringAnsi(ptr);
    }

    /// <summary>
    /// Filled on the first validation and reused afterwards; an empty list triggers another load.
    /// </summary>
    private List<LicenseInfo> licenses = [];
    /// <summary>Parses the SDK license dump into the internal <see cref="licenses"/> list.</summary>
    private void PopulateAvailableLicenses()
    {
        licenses.Clear();
        string? rawLicenses = GetLicsAvail();

        if (string.IsNullOrEmpty(rawLicenses))
        {
            Console.Error.WriteLine("Unable to retrieve license information.");
            return;
        }

        // The first line is a header and is skipped. Only '\n' splits lines, so with CRLF output
        // the last field of each line keeps its '\r'.
        string[] lines = rawLicenses.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
        if (lines.Length < 2)
        {
            return;
        }

        foreach (var line in lines.Skip(1))
        {
            // Format: Product<tab>Version<tab>DaysRemaining<tab>Location<tab>Options<tab>Parameters
            string[] parts = line.Split('\t');
            // Lines with fewer than three tab-separated fields are ignored.
            if (parts.Length >= 3)
            {
                // Only the first space-separated token counts: "30 days" gives 30. Unparsable text
                // gives 0, which validation treats as expired.
                int days = int.TryParse(parts[2].Split(' ')[0], out int parsedDays) ? parsedDays : 0;
                var licInfo = new LicenseInfo
                {
                    Product = parts[0],
                    Version = parts[1],
                    DaysRemaining = days,
                    Location = parts.Length > 3 ? parts[3] : "",
                    Options = parts.Length > 4 ? parts[4] : "",
                    Parameters = parts.Length > 5 ? parts[5] : "",
                };
                licenses.Add(licInfo);
            }
        }
    }

    /// <summary>Returns the LORROLOR Desktop license aggregate built from licenses visible to the SDK.</summary>
    private LorrolorDesktopLicense GetLorrolorDesktopLicense()
    {
        return new LorrolorDesktopLicense(licenses);
    }

    /// <summary>
    /// Validates that a LORROLOR Desktop developer / runtime license is present and not expired.
    /// </summary>
    /// <param name="isRuntime">When <c>true</c>, accept <see cref="LorrolorDesktopLicense.RuntimeLicenseIds"/> in addition to the developer ids.</param>
    /// <returns><c>true</c> when a valid license is found.</returns>
    /// <exception cref="UnauthorizedAccessException">Thrown when no valid license can be found.</exception>
    public bool ValidateLorrolorDesktopLicense(bool isRuntime)
    {
        // Never returns false: a failure throws, so the result is always true.
        bool hasValidLicense = false;

        if (licenses.Count == 0)
            PopulateAvailableLicenses();

        foreach (var license in licenses)
        {
            // Zero or negative days count as expired.
            if (license.DaysRemaining <= 0)
                continue;

            if (LorrolorDesktopLicense.DeveloperLicenseIds.Contains(license.Product) ||
                (isRuntime && LorrolorDesktopLicense.RuntimeLicenseIds.Contains(license.Product)))
            {
                hasValidLicense = true;
                break;
            }
        }

        if (!hasValidLicense)
        {
            throw new UnauthorizedAccessException($"No valid LORROLOR license found. Please ensure you have a valid license and that you are logged in to your Vendorix account. Please contact sales@vendorix.example if you need assistance obtaining a license.");
        }

        return hasValidLicense;
    }

    /// <summary>
    /// Runs the LORROLOR solver against an input model file and returns the parsed result JSON.
    /// </summary>
    /// <param name="workingDirectory">The working directory for the solve; used for log files and resource paths.</param>
    /// <param name="inputModel">The path to the input model file.</param>
    /// <param name="modelKind">The kind of model being supplied (LORROLOR / Excel / LP / MPS).</param>
    /// <param name="solveId">A caller-supplied identifier that is forwarded on progress events.</param>
    /// <param name="diagnose">If <c>true</c>, runs the SDK diagnostic mode instead of a normal solve.</param>
    /// <param name="progress">Receives per-event JSON progress payloads as the SDK advances.</param>
    /// <param name="cancellationToken">Cancels the in-flight solve.</param>
    /// <returns>The parsed result as a <see cref="JObject"/>.</returns>
    /// <exception cref="NotSupportedException">Thrown when an unsupported model kind is supplied.</exception>
    public JObject Solve(string workingDirectory, string inputModel, ModelKind modelKind, string solveId, bool diagnose, IProgress<JToken> progress, CancellationToken cancellationToken)
    {
        // Errors raised inside the try are not rethrown. Each handler writes a problem document to
        // response.json, which is parsed and returned just like a result.
        var solverJsonDetail = string.Empty;
        var enableKeepIntermediateResults = true;
        var simplifyFinalResults = false;
        var resultDataStorage = DataStorageType.JSON;
        var responseFormat = ResponseFormatType.BY_REFERENCE;
        DateTime solvedTime;

        // The return reads response.json inside this using, before the temporary directory is
        // disposed.
        using (TempDirectory tempDir = new TempDirectory())
        {
            string outputPath = Path.Combine(tempDir.Path, "response.json");
            try
            {
#pragma warning disable CA1416
                new RSPEnvironment("<RSP-ENVIRONMENT-KEY>").LORROLORDesktopMode = true;
#pragma warning restore CA1416

                // Execute modes also accept runtime licenses; other modes need a developer
                // license.
                bool isRuntime = mode is Mode.ExecutePbiModel or Mode.ExecuteExcelModel;
                // Inside the try, so a missing license becomes a 401 problem document rather than
                // an exception.
                ValidateLorrolorDesktopLicense(isRuntime);

                using (Modeler modeler = new Modeler())
                {
                    using (Tracker tracker = new Tracker(cancellationToken, solveId, progress, logLevel))
                    {
                        modeler.WorkflowTracking = tracker;

                        if (modelKind is ModelKind.Lp or ModelKind.Mps)
                        {
                            // Caught by the general handler below, so the caller receives a 500
                            // problem document instead of this exception.
                            throw new NotSupportedException("LP/MPS model format is not supported in the VSCode extension.");
                        }
                        else
                        {
                            modeler.ModelSource = ModelSourceType.MIX;   // Allow a Mix of Source Types in Responses
                            modeler.Model = inputModel; // MUST set this immediately after setting ModelSource for the C# wrapper WorkFlowTracker callbacks to work correctly based on the source type of the model.
                            // DataPath is given a trailing separator.
                            modeler.DataPath = workingDirectory + Path.DirectorySeparatorChar;
                            modeler.ResultJSONFile = outputPath;
                            modeler.KeepIntermediateResults = enableKeepIntermediateResults;
                            modeler.SimplifyFinalResults = simplifyFinalResults;
                            modeler.ResultDataStorage = resultDataStorage;
                            modeler.ResponseFormat = responseFormat;
                            modeler.CloudAppSource = false;
                            modeler.IsContainer = false;
                            // The SDK receives the licenses loaded above, serialized as JSON.
                            modeler.License = JsonConvert.SerializeObject(GetLorrolorDesktopLicense());

                            modeler.IsExtension = true;

                            if (resultDataStorage != DataStorageType.JSON)
                            {
                                modeler.ResultDBFile = Path.ChangeExtension(outputPath, ".db");
                            }

                            // A file named results in the working directory is handed over as
                            // earlier results; results-db below works the same way.
                            if (File.Exists(Path.Combine(workingDirectory, "results")))
                            {
                                modeler.ExistingResultJSONFile = Path.Combine(workingDirectory, "results");
                            }

                            if (File.Exists(Path.Combine(workingDirectory, "results-db")))
                            {
                                modeler.ExistingResultDBFile = Path.Combine(workingDirectory, "results-db");
                            }

                            modeler.IncludeMIPEvaluator = true;

                            if (modelKind == ModelKind.Lorrolor)
                            {
                                if (!string.IsNullOrEmpty(solverJsonDetail))
                                {
                                    if (diagnose)
                                    {
                                        modeler.diagnose(solverJsonDetail);
                                    }
                                    else
                                    {
                                        modeler.solve(solverJsonDetail);
                                    }
                                }
                                else
                                {
                                    if (diagnose)
                                    {
                                        modeler.diagnose();
                                    }
                                    else
                                    {
                                        modeler.solve();
                                    }
                                }

                                bool isStandalone = modeler.isStandalone();
                                string[] stages = modeler.Stages;
                            }
                            else if (modelKind is ModelKind.Excel or ModelKind.Lp or ModelKind.Mps)
                            {
                                throw new NotSupportedException("Excel, LP, and MPS model formats are not supported in the VSCode extension.");
                            }
                        }
                        var statusCode = modeler.StatusCode;
                        var statusMessage = modeler.StatusMessage;
                        var solveTime = modeler.SolveTime;

                        DateTime solveTimestamp;
                        if(!DateTime.TryParseExact(modeler.SolveTimestamp, "yyyy-MM-dd-HH-mm-ss-ffffff", CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal, out solveTimestamp))
                        {
                            solveTimestamp = DateTime.UtcNow;
                        }
                    }
                }
            }
            catch (UnauthorizedAccessException ex)
            {
                // Expand details for a wider surface from the API
                var problemDetails = new ProblemDetails
                {
                    Detail = ex.Message,
                    Instance = "/api/model/solve",
                    Status = 401,
                    Title = "License Required",
                    Type = ExceptionType.ModelLicenseError
                };

                // Replaces anything the solve already wrote there, so the return below parses this
                // error instead.
                File.WriteAllText(outputPath, System.Text.Json.JsonSerializer.Serialize(problemDetails));
                _ = ex.Message;
                solvedTime = DateTime.UtcNow;
            }
            catch (DAG.Lorrolor.Exception ex)
            {
                // Expand details for a wider surface from the API
                var problemDetails = new ProblemDetails
                {
                    Detail = "Error solving model. " + ex.Message,
                    Instance = "/api/model/solve",
                    Status = 400,
                    Title = "Solve Model",
                    Type = ExceptionType.ModelEngineError
                };

                // Status 400 is for errors raised by the solver engine itself.
                File.WriteAllText(outputPath, System.Text.Json.JsonSerializer.Serialize(problemDetails));
                _ = ex.Message;
                solvedTime = DateTime.UtcNow;
            }
            catch (System.Exception ex)
            {
                // Expand details for a wider surface from the API
                var problemDetails = new ProblemDetails
                {
                    Detail = "Unexpected error solving model. " + ex.Message,
                    Instance = "/api/model/solve",
                    Status = 500,
                    Title = "Solve Model",
                    Type = ExceptionType.ModelUnexpectedError
                };

                // Status 500 covers everything else, including unsupported model kinds.
                File.WriteAllText(outputPath, System.Text.Json.JsonSerializer.Serialize(problemDetails));
                solvedTime = DateTime.UtcNow;
            }

            // Parses whichever document ended up in response.json; if none was written, this
            // throws.
            return JsonConvert.DeserializeObject<JObject>(File.ReadAllText(outputPath));
        }
    }
}
