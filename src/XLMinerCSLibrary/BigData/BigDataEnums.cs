namespace XLMiner.BigData
{
    /// <summary>
    /// Job status
    /// </summary>
    /// <remarks>
    /// Tells the state of the job.
    /// </remarks>
    public enum JobStatus
    {
        /// <summary>
        /// Values start at 1, so an unassigned JobStatus (0) is not RUNNING or any other state.
        /// </summary>
        RUNNING = 1,
        FAILED = 2,
        FINISHED = 3,
        JOB_ERROR = 4
    };

    /// <summary>
    /// File format
    /// </summary>
    public enum Format
    {
        /// <summary>
        /// Comma separated value
        /// </summary>
        CSV = 1,

        /// <summary>
        /// Column-based parquet data format
        /// https://parquet.apache.org/
        /// </summary>
        PARQUET = 2
    }
}
