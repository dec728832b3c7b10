using System;

using gp;

namespace Nortabex.OCCTools
{
    /// <summary>
    /// Class to store the program defined calculation settings such as the global calculation tolerances.
    /// </summary>
    public class CalculationSettings
    {
        #region enum DrawingPlaneOrientation

        /// <summary>
        /// Defines the orientation of the drawing plane.
        /// </summary>
        public enum DrawingPlaneOrientation
        {
            /// <summary>
            /// The drawing lies in the x/y plane.
            /// </summary>
            XY,
            /// <summary>
            /// The drawing lies in the z/x plane.
            /// </summary>
            ZX,
            /// <summary>
            /// No special orientation is present.
            /// </summary>
            None
        }

        #endregion

        /// <summary>
        /// Starts as XY, the first enum member, which matches the Plane assigned in the constructor
        /// without going through the setter.
        /// </summary>
        private DrawingPlaneOrientation _drawingPlane;
        /// <summary>
        /// Gets or sets the tolerance used in distance calculations.
        /// </summary>
        public double Tolerance { get; set; }

        /// <summary>
        /// Gets or sets the gap tolerance used in distance calculations.
        /// </summary>
        public double GapTolerance { get; set; }

        /// <summary>
        /// Gets or sets the tolerance in radians used in angle calculations.
        /// </summary>
        public double ToleranceRadian { get; set; }

        /// <summary>
        /// Gets or sets the maximum segment height needed for segmentation when calculation error areas.
        /// </summary>
        public double MaximumSegmentHeight { get; set; }

        /// <summary>
        /// Gets or sets the maximum angle variation needed for segmentation when calculation error areas.
        /// </summary>
        public double MaximumAngleVariation { get; set; }

        /// <summary>
        /// Gets or sets the minimum boundary angle factor for inner corners needed for 
        /// segmentation when calculating error areas.
        /// </summary>
        public double BoundaryAngleInnerCorner { get; set; }

        /// <summary>
        /// Gets or sets the gp_Pln defining the drawing plane.
        /// </summary>
        public gp_Pln Plane { get; set; }

        /// <summary>
        /// Initializes a new instance of the CalculationSetting class.
        /// </summary>
        public CalculationSettings()
        {
            Tolerance = 1e-6;
            GapTolerance = 1e-8;
            // 0.01 degrees in radians: 0.01 / 180 * π ≈ 1.745e-4.
            ToleranceRadian = 1e-2 / 180 * Math.PI;
            MaximumSegmentHeight = 1e-4;
            MaximumAngleVariation = 0.0018;
            // 0.1 degrees in radians: 0.1 / 180 * π ≈ 1.745e-3.
            BoundaryAngleInnerCorner = 1e-1 / 180 * Math.PI;
            // Same plane the XY orientation selects, so Plane and the default DrawingPlane agree
            // from the start.
            Plane = new gp_Pln(new gp_Pnt(0, 0, 0), new gp_Dir(0, 0, 1));
        }

        /// <summary>
        /// Gets or sets the drawing plane orientation to work on.
        /// </summary>
        public DrawingPlaneOrientation DrawingPlane
        {
            get { return _drawingPlane; }
            set
            {
                _drawingPlane = value;
                // Plane is replaced only for XY (normal along z) and ZX (normal along y), both
                // through the origin; assigning None keeps whatever Plane held before.
                if (_drawingPlane == DrawingPlaneOrientation.XY) Plane = new gp_Pln(new gp_Pnt(0, 0, 0), new gp_Dir(0, 0, 1));
                else if (_drawingPlane == DrawingPlaneOrientation.ZX) Plane = new gp_Pln(new gp_Pnt(0, 0, 0), new gp_Dir(0, 1, 0));
            }
        }
    }
}
