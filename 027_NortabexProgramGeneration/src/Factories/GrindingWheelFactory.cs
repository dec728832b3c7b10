/*
 * Builds grinding wheel containers from the panel item collections that describe a wheel. Each of
 * the two public entry points picks a private creator by the collection's GrindingWheelType:
 * CreateWheel handles profile and thread wheels, and CreateProfilingWheel handles standard and
 * radius wheels and passes on which side is the origin. Each creator builds a GrindingWheel from
 * diameter, width and a beta angle converted to radians, sets a left and a right edge, and decides
 * the LeftEdge flag. It then wraps the wheel with the dressing direction and its wheel type. A
 * dressing position other than Front mirrors the wheel, so left and right are swapped or the flag
 * is inverted.
 */
using System;
using System.Collections.Generic;
using Nortabex.BLACKCAMSolution.Common.Enums;
using Nortabex.BLACKCAMSolution.Common.Factories;
using Nortabex.BLACKCAMSolution.Common.PanelItemCollections;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core;
using Nortabex.ToolCollection.TCGrinding.Tools.GrindingWheel;
using EdgeSide = Nortabex.ToolCollection.TCGrinding.Tools.GrindingWheel.Edge.EdgeSide;

namespace Nortabex.ProgramGeneration.Factories
{
    public class GrindingWheelFactory : IGrindingWheelFactory
    {
        /// <summary>
        /// Multiplier that turns the panel's degree values into the radians passed to
        /// GrindingWheel; for example, a beta angle of 30 becomes about 0.5236.
        /// </summary>
        private const double DegreesToRadians = MathConstants.DegreeToRadiantFactor;

        /// <summary>
        /// The container mirrors the working side unless dressing is upwards, as the panel's rear
        /// position does: the front position is upwards, the rear one downwards.
        /// </summary>
        private static DressingDirection ToDressingDirection(DressingPosition position) =>
            position == DressingPosition.Front ? DressingDirection.Upwards : DressingDirection.Downwards;

        /// <summary>
        /// Only profile and thread wheels are mapped here, so any other GrindingWheelType makes the
        /// dictionary indexer throw KeyNotFoundException. The map is rebuilt on every call. Each
        /// entry casts the collection to the interface for its type, so a collection whose type
        /// value disagrees with its runtime interface fails with InvalidCastException.
        /// </summary>
        public IGrindingWheelContainer CreateWheel(IWheelPanelItemCollection panelItemCollection)
        {
            Dictionary<GrindingWheelType, Func<IWheelPanelItemCollection, IGrindingWheelContainer>> wheelCreators =
                new Dictionary<GrindingWheelType, Func<IWheelPanelItemCollection, IGrindingWheelContainer>>
                {
                    {GrindingWheelType.ProfileWheel, collection => CreateProfileWheel((IProfileWheelPanelItemCollection) collection)},
                    {GrindingWheelType.ThreadWheel, collection => CreateThreadWheel((IThreadWheelPanelItemCollection) collection)}
                };
            return wheelCreators[panelItemCollection.GrindingWheelType](panelItemCollection);
        }

        /// <summary>
        /// Counterpart of CreateWheel for standard and radius wheels, which also need leftEdge as
        /// the origin side; any other type throws KeyNotFoundException from the indexer.
        /// </summary>
        public IGrindingWheelContainer CreateProfilingWheel(IWheelPanelItemCollection wheelPanelItemCollection, bool leftEdge)
        {
            Dictionary<GrindingWheelType, Func<IWheelPanelItemCollection, bool, IGrindingWheelContainer>> wheelCreators =
                new Dictionary<GrindingWheelType, Func<IWheelPanelItemCollection, bool, IGrindingWheelContainer>>
                {
                    {GrindingWheelType.StandardWheel, (collection, left) => CreateStandardWheel((IStandardWheelPanelItemCollection) collection, left)},
                    {GrindingWheelType.RadiusWheel, (collection, left) => CreateRadiusWheel((IRadiusWheelPanelItemCollection) collection, left)}
                };
            return wheelCreators[wheelPanelItemCollection.GrindingWheelType](wheelPanelItemCollection, leftEdge);
        }

        /// <summary>
        /// originAtLeftSide decides the LeftEdge flag only when the beta angle is within 1e-6 of
        /// zero; otherwise the sign of the angle decides it.
        /// </summary>
        private static IGrindingWheelContainer CreateStandardWheel(IStandardWheelPanelItemCollection panelItemCollection, bool originAtLeftSide)
        {
            // Front keeps the panel's left and right values on the matching wheel sides; every
            // other dressing position takes the else branch, which mirrors them.
            if (panelItemCollection.DressingPosition.CurrentValue == DressingPosition.Front)
            {
                GrindingWheel wheel = new GrindingWheel(
                    panelItemCollection.Diameter.CurrentValue,
                    panelItemCollection.Width.CurrentValue,
                    panelItemCollection.BetaAngle.CurrentValue * DegreesToRadians);

                // EdgeRadius gets the radius and the height minus the radius; for HeightLeft 5 and
                // RadiusLeft 2 it gets 2 and 3.
                wheel.SetEdge(
                    new EdgeRadius(
                        panelItemCollection.RadiusLeft.CurrentValue,
                        panelItemCollection.HeightLeft.CurrentValue -
                            panelItemCollection.RadiusLeft.CurrentValue,
                        EdgeSide.Left));
                wheel.SetEdge(
                    new EdgeRadius(
                        panelItemCollection.RadiusRight.CurrentValue,
                        panelItemCollection.HeightRight.CurrentValue -
                            panelItemCollection.RadiusRight.CurrentValue,
                        EdgeSide.Right));

                // A tilted wheel takes its left edge from the sign of beta, so -5 gives true and 5
                // gives false; within 1e-6 of zero the caller's origin side is used as given.
                wheel.LeftEdge = Math.Abs(panelItemCollection.BetaAngle.CurrentValue) > 1e-6
                                     ? panelItemCollection.BetaAngle.CurrentValue < 0
                                     : originAtLeftSide;

                return new GrindingWheelContainer(
                    wheel,
                    ToDressingDirection(panelItemCollection.DressingPosition.CurrentValue),
                    GrindingWheelType.StandardWheel);
            }
            else
            {
                GrindingWheel wheel = new GrindingWheel(
                    panelItemCollection.Diameter.CurrentValue,
                    panelItemCollection.Width.CurrentValue,
                    panelItemCollection.BetaAngle.CurrentValue * DegreesToRadians);

                // Mirrored: the panel's left radius and height go onto the wheel's right edge, and
                // the right values go onto its left edge.
                wheel.SetEdge(
                    new EdgeRadius(
                        panelItemCollection.RadiusLeft.CurrentValue,
                        panelItemCollection.HeightLeft.CurrentValue -
                            panelItemCollection.RadiusLeft.CurrentValue,
                        EdgeSide.Right));
                wheel.SetEdge(
                    new EdgeRadius(
                        panelItemCollection.RadiusRight.CurrentValue,
                        panelItemCollection.HeightRight.CurrentValue -
                            panelItemCollection.RadiusRight.CurrentValue,
                        EdgeSide.Left));

                // Inverse of the front rule: beta 5 gives true and beta -5 gives false, and near
                // zero the origin side is negated.
                wheel.LeftEdge = Math.Abs(panelItemCollection.BetaAngle.CurrentValue) > 1e-6
                                     ? panelItemCollection.BetaAngle.CurrentValue >= 0
                                     : !originAtLeftSide;

                return new GrindingWheelContainer(
                    wheel,
                    ToDressingDirection(panelItemCollection.DressingPosition.CurrentValue),
                    GrindingWheelType.StandardWheel);
            }
        }

        /// <summary>
        /// Both sides get the same corner of BevelHeightValue, so mirroring for the dressing
        /// position only has to flip the LeftEdge flag, which is set in the initializer.
        /// </summary>
        private static IGrindingWheelContainer CreateProfileWheel(IProfileWheelPanelItemCollection items)
        {
            bool IsWheelLeftEdge()
            {
                // Unlike the standard wheel, zero is tested exactly, so a beta of 1e-9 already
                // uses its sign rather than the Edges selection.
                bool wheelLeftEdge = items.BetaAngleValue.Equals(0d) ? items.Edges.CurrentValue == LeftRight.Left : items.BetaAngleValue < 0;
                // Any position other than Front inverts the result, matching the mirrored edges of
                // the other creators.
                return items.DressingPosition.CurrentValue != DressingPosition.Front ? !wheelLeftEdge : wheelLeftEdge;
            }

            GrindingWheel wheel = new GrindingWheel(
                items.Diameter.CurrentValue,
                items.Width.CurrentValue,
                items.BetaAngleValue * DegreesToRadians)
                                  {
                                      LeftEdge = IsWheelLeftEdge()
                                  };
            wheel.SetEdge(new EdgeCorner(items.BevelHeightValue, EdgeSide.Left));
            wheel.SetEdge(new EdgeCorner(items.BevelHeightValue, EdgeSide.Right));
            return new GrindingWheelContainer(wheel, ToDressingDirection(items.DressingPosition.CurrentValue), GrindingWheelType.ProfileWheel);
        }

        private static IGrindingWheelContainer CreateThreadWheel(IThreadWheelPanelItemCollection panelItemCollection)
        {
            bool IsWheelLeftEdge()
            {
                bool wheelLeftEdge = panelItemCollection.Edges.CurrentValue == LeftRight.Left;
                return panelItemCollection.DressingPosition.CurrentValue != DressingPosition.Front ? !wheelLeftEdge : wheelLeftEdge;
            }

            // Thread wheels get a zero beta angle and zero-size corners on both sides, so only the
            // Edges selection and the dressing position shape the result.
            GrindingWheel wheel = new GrindingWheel(
                panelItemCollection.Diameter.CurrentValue,
                panelItemCollection.Width.CurrentValue,
                0);
            wheel.SetEdge(new EdgeCorner(0, EdgeSide.Left));
            wheel.SetEdge(new EdgeCorner(0, EdgeSide.Right));
            wheel.LeftEdge = IsWheelLeftEdge();
            return new GrindingWheelContainer(wheel, ToDressingDirection(panelItemCollection.DressingPosition.CurrentValue), GrindingWheelType.ThreadWheel);
        }

        /// <summary>
        /// Both sides get the same EdgeRadius, built with Radius for both arguments. The two
        /// branches therefore differ only in the LeftEdge flag, which follows originAtLeftSide at
        /// the front and its negation otherwise.
        /// </summary>
        private static IGrindingWheelContainer CreateRadiusWheel(
            IRadiusWheelPanelItemCollection radiusWheelPanelItemCollection,
            bool originAtLeftSide)
        {
            if (radiusWheelPanelItemCollection.DressingPosition.CurrentValue == DressingPosition.Front)
            {
                GrindingWheel wheel = new GrindingWheel(
                    radiusWheelPanelItemCollection.Diameter.CurrentValue,
                    radiusWheelPanelItemCollection.Width.CurrentValue,
                    radiusWheelPanelItemCollection.BetaAngle.CurrentValue * DegreesToRadians);
                wheel.SetEdge(
                    new EdgeRadius(
                        radiusWheelPanelItemCollection.Radius.CurrentValue,
                        radiusWheelPanelItemCollection.Radius.CurrentValue,
                        EdgeSide.Left));
                wheel.SetEdge(
                    new EdgeRadius(
                        radiusWheelPanelItemCollection.Radius.CurrentValue,
                        radiusWheelPanelItemCollection.Radius.CurrentValue,
                        EdgeSide.Right));
                wheel.LeftEdge = originAtLeftSide;

                return new GrindingWheelContainer(
                    wheel,
                    ToDressingDirection(radiusWheelPanelItemCollection.DressingPosition.CurrentValue),
                    GrindingWheelType.RadiusWheel);
            }
            else
            {
                GrindingWheel wheel = new GrindingWheel(
                    radiusWheelPanelItemCollection.Diameter.CurrentValue,
                    radiusWheelPanelItemCollection.Width.CurrentValue,
                    radiusWheelPanelItemCollection.BetaAngle.CurrentValue * DegreesToRadians);
                wheel.SetEdge(
                    new EdgeRadius(
                        radiusWheelPanelItemCollection.Radius.CurrentValue,
                        radiusWheelPanelItemCollection.Radius.CurrentValue,
                        EdgeSide.Left));
                wheel.SetEdge(
                    new EdgeRadius(
                        radiusWheelPanelItemCollection.Radius.CurrentValue,
                        radiusWheelPanelItemCollection.Radius.CurrentValue,
                        EdgeSide.Right));
                // Negated for non-front positions, as the standard wheel does when beta is near
                // zero.
                wheel.LeftEdge = !originAtLeftSide;

                return new GrindingWheelContainer(
                    wheel,
                    ToDressingDirection(radiusWheelPanelItemCollection.DressingPosition.CurrentValue),
                    GrindingWheelType.RadiusWheel);
            }
        }
    }
}
