/*
 * Declares two enumerations, aggregation choices and forecast kinds, with each member given an
 * explicit integer value.
 */
namespace SolverPlatform.Forecasting {
    using SolverPlatform.Forecasting;

    #region CPsiForecast
    public enum ForecastAggr_Type
    {
        Average = 0,
        Sum = 1,
        Count = 2,
        CountA = 3,
        Min = 4,
        Max = 5,
        Median = 6,
    }

    public enum Forecast_Type
    {
        /// <summary>
        /// None is zero, so an unassigned Forecast_Type field defaults to None.
        /// </summary>
        None = 0,
        Linear = 1,
        ETS = 2,
    };
    #endregion
}
