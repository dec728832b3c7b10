namespace Nortabex.BLACKCAMSolution.Common.Protocols
{
    /// <summary>
    /// Provides members for an analysis protocol.
    /// </summary>
    public interface INumericalAnalysisProtocol : IAnalysisProtocol
    {
        /// <summary>
        /// Calculates and upgrades the analysis protocol.
        /// Please name a value for the number of points you want to calculate.
        /// </summary>
        /// <param name="numberOfPoints">The number of points of the profile.</param>
        /// <param name="updatePlotCurves">Update the curves which are shown in the plot otherwise only the numeric information is updated.</param>
        /// <param name="rotationDegree">The rotation angle in degree.</param>
        void CalculateError(int numberOfPoints, bool updatePlotCurves, double rotationDegree);

        /// <summary>
        /// Updates the curves which are shown in the plot.
        /// </summary>
        void UpdatePlotCurves();

        /// <summary>
        /// Updates the new machine setup coordinate system.
        /// </summary>
        /// <param name="withMachineSetup">Updates the new machine setup. Otherwise updates all objects in the plot.</param>
        void Update(bool withMachineSetup);
    }
}
