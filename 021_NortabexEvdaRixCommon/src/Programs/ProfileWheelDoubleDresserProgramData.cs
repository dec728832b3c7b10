using Nortabex.Geometry.Common;
using Nortabex.Visualization.Common;
using Nortabex.Visualization.Common.Animation;
using System.Collections.Generic;

namespace Nortabex.EvdaRix.Common.Programs
{
    /// <summary>
    /// Represents the data for a profile-wheel program.
    /// </summary>
    /// <seealso cref="ProfileProgramData" />
    public class ProfileWheelDoubleDresserProgramData : ProfileProgramData
    {
        /// <summary>
        /// The displayable collection must not be null, because its ContourGraphs are read before
        /// the body runs to fill the base class. The contour type is always Wheel.
        /// </summary>
        public ProfileWheelDoubleDresserProgramData(string programName, string ncCode, string ncCodeComment, IPoint toolTcp, IAnimationDisplayableCollectionProfileWheelDoubleDresser displayableCollection, IProgramCurveData programCurveData, List<ICurve> cuttingGeometry, SpatialDiagramPerspective spatialDiagramPerspective)
            : base(TypeOfContour.Wheel, programName, ncCode, ncCodeComment, programCurveData, cuttingGeometry, toolTcp, displayableCollection.ContourGraphs, spatialDiagramPerspective)
        {
            DisplayableCollection = displayableCollection;
        }

        /// <summary>
        /// Gets the displayable collection which defines the content of the animation view.
        /// </summary>
        /// <value>
        /// The displayable collection.
        /// </value>
        public IAnimationDisplayableCollectionProfileWheelDoubleDresser DisplayableCollection { get; }
    }
}
