/*
 * Lists Excel calculation modes using the same numbers as Excel's own calculation-mode constants.
 */
namespace SolverPlatform.Data {
    #region CExcelDataFrame
    #region Excel
    public enum XL_Calculation
    {
        Automatic = -4105,
        Manual = -4135,
        Semiautomatic = 2
    }
    #endregion
    #endregion
}
