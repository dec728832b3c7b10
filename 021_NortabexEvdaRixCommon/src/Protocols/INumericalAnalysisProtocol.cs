namespace Nortabex.EvdaRix.Common.Protocols
{
    /// <summary>
    /// Analysis protocol for a numerical (NC) path.
    /// </summary>
    public interface INumericalAnalysisProtocol : IAnalysisProtocol
    {
        /// <summary>
        /// Updates the protocol.
        /// </summary>
        /// <param name="withMachineSetup">If true update is not only calculated in program space 
        /// but also taking into account the machine setup.</param>
        void Update(bool withMachineSetup);
        /// <summary>
        /// Calculates the error of the analysis.
        /// </summary>
        /// <param name="numberOfPoints">Number of points.</param>
        /// <param name="updatePlotCurves">If set to <c>true</c> update PlotCurves.</param>
        /// <param name="rotationDegree">The rotation degree.</param>
        void CalculateError(int numberOfPoints, bool updatePlotCurves, double rotationDegree);
        /// <summary>
        /// Updates the plot curves.
        /// </summary>
        void UpdatePlotCurves();
    }
}
