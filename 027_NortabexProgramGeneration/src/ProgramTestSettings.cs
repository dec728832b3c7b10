namespace Nortabex.ProgramGeneration
{
    /// <summary>
    /// A larger tolerance lets bigger deviations in NC curves and TCP tracks pass unnoticed.
    /// </summary>
    public static class ProgramTestSettings
    {
        /// <remarks>
        /// Be careful when adjusting these tolerances, they may cause hiding failing tests!
        /// </remarks>
        public static double NumericalControlCurveTolerance { get; } = 1.0e-8;
        /// <remarks>
        /// Be careful when adjusting these tolerances, they may cause hiding failing tests!
        /// </remarks>
        public static double TcpTrackTolerance { get; } = 1.0e-8;
    }
}
