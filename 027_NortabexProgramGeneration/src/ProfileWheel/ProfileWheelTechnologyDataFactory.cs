/*
 * Builds profile wheel technology data from the current wheel, technology and dresser panel
 * settings. A creation call fetches the dresser settings fresh through a delegate and builds the
 * grinding wheel. It re-sorts the profile as an open contour and derives its course, then decides
 * whether the control performs tool radius correction. A double dresser collection is handed to a
 * helper; any other collection yields single dresser contour parallel data. The wheel's left-edge
 * flag is stored in a property by the public method and read by the helper, so the helper depends
 * on being called from there.
 */
using System;
using System.Linq;
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.BLACKCAMSolution.Common.Factories;
using Nortabex.BLACKCAMSolution.Common.Programs;
using Nortabex.BLACKCAMSolution.Common.Programs.Technologies;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Geometry.Tools.Converting;
using Nortabex.Geometry.Tools.Profiling;
using Nortabex.Geometry.Tools.Profiling.DataClasses;
using Nortabex.Geometry.Tools.Profiling.Interfaces;

namespace Nortabex.ProgramGeneration.ProfileWheel
{
    using ContourCourse = Nortabex.Geometry.Tools.Profiling.DataClasses.ContourCourse;

    public class ProfileWheelTechnologyDataFactory : IProfileWheelTechnologyDataFactory
    {
        public ProfileWheelTechnologyDataFactory(BLACKCAMSolution.Common.PanelItemCollections.IEdgedWheelPanelItemCollection wheelPanelItemCollection,
            BLACKCAMSolution.Common.PanelItemCollections.IWheelTechnologyPanelItemCollection technologyPanelItemCollection,
            Func<BLACKCAMSolution.Common.PanelItemCollections.IDresserPanelItemCollection> dresserItemsUpdater,
            IProfilingToolFactory profilingToolFactory, IGrindingWheelFactory grindingWheelFactory)
        {
            WheelPanelItemCollection = wheelPanelItemCollection;
            TechnologyPanelItemCollection = technologyPanelItemCollection;
            DresserItemsUpdater = dresserItemsUpdater;
            ProfilingToolFactory = profilingToolFactory;
            GrindingWheelFactory = grindingWheelFactory;
        }

        private IGrindingWheelFactory GrindingWheelFactory { get; }

        private IProfilingToolFactory ProfilingToolFactory { get; }

        private BLACKCAMSolution.Common.PanelItemCollections.IEdgedWheelPanelItemCollection WheelPanelItemCollection { get; }

        private BLACKCAMSolution.Common.PanelItemCollections.IWheelTechnologyPanelItemCollection TechnologyPanelItemCollection { get; }
        /// <summary>
        /// The delegate is invoked on every creation call, so each call uses the dresser collection
        /// current at that time.
        /// </summary>
        public Func<BLACKCAMSolution.Common.PanelItemCollections.IDresserPanelItemCollection> DresserItemsUpdater { get; }

        /// <summary>
        /// Set from the wheel in CreateProfileWheelTechnologyData and read by both technology data
        /// constructors.
        /// </summary>
        private bool IsToolOriginOnLeftSide { get; set; }

        public ProfileWheelTechnologyDataBase CreateProfileWheelTechnologyData(IInputCurves sortedProfileCurves,
            IProjectSettings projectSettings, bool fromLeftToRight)
        {
            BLACKCAMSolution.Common.PanelItemCollections.IDresserPanelItemCollection dresserPanelItemCollection = DresserItemsUpdater();

            IGrindingWheelContainer wheelContainer = GrindingWheelFactory.CreateWheel(WheelPanelItemCollection);
            IsToolOriginOnLeftSide = wheelContainer.IsLeftEdge;

            // The curves are re-sorted as an open contour, and only results that are IContourCurve
            // are kept. Reassigning the parameter leaves the caller's object unchanged.
            SortCurves sortCurvesEval = new SortCurves(sortedProfileCurves.Curves, TypeOfContour.Open, null);
            sortedProfileCurves = new InputCurves(sortCurvesEval.SortedCurves.OfType<IContourCurve>().ToList());
            ContourCourse profileCourse = ContourCourseTools.GetProfileCourse(sortedProfileCurves.Curves.ToList());

            // The radius correction decision needs the course from the sorted curves and the wheel
            // edge. It is evaluated before the dresser type is checked.
            bool isToolRadiusCorrection = IsToolRadiusCorrection(dresserPanelItemCollection, profileCourse, wheelContainer);

            // A double dresser collection leaves the single dresser path here.
            if (dresserPanelItemCollection is BLACKCAMSolution.Common.IDoubleDresserPanelItemCollection doubleDressers)
            {
                return CreateProfileWheelDoubleDresserTechnologyData(doubleDressers, fromLeftToRight);
            }

            SingleDresser singleDresser = new SingleDresser(ProfilingToolFactory.CreateProfilingTool(wheelContainer.IsLeftEdge,
                isToolRadiusCorrection, dresserPanelItemCollection));
            // SafetyXPosition is passed negated. When radius correction is on, the offset is left
            // to the control; otherwise it is computed in the program.
            return new ProfileWheelContourParallelTechnologyData(TechnologyPanelItemCollection.OvertravelLeft.CurrentValue,
                TechnologyPanelItemCollection.OvertravelRight.CurrentValue, -TechnologyPanelItemCollection.SafetyXPosition, TechnologyPanelItemCollection.Feed.CurrentValue,
                fromLeftToRight, IsToolOriginOnLeftSide,
                wheelContainer.GrindingWheel.XWidth, singleDresser, TechnologyPanelItemCollection.IsRelativeProgram.CurrentValue, TechnologyPanelItemCollection.GetProgramName(),
                wheelContainer, isToolRadiusCorrection ? OffsetTechnology.Control : OffsetTechnology.CalculatedInBlackCam, GetConverterSpline());
        }

        private BLACKCAMSolution.Common.IConverterSplines GetConverterSpline()
        {
            // Evaluates to 0.0002 in the geometry's length unit. Each call returns a new
            // converter.
            double converterTolerance = 0.2 / 1000.0;
            return new ConverterSplineToArcsAndLines(converterTolerance);
        }

        private ProfileWheelContourParallelDoubleDresserTechnologyData CreateProfileWheelDoubleDresserTechnologyData(
            BLACKCAMSolution.Common.IDoubleDresserPanelItemCollection itemCollection, bool fromLeftToRight)
        {
            // Builds a second wheel container from the same panel items, separate from the one
            // built by the caller.
            IGrindingWheelContainer wheelContainer = GrindingWheelFactory.CreateWheel(WheelPanelItemCollection);
            var doubleDresser = ProfilingToolFactory.CreateDoubleDresser(itemCollection, wheelContainer.IsLeftEdge);
            // Unlike the single dresser data, this takes the double processing flag and no offset
            // technology argument.
            return new ProfileWheelContourParallelDoubleDresserTechnologyData(TechnologyPanelItemCollection.IsDoubleProcessing.CurrentValue,
                TechnologyPanelItemCollection.OvertravelLeft.CurrentValue, TechnologyPanelItemCollection.OvertravelRight.CurrentValue,
                -TechnologyPanelItemCollection.SafetyXPosition,
                TechnologyPanelItemCollection.Feed.CurrentValue, fromLeftToRight, IsToolOriginOnLeftSide, wheelContainer.GrindingWheel.XWidth,
                doubleDresser, TechnologyPanelItemCollection.IsRelativeProgram.CurrentValue, TechnologyPanelItemCollection.GetProgramName(),
                wheelContainer,GetConverterSpline());
        }

        /// <summary>
        /// Only a form dresser collection that is not shaped like a single dresser can return true.
        /// With downward dressing, true needs a course of Both, Rising on a right-edge wheel, or
        /// Falling on a left-edge wheel. Any other dressing direction mirrors the rising and
        /// falling cases. Example: a left-edge wheel with a Rising course gives false when dressing
        /// downwards and true otherwise.
        /// </summary>
        private static bool IsToolRadiusCorrection(BLACKCAMSolution.Common.PanelItemCollections.IDresserPanelItemCollection dresserItems,
            ContourCourse course, IGrindingWheelContainer wheel)
        {
            switch (dresserItems)
            {
                case BLACKCAMSolution.Common.PanelItemCollections.IFormDresserPanelItemCollection formDresserPanelItemCollection:
                    if (wheel.DressingDirection == DressingDirection.Downwards)
                    {
                        if (!IsFormDresserSingleDresser(formDresserPanelItemCollection) && ((course == ContourCourse.Both ||
                                                                                             (course == ContourCourse.Rising && !wheel.IsLeftEdge)) ||
                             (course == ContourCourse.Falling && wheel.IsLeftEdge)))
                        {
                            return true;
                        }

                        return false;
                    }

                    if (!IsFormDresserSingleDresser(formDresserPanelItemCollection) && ((course == ContourCourse.Both ||
                                                                                         (course == ContourCourse.Falling && !wheel.IsLeftEdge)) ||
                         (course == ContourCourse.Rising && wheel.IsLeftEdge)))
                    {
                        return true;
                    }

                    return false;
                // Any other dresser collection type never uses control radius correction.
                default:
                    break;
            }

            return false;

            // A form dresser counts as a single dresser when its flat width is within 1E-06 of
            // zero and its left and right radii differ by less than 1E-06. Example: flat width 0
            // and both radii 0.5 give true, so correction is off. A null collection gives false.
            bool IsFormDresserSingleDresser(BLACKCAMSolution.Common.PanelItemCollections.IFormDresserPanelItemCollection items)
            {
                if (items != null && Math.Abs(items.FlatWidth.CurrentValue) < 1E-06 &&
                    Math.Abs(items.RadiusLeft.CurrentValue - items.RadiusRight.CurrentValue) < 1E-06)
                {
                    return true;
                }


                return false;
            }
        }
    }
}
