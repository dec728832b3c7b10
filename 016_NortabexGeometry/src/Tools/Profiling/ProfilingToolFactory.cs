/*
 * Builds profiling tool objects from panel item collections. The runtime type of the collection
 * chooses between a single-radius tool and a form dresser tool, and the public method called
 * chooses the contour-parallel or roughing variant. Every path asks the injected frame builder
 * factory for a frame builder, always passing 50. It then takes contact and cutting frame curves
 * from that builder, reverses both when the orientation is not upwards, and hands them to a
 * ProfilingTool or FormDresserTool with an offset point. Double dresser methods build two single
 * tools from a left and a right frame builder and join them through the double dresser factory.
 */
using Nortabex.Geometry.Core.Classes;
using System;
using Nortabex.Geometry.Tools.Profiling.Interfaces;
using Nortabex.Geometry.Common;
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.BLACKCAMSolution.Common.PanelItemCollections;
using Nortabex.BLACKCAMSolution.Common.PanelItems;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.BLACKCAMSolution.Common.Factories;

namespace Nortabex.Geometry.Tools.Profiling
{
    /// <summary>
    /// Holds no state beyond the two factories set in the constructor, so calls need no particular
    /// order, and each call asks the factories again for frame builders.
    /// </summary>
    public class ProfilingToolFactory : IProfilingToolFactory
    {
        /// <summary>
        /// Both factories are stored as given with no null check, so a null factory only fails when
        /// a Create method first uses it.
        /// </summary>
        public ProfilingToolFactory(IDoubleDresserFactory doubleDresserFactory, IFrameBuilderFactory frameBuilderFactory)
        {
            DoubleDresserFactory = doubleDresserFactory;
            FrameBuilderFactory = frameBuilderFactory;
        }

        private IDoubleDresserFactory DoubleDresserFactory { get; }

        private IFrameBuilderFactory FrameBuilderFactory { get; }

        /// <summary>
        /// Builds two roughing single dressers from the Dresser1 and Dresser2 values and joins
        /// them. The left tool always gets a left-edge offset and the right tool a right-edge
        /// offset whatever isWheelLeftEdge says; that flag only reaches the double dresser factory.
        /// </summary>
        public IDoubleDresser CreateDoubleDresserForRoughing(IDoubleDresserPanelItemCollection items, bool isWheelLeftEdge)
        {
            // Tuple order matters: the first builder feeds the Dresser1 tool and the second feeds
            // the Dresser2 tool.
            var (leftFrameBuilder, rightFrameBuilder) = this.FrameBuilderFactory.CreateDoubleDresser(items, 50);

            // Both halves read the one Orientation value, so they are reversed together or not at
            // all.
            var toolLeft = this.CreateRoughingSingleDresser(items.RadiusDresser1.CurrentValue, leftFrameBuilder,
                true, items.AngleDresser1.CurrentValue, (DressingDirection)items.Orientation.CurrentValue);

            var toolRight = this.CreateRoughingSingleDresser(items.RadiusDresser2.CurrentValue, rightFrameBuilder,
                false, items.AngleDresser2.CurrentValue, (DressingDirection)items.Orientation.CurrentValue);

            return DoubleDresserFactory.CreateDoubleDresser(items, isWheelLeftEdge, toolLeft, toolRight);
        }

        /// <summary>
        /// Contour-parallel counterpart of CreateDoubleDresserForRoughing with the same
        /// Dresser1-left, Dresser2-right pairing, but the halves use parallel-dressing contact
        /// curves and a zero offset, so no edge flag is passed to them.
        /// </summary>
        public IDoubleDresser CreateDoubleDresser(IDoubleDresserPanelItemCollection items, bool isWheelLeftEdge)
        {
            var (leftFrameBuilder, rightFrameBuilder) = this.FrameBuilderFactory.CreateDoubleDresser(items, 50);

            var toolLeft = this.CreateContourParallelSingleDresser(items.RadiusDresser1.CurrentValue, leftFrameBuilder,
                 items.AngleDresser1.CurrentValue, (DressingDirection)items.Orientation.CurrentValue);

            var toolRight = this.CreateContourParallelSingleDresser(items.RadiusDresser2.CurrentValue, rightFrameBuilder,
                items.AngleDresser2.CurrentValue, (DressingDirection)items.Orientation.CurrentValue);

            return DoubleDresserFactory.CreateDoubleDresser(items, isWheelLeftEdge, toolLeft, toolRight);
        }

        /// <summary>
        /// Dispatches on the runtime type of items. A collection implementing the single dresser
        /// interface takes the first branch even if it also implements the form dresser interface;
        /// any other type throws NotImplementedException.
        /// </summary>
        public IProfilingTool CreateProfilingToolForRoughing(IDresserPanelItemCollection items, bool isLeftSideWheel)
        {
            if (items is ISingleDresserPanelItemCollection singleDresserPanelItemCollection)
            {
                // For single dressers isLeftSideWheel only sets the sign of the x offset; for form
                // dressers it picks which helper runs.
                var frameBuilder = FrameBuilderFactory.CreateDresser(singleDresserPanelItemCollection, 50);

                return CreateRoughingSingleDresser(singleDresserPanelItemCollection.Radius.CurrentValue, frameBuilder, isLeftSideWheel, singleDresserPanelItemCollection.Angle.CurrentValue, (DressingDirection)items.Orientation.CurrentValue);
            }
            else if (items is IFormDresserPanelItemCollection formDresserPanelItemCollection)
            {
                // The test is negated, so false selects the right-wheel helper.
                if (!isLeftSideWheel)
                {
                    return CreateRoughingFormDresserRightWheel(formDresserPanelItemCollection);
                }
                else
                {
                    return CreateRoughingFormDresserLeftWheel(formDresserPanelItemCollection);
                }
            }
            else
            {
                throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Same dispatch as CreateProfilingToolForRoughing but for contour-parallel dressing.
        /// isToolRadiusCorrection only affects the form-dresser branches, where it changes the
        /// offset point.
        /// </summary>
        public IProfilingTool CreateProfilingTool(bool isLeftSideWheel, bool isToolRadiusCorrection, IDresserPanelItemCollection items)
        {
            if (items is ISingleDresserPanelItemCollection singleDresserPanelItemCollection)
            {
                // Here the collection is passed as IDresserPanelItemCollection, while the roughing
                // method passes the cast single dresser collection; both refer to the same object.
                var frameBuilder = FrameBuilderFactory.CreateDresser(items, 50);

                return CreateContourParallelSingleDresser(singleDresserPanelItemCollection.Radius.CurrentValue, frameBuilder, singleDresserPanelItemCollection.Angle.CurrentValue, (DressingDirection)items.Orientation.CurrentValue);
            }
            else if (items is IFormDresserPanelItemCollection formDresserPanelItemCollection)
            {
                if (!isLeftSideWheel)
                {
                    return CreateContourParallelFormDresserWheelRight(isToolRadiusCorrection, formDresserPanelItemCollection);
                }
                else
                {
                    return CreateContourParallelFormDresserWheelLeft(isToolRadiusCorrection, formDresserPanelItemCollection);
                }
            }
            else
            {
                throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Contour-parallel form dresser for the left wheel side; the offset point depends on both
        /// the orientation and the radius-correction flag.
        /// </summary>
        private IProfilingTool CreateContourParallelFormDresserWheelLeft(bool isToolRadiusCorrection, IFormDresserPanelItemCollection items)
        {
            var frameBuilder = FrameBuilderFactory.CreateDresser(items, 50);

            // Orientation is compared to UpwardsDownwardsDirection here rather than cast to
            // DressingDirection as in the single dresser helpers; any value other than Upwards
            // counts as below center.
            var isAboveCenter = items.Orientation.CurrentValue == UpwardsDownwardsDirection.Upwards;

            // Both curve lists come from the same builder and are reversed together below, which
            // keeps them running in the same direction.
            var contactFrameList = frameBuilder.GetContactFrameCurvesForParallelDressing();
            var cuttingFrameList = frameBuilder.GetCuttingFrameCurves();

            // The right radius is the one that shifts the offset point whenever radius correction
            // is off.
            var rightRadius = items.RadiusRight.CurrentValue;

            // With RadiusLeft 2, FlatWidth 5, RadiusRight 3: upwards with correction gives (10, 0,
            // 0), upwards without gives (7, -3, 0), downwards with correction gives the origin,
            // downwards without gives (-3, 3, 0).
            var frameTransformation = isAboveCenter
                                          ? isToolRadiusCorrection
                                                ? new Point(
                                                            items.RadiusLeft.CurrentValue
                                                            + items.FlatWidth.CurrentValue + rightRadius,
                                                            0,
                                                            0)
                                                : new Point(
                                                            items.RadiusLeft.CurrentValue
                                                            + items.FlatWidth.CurrentValue,
                                                            -rightRadius,
                                                            0)
                                          : isToolRadiusCorrection
                                                ? new Point(0, 0, 0)
                                                : new Point(-rightRadius, rightRadius, 0);

            // ReverseDirection returns a result that replaces each list, so the reversed curves
            // are what the tool receives.
            if (!isAboveCenter)
            {
                contactFrameList = contactFrameList.ReverseDirection();
                cuttingFrameList = cuttingFrameList.ReverseDirection();
            }

            // true marks the left-wheel variant; RadiusRight is passed a second time after
            // FlatWidth, matching the radius used in the offset above, and the last argument is
            // fixed at 0.
            return new FormDresserTool(
                                       contactFrameList,
                                       cuttingFrameList,
                                       frameTransformation,
                                       isAboveCenter,
                                       true,
                                       items.RadiusLeft.CurrentValue,
                                       items.RadiusRight.CurrentValue,
                                       items.FlatWidth.CurrentValue,
                                       items.RadiusRight.CurrentValue,
                                       0);
        }

        /// <summary>
        /// Mirror of the left-wheel helper: the offset roles of the two orientations swap and the
        /// left radius takes the place of the right one.
        /// </summary>
        private IProfilingTool CreateContourParallelFormDresserWheelRight(bool isToolRadiusCorrection, IFormDresserPanelItemCollection items)
        {
            var frameBuilder = FrameBuilderFactory.CreateDresser(items, 50);

            var isAboveCenter = items.Orientation.CurrentValue == UpwardsDownwardsDirection.Upwards;

            var contactFrameList = frameBuilder.GetContactFrameCurvesForParallelDressing();
            var cuttingFrameList = frameBuilder.GetCuttingFrameCurves();

            var leftRadius = items.RadiusLeft.CurrentValue;

            // With RadiusLeft 2, FlatWidth 5, RadiusRight 3: upwards with correction gives the
            // origin, upwards without gives (2, -2, 0), downwards with correction gives (-10, 0,
            // 0), downwards without gives (-8, 2, 0).
            var frameTransformation = isAboveCenter
                                          ? isToolRadiusCorrection
                                                ? new Point(0, 0, 0)
                                                : new Point(leftRadius, -leftRadius, 0)
                                          : isToolRadiusCorrection
                                              ? new Point(
                                                          -leftRadius - items.FlatWidth.CurrentValue
                                                          - items.RadiusRight.CurrentValue,
                                                          0,
                                                          0)
                                              : new Point(
                                                          -items.FlatWidth.CurrentValue
                                                          - items.RadiusRight.CurrentValue,
                                                          leftRadius,
                                                          0);

            if (!isAboveCenter)
            {
                contactFrameList = contactFrameList.ReverseDirection();
                cuttingFrameList = cuttingFrameList.ReverseDirection();
            }

            // false marks the right-wheel variant, and RadiusLeft is the repeated radius, as in
            // the offset above.
            return new FormDresserTool(
                                       contactFrameList,
                                       cuttingFrameList,
                                       frameTransformation,
                                       isAboveCenter,
                                       false,
                                       items.RadiusLeft.CurrentValue,
                                       items.RadiusRight.CurrentValue,
                                       items.FlatWidth.CurrentValue,
                                       items.RadiusLeft.CurrentValue,
                                       0);
        }

        /// <summary>
        /// Roughing form dresser for the left wheel: it uses roughing contact curves and has no
        /// radius-correction flag, so the offset is only an x shift.
        /// </summary>
        private IProfilingTool CreateRoughingFormDresserLeftWheel(IFormDresserPanelItemCollection items)
        {
            var frameBuilder = FrameBuilderFactory.CreateDresser(items, 50);

            var isAboveCenter = items.Orientation.CurrentValue == UpwardsDownwardsDirection.Upwards;

            var contactFrameList = frameBuilder.GetContactFrameCurvesForRoughing();
            var cuttingFrameList = frameBuilder.GetCuttingFrameCurves();

            // Upwards shifts x by RadiusLeft + FlatWidth + RadiusRight, for example 2 + 5 + 3 =
            // 10; downwards keeps the origin.
            var frameTransformation = new Point(
                                                isAboveCenter
                                                    ? items.RadiusLeft.CurrentValue + items.FlatWidth.CurrentValue
                                                      + items.RadiusRight.CurrentValue
                                                    : 0,
                                                0,
                                                0);

            if (!isAboveCenter)
            {
                contactFrameList = contactFrameList.ReverseDirection();
                cuttingFrameList = cuttingFrameList.ReverseDirection();
            }

            return new FormDresserTool(
                                       contactFrameList,
                                       cuttingFrameList,
                                       frameTransformation,
                                       isAboveCenter,
                                       true,
                                       items.RadiusLeft.CurrentValue,
                                       items.RadiusRight.CurrentValue,
                                       items.FlatWidth.CurrentValue,
                                       items.RadiusRight.CurrentValue,
                                       0);
        }

        /// <summary>
        /// Mirror of the left-wheel roughing helper, with false and RadiusLeft in the tool
        /// arguments.
        /// </summary>
        private IProfilingTool CreateRoughingFormDresserRightWheel(IFormDresserPanelItemCollection items)
        {
            var frameBuilder = FrameBuilderFactory.CreateDresser(items, 50);

            var isAboveCenter = items.Orientation.CurrentValue == UpwardsDownwardsDirection.Upwards;

            var contactFrameList = frameBuilder.GetContactFrameCurvesForRoughing();
            var cuttingFrameList = frameBuilder.GetCuttingFrameCurves();

            // Upwards keeps the origin; downwards shifts x by the negated sum, for example -10 for
            // radii 2 and 3 and flat width 5.
            var frameTransformation = new Point(
                                                isAboveCenter
                                                    ? 0
                                                    : -items.RadiusLeft.CurrentValue - items.FlatWidth.CurrentValue
                                                      - items.RadiusRight.CurrentValue,
                                                0,
                                                0);

            // Same reversal rule as the other helpers, written as conditionals: upwards keeps the
            // lists as the builder returned them.
            contactFrameList = isAboveCenter ? contactFrameList : contactFrameList.ReverseDirection();
            cuttingFrameList = isAboveCenter ? cuttingFrameList : cuttingFrameList.ReverseDirection();

            return new FormDresserTool(
                                       contactFrameList,
                                       cuttingFrameList,
                                       frameTransformation,
                                       isAboveCenter,
                                       false,
                                       items.RadiusLeft.CurrentValue,
                                       items.RadiusRight.CurrentValue,
                                       items.FlatWidth.CurrentValue,
                                       items.RadiusLeft.CurrentValue,
                                       0);
        }

        /// <summary>
        /// Contour-parallel single dresser: the offset is always the origin, and radius and angle
        /// are passed through unchanged.
        /// </summary>
        private IProfilingTool CreateContourParallelSingleDresser(double radius, IDresserFrameBuilder frameBuilder, double angle, DressingDirection dressingDirection)
        {
            // Only Upwards counts as the lower dresser; every other DressingDirection value is
            // treated as upper and reverses both curve lists.
            var lowerDresser = dressingDirection == DressingDirection.Upwards;

            var contactFrameList = frameBuilder.GetContactFrameCurvesForParallelDressing();
            var cuttingFrameList = frameBuilder.GetCuttingFrameCurves();

            if (!lowerDresser)
            {
                contactFrameList = contactFrameList.ReverseDirection();
                cuttingFrameList = cuttingFrameList.ReverseDirection();
            }

            return new ProfilingTool(
                                     contactFrameList,
                                     cuttingFrameList,
                                     new Point(0, 0, 0),
                                     lowerDresser,
                                     radius,
                                     angle);
        }

        /// <summary>
        /// Differs from the contour-parallel helper only in using roughing contact curves and in
        /// moving the offset by the radius in x and y.
        /// </summary>
        private IProfilingTool CreateRoughingSingleDresser(double radius, IDresserFrameBuilder frameBuilder, bool isWheelLeftEdge, double angle, DressingDirection dressingDirection)
        {
            var lowerDresser = dressingDirection == DressingDirection.Upwards;

            // create contact and cutting frame
            var contactFrameList = frameBuilder.GetContactFrameCurvesForRoughing();
            var cuttingFrameList = frameBuilder.GetCuttingFrameCurves();

            if (!lowerDresser)
            {
                contactFrameList = contactFrameList.ReverseDirection();
                cuttingFrameList = cuttingFrameList.ReverseDirection();
            }

            // x is +radius for a left edge and -radius otherwise; y is +radius for a lower dresser
            // and -radius otherwise. Radius 1.5, right edge, Upwards gives (-1.5, 1.5, 0).
            return new ProfilingTool(
                                     contactFrameList,
                                     cuttingFrameList,
                                     new Point(
                                               isWheelLeftEdge ? radius : -radius,
                                               lowerDresser ? radius : -radius,
                                               0),
                                     lowerDresser,
                                     radius,
                                     angle);
        }
    }
}
