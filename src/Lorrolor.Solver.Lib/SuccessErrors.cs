namespace Lorrolor.Solver.Lib;

/// <summary>
/// Each workflow has its own array, so the same number can be a success in one workflow and not in
/// another. For example, 1 counts for optimization and data mining but not for simulation. Negative
/// values such as -10 and -6 are successes too. Every entry in SuccessWarningCodes also appears in
/// the matching array here, so a warning code always passes the success check.
/// </summary>
public static class SuccessCodes
{
    /// <summary>Success codes emitted by the optimization / modeling workflow.</summary>
    public static readonly int[] OPTIMIZATION =
    [
         0,
         1,
         2,
         3,
         4,
         5,
         6,
         8,
        10,
        13,
        14,
        15,
        16,
        17,
        18,
        25,
        27,
        28,
        29,
       100,
       200,
      1000,
      1002,
      5002,
      5010,
       -10,
    ];

    /// <summary>Success codes emitted when running a simulation.</summary>
    public static readonly int[] SIMULATION =
    [
         0,
       100,
       200,
       -10,
    ];

    /// <summary>Success codes emitted during a calculation workflow.</summary>
    public static readonly int[] CALCULATION =
    [
         0,
       100,
       200,
       -10,
    ];

    /// <summary>Success codes emitted by data mining runs.</summary>
    /// <remarks>
    /// These codes are used <b>against Data Miner only</b>.  Other workflows have dedicated
    /// success-code arrays.
    /// </remarks>
    public static readonly int[] DATA_MINING =
    [
         0,
         1,
       100,
       200,
        -6,
    ];

}

/// <summary>Success codes that indicate the run completed but with a caveat the user should review.</summary>
public static class SuccessWarningCodes
{
    /// <summary>Success warning codes emitted by the optimization / modeling workflow.</summary>
    public static readonly int[] OPTIMIZATION =
    [
         3,
         4,
         5,
         6,
         8,
        10,
        13,
        15,
        16,
        18,
        25,
      1000,
      1002,
       -10,
    ];

    /// <summary>Success warning codes emitted when running a simulation.</summary>
    public static readonly int[] SIMULATION =
    [
        -10,
    ];

    /// <summary>Success warning codes emitted during a calculation workflow.</summary>
    public static readonly int[] CALCULATION =
    [
       -10,
    ];

    /// <summary>Success warning codes emitted by data mining runs.</summary>
    public static readonly int[] DATA_MINING =
    [
         1,
        -6,
    ];

}

/// <summary>
/// These are static readonly rather than const, so other assemblies read the value at run time
/// instead of compiling it in. All values share the "/api/model/" prefix.
/// </summary>
public static class ExceptionType
{
    public static readonly string ResourceNotFound         = "/api/model/resource-not-found";
    public static readonly string ResourceConflict         = "/api/model/resource-conflict";
    public static readonly string ResourceBadRequest       = "/api/model/resource-bad-request";
    public static readonly string InvalidSchedule          = "/api/model/model-invalid-schedule";
    public static readonly string InvalidModel             = "/api/model/model-invalid";
    public static readonly string NoModelData              = "/api/model/model-data-missing";
    public static readonly string ModelEngineError         = "/api/model/model-engine-error";
    public static readonly string ModelUnexpectedError     = "/api/model/model-unexpected-error";
    public static readonly string ModelLicenseError        = "/api/model/model-license-error";
}
