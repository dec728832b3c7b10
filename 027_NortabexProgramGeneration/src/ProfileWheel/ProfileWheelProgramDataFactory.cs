/*
 * Assembles the program data objects for the four profile wheel program kinds: single and double
 * dresser contour parallel, and single and double dresser roughing. Each method takes the program
 * name from the technology data, the NC comment from the program status and the tool centre point
 * from the primary tool, then passes these to the matching program data constructor with the curve
 * data, NC code and view perspective. The contour parallel methods also build additional profile
 * data from the curve builder. Only the double dresser roughing method builds its animation graphs
 * itself, through the injected animation factory; the other three receive ready-made graphs from
 * the caller.
 */
using System.Linq;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.ProgramGeneration.Animation;
using Nortabex.ProgramGeneration.Common;
using Nortabex.ProgramGeneration.Common.Data;
using Nortabex.ProgramGeneration.Data;

namespace Nortabex.ProgramGeneration.ProfileWheel
{
    public class ProfileWheelProgramDataFactory : IProfileWheelProgramDataFactory
    {
        /// <summary>
        /// The injected animation factory is read only by
        /// CreateProfileWheelDoubleDresserRoughingProgramData.
        /// </summary>
        public ProfileWheelProgramDataFactory(IAnimationToolDisplayableCollectionFactory animationToolDisplayableCollectionFactory)
        {
            AnimationToolDisplayableCollectionFactory = animationToolDisplayableCollectionFactory;
        }

        private IAnimationToolDisplayableCollectionFactory AnimationToolDisplayableCollectionFactory { get; }

        public ProfileWheelProgramData CreateProfileWheelProgramData(IProgramCurveData programCurveData,
            BLACKCAMSolution.Common.Programs.Technologies.ProfileWheelContourParallelTechnologyData singleDresserContourParallelTechnologyData,
            Visualization.Common.SpatialDiagramPerspective spatialDiagramPerspective,
            BLACKCAMSolution.Common.Programs.IProgramStatus programStatus, ProfileWheelProgramCurveDataBuilder builder, string ncCode,
            AnimationGraphsProfileWheel animationGraphsProfileWheel)
        {
            // The primary tool centre point is read once, here, and captured by the local function
            // below, which builds a new Point from its X and Y.
            IPoint2D tcp = singleDresserContourParallelTechnologyData.ToolContainer.PrimaryTool.Tcp;

            // Runs once, when the constructor arguments below are evaluated. ToList materializes
            // the profile curves at that moment. The contact change data is taken from the builder
            // as it stands after curve generation.
            AdditionalProfileProgramData AdditionalProgramDataCreator()
            {
                return new AdditionalProfileProgramData
                {
                    ToolTcp = new Point(tcp.X, tcp.Y),
                    ProfileCurves = programCurveData.Profile.ToList(),
                    CurveContactChangeDatas = builder.CurveContactChangeDatas,
                    ContactGeometry = singleDresserContourParallelTechnologyData.ToolContainer.PrimaryTool.ContactGeometry
                };
            }

            // This constructor takes the animation graphs before the curve data, while the double
            // dresser constructor further down takes them after it.
            return new ProfileWheelProgramData(singleDresserContourParallelTechnologyData.ProgramName, ncCode, programStatus.NcCodeComment,
                animationGraphsProfileWheel,
                programCurveData, AdditionalProgramDataCreator(), spatialDiagramPerspective);
        }

        public ProfileWheelDoubleDresserProgramData CreateProfileWheelDoubleDresserProgramData(IProgramCurveData programCurveData,
            BLACKCAMSolution.Common.ProfileWheelContourParallelDoubleDresserTechnologyData contourParallelTechnologyData,
            Visualization.Common.SpatialDiagramPerspective spatialDiagramPerspective,
            BLACKCAMSolution.Common.Programs.IProgramStatus programStatus,
            ProfileWheelProgramCurveDataBuilder builder,
            string ncCode, AnimationGraphsProfileWheelDoubleDresser animationGraphsProfileWheelDoubleDresser)
        {
            IPoint2D tcp = contourParallelTechnologyData.ToolContainer.PrimaryTool.Tcp;

            AdditionalProfileProgramData CreateAdditionalProgramData()
            {
                // The optimized double dresser builder yields the derived additional data type,
                // which carries the separated double dresser profiling data instead of the contact
                // change data. Any other builder falls through to the plain additional data, which
                // has the same fields as in the single dresser method.
                if (builder is OptimizedProfileWheelDoubleDresserProgramCurveDataBuilder doubleDresserBuilder)
                {
                    return new AdditionalDoubleDresserProfileProgramData
                    {
                        ToolTcp = new Point(tcp.X, tcp.Y),
                        ContactGeometry = contourParallelTechnologyData.ToolContainer.PrimaryTool.ContactGeometry,
                        ProfileCurves = programCurveData.Profile.ToList(),
                        SeparatedDoubleDresserProfilingData = doubleDresserBuilder.SeparatedDoubleDresserProfilingData
                    };
                }

                return new AdditionalProfileProgramData
                {
                    ToolTcp = new Point(tcp.X, tcp.Y),
                    ContactGeometry = contourParallelTechnologyData.ToolContainer.PrimaryTool.ContactGeometry,
                    ProfileCurves = programCurveData.Profile.ToList(),
                    CurveContactChangeDatas = builder.CurveContactChangeDatas
                };
            }

            return new ProfileWheelDoubleDresserProgramData(contourParallelTechnologyData.ProgramName, ncCode, programStatus.NcCodeComment,
                programCurveData, animationGraphsProfileWheelDoubleDresser,
                CreateAdditionalProgramData(),
                spatialDiagramPerspective);
        }

        public ProfileWheelRoughingProgramData CreateProfileWheelRoughingProgramData(IProgramCurveDataRoughing programCurveData,
            BLACKCAMSolution.Common.Programs.Technologies.ProfileWheelRoughingTechnologyData singleDresserTechnologyData, Visualization.Common.SpatialDiagramPerspective spatialDiagramPerspective,
            BLACKCAMSolution.Common.Programs.IProgramStatus programStatus, string ncCode, AnimationGraphsRoughingWheel animationGraphsRoughingWheel)
        {
            // Roughing data carries only the tool centre point and no additional profile data. The
            // Point is constructed directly from the IPoint2D instead of from separate
            // coordinates.
            Point toolTcp = new Point(singleDresserTechnologyData.ToolContainer.PrimaryTool.Tcp);
            return new ProfileWheelRoughingProgramData(singleDresserTechnologyData.ProgramName, ncCode, programStatus.NcCodeComment, toolTcp, programCurveData,
                spatialDiagramPerspective, animationGraphsRoughingWheel);
        }

        public ProfileWheelRoughingDoubleDresserProgramData CreateProfileWheelDoubleDresserRoughingProgramData(IProgramCurveDataRoughing programCurveData,
            BLACKCAMSolution.Common.Programs.Technologies.ProfileWheelRoughingDoubleDresserTechnologyData technologyData,
            Visualization.Common.SpatialDiagramPerspective spatialDiagramPerspective, IRoughingCurves roughingCurves,
            BLACKCAMSolution.Common.PanelItemCollections.IEdgedWheelPanelItemCollection grindingWheel, IVector translationVector,
            BLACKCAMSolution.Common.Programs.IProgramStatus programStatus, string ncCode)
        {
            Point toolTcp = new Point(technologyData.ToolContainer.PrimaryTool.Tcp);
            // The double dresser roughing data also needs the secondary tool's centre point, which
            // is passed as the last constructor argument.
            Point toolTcpSecondary = new Point(technologyData.ToolContainer.SecondaryTool.Tcp);

            // The animation graphs are derived here from the roughing curve data, the technology
            // data, the grinding wheel and the translation vector, so callers do not pass them in
            // for this kind.
            AnimationGraphsRoughingWheelDoubleDresser animationGraphsRoughingWheelDoubleDresser = AnimationToolDisplayableCollectionFactory
                .CreateAnimationDisplayableCollectionProfileWheelDoubleDresserRoughing(programCurveData, technologyData, grindingWheel,
                    translationVector);

            return new ProfileWheelRoughingDoubleDresserProgramData(technologyData.ProgramName, ncCode, programStatus.NcCodeComment, toolTcp,
                programCurveData,
                spatialDiagramPerspective, animationGraphsRoughingWheelDoubleDresser, toolTcpSecondary);
        }
    }
}
