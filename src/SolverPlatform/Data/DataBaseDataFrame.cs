namespace SolverPlatform.Data {
    #region CDBDataFrame
    /// <summary>
    /// Specifies the type of database format.
    /// </summary>
    public enum DFDatabase_Type
    {
        /// <summary>
        /// Data frame contains data from an unknown source.
        /// @note This not expose a connection interface.
        /// </summary>
        Unknown = 0,
        /// <summary>
        /// Data frame contains data from an ORACLE database.
        /// </summary>
        Oracle = 1,
        /// <summary>
        /// Data frame contains data from a Microsoft SQL Server database.
        /// </summary>
        MSSQL = 2,
        /// <summary>
        /// Data frame contains data from a Microsoft ACCESS database.
        /// </summary>
        Access = 3
    }
    #endregion
}
