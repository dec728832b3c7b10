using gp;

namespace Nortabex.OCCTools
{
    /// <summary>
    /// Class to retrieve the program global calculation settings such as the global calculation tolerances.
    /// </summary>
    public class GlobalCalculationSettings
    {
        /// <summary>
        /// Single shared instance; Instance creates it on first read and returns the same object on
        /// every later read.
        /// </summary>
        private static GlobalCalculationSettings _instance;
        /// <summary>
        /// Never exposed and never modified in this class, so every property below returns the
        /// values set by the CalculationSettings constructor.
        /// </summary>
        private readonly CalculationSettings _calculationSettings;

        private GlobalCalculationSettings()
        {
            _calculationSettings = new CalculationSettings();
        }

        /// <summary>
        /// Gets the current instance of the program global calculation Settings.
        /// </summary>
        public static GlobalCalculationSettings Instance
        {
            get
            {
                // Created lazily, so no settings object exists until some caller first reads
                // Instance.
                if (_instance == null)
                {
                    _instance = new GlobalCalculationSettings();
                }
                return _instance;
            }
        }

        /// <summary>
        /// Quick access to current Tolerance.
        /// </summary>
        public double Tolerance
        {
            get { return _calculationSettings.Tolerance; }
        }

        /// <summary>
        /// Quick access to current GapTolerance.
        /// </summary>
        public double GapTolerance
        {
            get { return _calculationSettings.GapTolerance; }
        }

        /// <summary>
        /// Quick access to current ToleranceRadian.
        /// </summary>
        public double ToleranceRadian
        {
            get { return _calculationSettings.ToleranceRadian; }
        }

        /// <summary>
        /// Quick access to current MaximumSegmentHeight.
        /// </summary>
        public double MaximumSegmentHeight
        {
            get { return _calculationSettings.MaximumSegmentHeight; }
        }

        /// <summary>
        /// Quick access to current MaximumAngleVariation.
        /// </summary>
        public double MaximumAngleVariation
        {
            get { return _calculationSettings.MaximumAngleVariation; }
        }

        /// <summary>
        /// Quick access to current BoundaryAngleInnerCorner.
        /// </summary>
        public double BoundaryAngleInnerCorner
        {
            get { return _calculationSettings.BoundaryAngleInnerCorner; }
        }

        /// <summary>
        /// Quick access to current drawing gp_Pln.
        /// </summary>
        public gp_Pln Plane
        {
            get { return _calculationSettings.Plane; }
        }

        /// <summary>
        /// Quick access to current DrawingPlaneOrientation.
        /// </summary>
        public CalculationSettings.DrawingPlaneOrientation DrawingPlane
        {
            // Reads the orientation as initialised, which is XY, the first enum member.
            get { return _calculationSettings.DrawingPlane; }
        }
    }
}
