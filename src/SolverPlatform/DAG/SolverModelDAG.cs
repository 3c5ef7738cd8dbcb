/*
 * Defines calculation status codes: zero means complete, negatives mark not-run and license
 * states, and positives mark failures.
 */
namespace SolverPlatform.DAG {
    using System;

    #region CInputParameter
    public enum Calc_Status
    {
        NotExecuted = -10,
        Complete = 0,
        Lic_Problem = -1,
        User_Abort = 6,
        Memory_Dearth = 11,
        Interpret_Err = 12,
        Exception = 999,
        Custom_Base = 1000
    }
    #endregion
}
