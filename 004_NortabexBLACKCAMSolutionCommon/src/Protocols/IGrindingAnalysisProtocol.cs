namespace Nortabex.BLACKCAMSolution.Common.Protocols
{
    /// <summary>
    /// Provides functions used to analyze the grinding.
    /// </summary>
    public interface IGrindingAnalysisProtocol : IAnalysisProtocol
    {
        /// <summary>
        /// Calculates and upgrades the grinding protocol.
        /// Please name a value for the number of points you want to calculate.
        /// Please name also a value for the degree of rotation you want to calculate.
        /// </summary>
        /// <param name="numberOfPoints">The number of points of the profile.</param>
        /// <param name="updatePlotCurves">Update the curves which are in the plot otherwise only the numeric information is updated.</param>
        /// <param name="rotationDegree">The rotation angle in degree.</param>
        void CalculateError(int numberOfPoints, bool updatePlotCurves, double rotationDegree);

        /// <summary>
        /// Updates the plot.
        /// </summary>
        void UpdatePlotCurves();

        /// <summary>
        /// Updates all curves of a tangentialGrindingAnalysis.
        /// </summary>
        /// <param name="withMachineSetup">Update only the new machine setup coordinate system.</param>
        void Update(bool withMachineSetup);
    }
}
