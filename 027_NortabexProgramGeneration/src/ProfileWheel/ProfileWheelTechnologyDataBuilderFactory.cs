/*
 * Builds profile-wheel technology data from the wheel, technology and dresser panel items.
 * GenerateProgramCurveDataBuilder reads the current dresser list through a callback and checks
 * that the required slots are filled. It then creates the wheel, which sets the tool-origin side
 * read by every later step. Radius correction is decided from the profile course and dresser 0,
 * and one of three data variants is built. CreateDresser turns each dresser collection into a
 * profiling tool whose origin depends on the side and on correction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.BLACKCAMSolution.Common.PanelItemCollections;
using Nortabex.BLACKCAMSolution.Common.PanelItems;
using Nortabex.BLACKCAMSolution.Common.Programs;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Tools.Profiling;
using Nortabex.ProgramGeneration.TechnologyData;
using Nortabex.ToolCollection.TCGrinding.Tools.GrindingWheel;

namespace Nortabex.ProgramGeneration.ProfileWheel
{
    public class ProfileWheelTechnologyDataBuilderFactory : IProfileWheelTechnologyDataBuilderFactory
    {
        /// <summary>
        /// Thrown by GenerateProgramCurveDataBuilder when a dresser slot required by the current
        /// dressing mode is null.
        /// </summary>
        public class NoDresserDefinedException : Exception
        {
            public NoDresserDefinedException()
            {
            }
        }

        /// <summary>
        /// The dresser callback is stored rather than its result, so each generation reads the
        /// dresser list as it is at that moment.
        /// </summary>
        public ProfileWheelTechnologyDataBuilderFactory(IEdgedWheelPanelItemCollection wheelPanelItemCollection, IWheelTechnologyPanelItemCollection technologyPanelItemCollection, Func<List<IDresserPanelItemCollection>> dresserItemsUpdater, bool isFromLeftToRight)
        {
            WheelPanelItemCollection = wheelPanelItemCollection;
            TechnologyPanelItemCollection = technologyPanelItemCollection;
            DresserItemsUpdater = dresserItemsUpdater;
            IsFromLeftToRight = isFromLeftToRight;
        }

        private IEdgedWheelPanelItemCollection WheelPanelItemCollection { get; }

        private IWheelTechnologyPanelItemCollection TechnologyPanelItemCollection { get; }

        private Func<List<IDresserPanelItemCollection>> DresserItemsUpdater { get; }

        private bool IsFromLeftToRight { get; }

        /// <summary>
        /// Set anew by each GenerateProgramCurveDataBuilder call. The Create methods read it, so
        /// they depend on that call having run first.
        /// </summary>
        private GrindingWheel GrindingWheel { get; set; }

        /// <summary>
        /// The opposite of the wheel's LeftEdge flag. It chooses dresser origins, tool diameters
        /// and which double-dresser slot counts as left.
        /// </summary>
        private bool IsToolOriginOnLeftSide { get; set; }

        public IProfileWheelTechnologyData GenerateProgramCurveDataBuilder(IReadOnlyList<ICurve> sortedProfileCurves)
        {
            List<IDresserPanelItemCollection> dressers = DresserItemsUpdater.Invoke();

            // With double dressing on, slots 1 and 2 must both hold a dresser; slot 0 is still
            // read below by IsToolRadiusCorrection. Slot 0 must hold a dresser in either mode.
            // The list must hold at least three entries, or the indexing throws.
            if (dressers[0] == null ||
                TechnologyPanelItemCollection.DoubleDresser.CurrentValue && (dressers[1] == null || dressers[2] == null))
            {
                throw new NoDresserDefinedException();
            }

            GrindingWheel = WheelPanelItemCollection.CreateWheel();
            IsToolOriginOnLeftSide = !GrindingWheel.LeftEdge;

            // The course comes from the profile curves in their given order and only feeds the
            // radius-correction decision.
            ContourCourse profileCourse = ProgramGenerationTools.GetProfileCourse(sortedProfileCurves.ToList());

            // Correction is always decided from slot 0, even in double-dresser mode, where slots 1
            // and 2 supply the tools.
            bool isToolRadiusCorrection = IsToolRadiusCorrection(dressers[0], profileCourse);
            
            // Single dresser without correction goes to the control-unit variant, single dresser
            // with correction to the BLACKCAMSolution variant, and double dressing to the
            // double-dresser variant.
            if (!TechnologyPanelItemCollection.DoubleDresser.CurrentValue)
            {
                if (!isToolRadiusCorrection)
                {
                    return CreateProfileWheelTechnologyDataToolOffsetByControlUnit(dressers[0]);
                }

                return CreateProfileWheelTechnologyDataToolOffsetByBLACKCAMSolution(dressers[0]);
            }

            return CreateProfileWheelDoubleDresserTechnologyData(isToolRadiusCorrection, dressers[1], dressers[2]);
        }

        /// <summary>
        /// The dresser is built with correction on and radius 0. The safety X position is passed
        /// negated.
        /// </summary>
        private ProfileWheelTechnologyDataToolOffsetByBLACKCAMSolution CreateProfileWheelTechnologyDataToolOffsetByBLACKCAMSolution(IDresserPanelItemCollection dresser)
        {
            IProfilingToolBase dresserCollection = CreateDresser(IsToolOriginOnLeftSide, true, dresser, 0);

            return new ProfileWheelTechnologyDataToolOffsetByBLACKCAMSolution(TechnologyPanelItemCollection.OvertravelLeft.CurrentValue,
                                                                              TechnologyPanelItemCollection.OvertravelRight.CurrentValue,
                                                                              -TechnologyPanelItemCollection.SafetyXPosition,
                                                                              TechnologyPanelItemCollection.Feed.CurrentValue,
                                                                              IsFromLeftToRight,
                                                                              !IsToolOriginOnLeftSide,
                                                                              GrindingWheel.XWidth,
                                                                              dresserCollection);
        }

        /// <summary>
        /// Correction is off here, and the tool radius is passed separately as half the diameter
        /// read for the current origin side.
        /// </summary>
        private ProfileWheelTechnologyDataToolOffsetByControlUnit CreateProfileWheelTechnologyDataToolOffsetByControlUnit(IDresserPanelItemCollection items)
        {
            IProfilingToolBase dresserCollection = CreateDresser(IsToolOriginOnLeftSide, false, items, 0);

            return new ProfileWheelTechnologyDataToolOffsetByControlUnit(TechnologyPanelItemCollection.OvertravelLeft.CurrentValue,
                                                                         TechnologyPanelItemCollection.OvertravelRight.CurrentValue,
                                                                         -TechnologyPanelItemCollection.SafetyXPosition,
                                                                         TechnologyPanelItemCollection.Feed.CurrentValue,
                                                                         IsFromLeftToRight,
                                                                         !IsToolOriginOnLeftSide,
                                                                         items.GetToolDiameter(IsToolOriginOnLeftSide) / 2,
                                                                         GrindingWheel.XWidth,
                                                                         dresserCollection);
        }

        /// <summary>
        /// Slot 1 is the left dresser when the origin is on the right, and slot 2 when it is on the
        /// left. With origin on the right: radiusLeft is d1/2 and radiusRight is d2/2, and
        /// dresserLeft and dresserRight go in that order with indices 1 and 2. With origin on the
        /// left: radiusLeft is d2/2 and radiusRight is d1/2. In both cases slot 1 gets d1/2 and
        /// left-side origin, and slot 2 gets d2/2 and right-side origin. With origin on the left
        /// the two tools and indices are passed swapped (2, 1).
        /// </summary>
        private ProfileWheelTechnologyData CreateProfileWheelDoubleDresserTechnologyData(bool isToolRadiusCorrection,
                                                                                                   IDresserPanelItemCollection dresser1,
                                                                                                   IDresserPanelItemCollection dresser2)
        {
            int indexOfLeftDresserItemsCollection = !IsToolOriginOnLeftSide ? 1 : 2;

            double radiusLeft = indexOfLeftDresserItemsCollection == 1
                    ? dresser1.GetToolDiameter(true) / 2
                    : dresser2.GetToolDiameter(true) / 2;
            double radiusRight = indexOfLeftDresserItemsCollection == 1
                    ? dresser2.GetToolDiameter(true) / 2
                    : dresser1.GetToolDiameter(true) / 2;

            IProfilingToolBase dresserLeft = CreateDresser(true, isToolRadiusCorrection, dresser1, indexOfLeftDresserItemsCollection == 1 ? radiusLeft : radiusRight);
            IProfilingToolBase dresserRight = CreateDresser(false, isToolRadiusCorrection, dresser2, indexOfLeftDresserItemsCollection == 1 ? radiusRight : radiusLeft);

            return new ProfileWheelDoubleDresserTechnologyData(TechnologyPanelItemCollection.IsDoubleProcessing.CurrentValue,
                                                                         TechnologyPanelItemCollection.OvertravelLeft.CurrentValue,
                                                                         TechnologyPanelItemCollection.OvertravelRight.CurrentValue,
                                                                         -TechnologyPanelItemCollection.SafetyXPosition,
                                                                         TechnologyPanelItemCollection.Feed.CurrentValue,
                                                                         IsFromLeftToRight,
                                                                         !IsToolOriginOnLeftSide,
                                                                         GrindingWheel.XWidth,
                                                                         radiusLeft,
                                                                         radiusRight,
                                                                         indexOfLeftDresserItemsCollection == 1 ? dresserLeft : dresserRight,
                                                                         indexOfLeftDresserItemsCollection == 1 ? dresserRight : dresserLeft,
                                                                         indexOfLeftDresserItemsCollection,
                                                                         indexOfLeftDresserItemsCollection == 1 ? 2 : 1);
        }

        private bool IsToolRadiusCorrection(IDresserPanelItemCollection dresserPanelItemCollection, ContourCourse course)
        {
            // Only form dressers that are not plain single dressers, meaning they have a flat or
            // unequal radii, can need correction. Every other dresser returns false.
            if (dresserPanelItemCollection is IFormDresserPanelItemCollection formItemCollection)
            {
                if (!IsFormDresserSingleDresser(formItemCollection))
                {
                    // Both always needs correction, and Straight never does. Falling needs it only
                    // with the origin on the left, and Rising only with the origin on the right.
                    // For example, Rising with the origin on the left gives false.
                    return course == ContourCourse.Both ||
                            course == ContourCourse.Falling && IsToolOriginOnLeftSide ||
                            course == ContourCourse.Rising && !IsToolOriginOnLeftSide;
                }

                return false;
            }

            return false;
        }

        private static bool IsFormDresserSingleDresser(IFormDresserPanelItemCollection items)
        {
            // Both tests use a 1E-06 tolerance. For example, flat 0 and radii 2 and 2 count as
            // single, while flat 0.5 does not. A null collection is not single.
            if (items != null && Math.Abs(items.FlatWidth.CurrentValue) < 1E-06 &&
                Math.Abs(items.RadiusLeft.CurrentValue - items.RadiusRight.CurrentValue) < 1E-06)
            {
                return true;
            }

            return false;
        }

        private static IProfilingToolBase CreateDresser(bool isToolOriginOnLeftSide, bool isToolRadiusCorrection, IDresserPanelItemCollection items, double radius)
        {
            if (items is IFormDresserPanelItemCollection formDresserPanelItemCollection)
            {
                return isToolOriginOnLeftSide
                    ? CreateToolWithOriginOnLeftSide(formDresserPanelItemCollection)
                    : CreateToolWithOriginOnRightSide(formDresserPanelItemCollection);
            }

            // Collections that are not form dressers are expected to be single dressers; the as
            // cast gives null for any other type. The origin is zero, and radius is the only
            // parameter that changes the result.
            var singleItems = items as ISingleDresserPanelItemCollection;
            return new ProfilingToolBase(singleItems.GetGeometry(),
                                     new Point(0, 0, 0),
                                     true,
                                     radius);

            // With correction on, the origin sits at the left end. Without it, the origin is the
            // left radius centre. For example, left radius 1 gives (1, -1, 0).
            IProfilingToolBase CreateToolWithOriginOnLeftSide(IFormDresserPanelItemCollection formItems)
            {
                return new ProfilingToolBase(formItems.GetGeometry(),
                    isToolRadiusCorrection
                    ? new Point(0, 0, 0)
                    : new Point(formItems.RadiusLeft.CurrentValue, -formItems.RadiusLeft.CurrentValue, 0),
                    true,
                    radius);
            }

            IProfilingToolBase CreateToolWithOriginOnRightSide(IFormDresserPanelItemCollection formItems)
            {
                double radiusLeft = formItems.RadiusLeft.CurrentValue;
                double radiusRight = formItems.RadiusRight.CurrentValue;
                double flatWidth = formItems.FlatWidth.CurrentValue;

                // The origin lies at the right radius centre, or at the far right end when
                // correction is on. For example, left radius 1, flat 3 and right radius 2 give
                // (6, 0) with correction and (4, -2) without.
                return new ProfilingToolBase(formItems.GetGeometry(),
                    isToolRadiusCorrection
                    ? new Point(radiusLeft + flatWidth + radiusRight, 0, 0)
                    : new Point(radiusLeft + flatWidth, -radiusRight, 0),
                    true,
                    radius);
            }
        }
    }
}
