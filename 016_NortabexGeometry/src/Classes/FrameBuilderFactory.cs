/*
 * Builds frame builders for dressers and grinding wheels from parameter collections whose entries
 * are read through CurrentValue. Dresser builders are picked by testing which collection interface
 * the argument implements. Wheel builders are made either from a given wheel container or by first
 * asking the injected wheel factory to create one. The injected data factory and the left and
 * right edge builders are handed to every ProfileWheelFrameBuilder and GrindingWheelFrameBuilder
 * created here. Radius wheels are the exception and get a RadiusWheelFrameBuilder built from their
 * values alone.
 */
namespace Nortabex.Geometry.Classes
{
    using System;
    using Geometry.Core.Classes;
    using Geometry.Frames;
    using System.Collections.Generic;
    using BLACKCAMSolution.Common;
    using BLACKCAMSolution.Common.Factories;
    using Common;
    using Core;
    using Core.Extensions;
    using BLACKCAMSolution.Common.PanelItemCollections;

    public class FrameBuilderFactory : IFrameBuilderFactory
    {
        public FrameBuilderFactory(GrindingWheelFrameBuilderDataFactory grindingWheelFrameBuilderDataFactory, GrindingWheelEdgeFrameBuilderLeft grindingWheelEdgeFrameBuilderLeft, GrindingWheelEdgeFrameBuilderRight grindingWheelEdgeFrameBuilderRight, IGrindingWheelFactory grindingWheelFactory)
        {
            this.GrindingWheelFrameBuilderDataFactory = grindingWheelFrameBuilderDataFactory;
            this.GrindingWheelEdgeFrameBuilderLeft = grindingWheelEdgeFrameBuilderLeft;
            this.GrindingWheelEdgeFrameBuilderRight = grindingWheelEdgeFrameBuilderRight;
            this.GrindingWheelFactory = grindingWheelFactory;
        }

        public IGrindingWheelFactory GrindingWheelFactory { get; }

        private GrindingWheelFrameBuilderDataFactory GrindingWheelFrameBuilderDataFactory { get; }
        private GrindingWheelEdgeFrameBuilderLeft GrindingWheelEdgeFrameBuilderLeft { get; }
        private GrindingWheelEdgeFrameBuilderRight GrindingWheelEdgeFrameBuilderRight { get; }

        public IDresserFrameBuilder CreateDresser(IDresserPanelItemCollection items, double length)
        {
            // The type tests run in this order, so a collection that implements more than one of
            // these interfaces gets the first match. A collection that matches none throws
            // NotImplementedException.
            if (items is ISingleDresserPanelItemCollection singleDresserPanelItemCollection)
                return CreateSingleDresserFrameBuilder(singleDresserPanelItemCollection, length);
            // The form dresser builder takes no length, so the length argument is not used on this
            // branch.
            if (items is IFormDresserPanelItemCollection formDresserPanelItemCollection)
                return CreateFormDresserFrameBuilder(formDresserPanelItemCollection);
            // Only the first dresser of a double dresser is built here, and it uses the default
            // length of 50 instead of the length argument. CreateDoubleDresser returns both
            // dressers.
            if (items is IDoubleDresserPanelItemCollection doubleDresserPanelItemCollection)
                return CreateSingleDresserFirstFrameBuilder(doubleDresserPanelItemCollection);

            throw new NotImplementedException();
        }

        /// <summary>
        /// The tuple holds the first dresser, then the second. Both builders are given the same
        /// length and the same shared Orientation value.
        /// </summary>
        public (IDresserFrameBuilder, IDresserFrameBuilder) CreateDoubleDresser(IDoubleDresserPanelItemCollection items, double length = 50)
            => (CreateSingleDresserFirstFrameBuilder(items, length), CreateSingleDresserSecondFrameBuilder(items, length));

        public IProfileWheelFrameBuilder CreateProfileWheelFrameBuilder(IEdgedWheelPanelItemCollection items, IReadOnlyList<ICurve> profile)
        {
            // The wheel factory turns the edged-wheel items into a wheel container, and the
            // container overload below then wraps it.
            var wheel = GrindingWheelFactory.CreateWheel(items);
            return CreateProfileWheelFrameBuilder(wheel, profile);
        }

        public IProfileWheelFrameBuilder CreateProfileWheelFrameBuilder(IGrindingWheelContainer grindingWheel, IReadOnlyList<ICurve> profile)
        {
            return new ProfileWheelFrameBuilder(profile, grindingWheel, GrindingWheelFrameBuilderDataFactory, GrindingWheelEdgeFrameBuilderLeft, GrindingWheelEdgeFrameBuilderRight);
        }

        public IGrindingWheelFrameBuilder CreateProfileWheelFrameBuilderRaw(IGrindingWheelContainer grindingWheel)
        {
            // The zero vector passed last means the frame builder adds no offset to the wheel.
            return new GrindingWheelFrameBuilder(grindingWheel, GrindingWheelFrameBuilderDataFactory, GrindingWheelEdgeFrameBuilderLeft, GrindingWheelEdgeFrameBuilderRight, new Vector(0, 0, 0));
        }

        public IGrindingWheelFrameBuilder CreateProfileWheelFrameBuilderRaw(IEdgedWheelPanelItemCollection items)
        {
            // Same creation path as the profile overload above, but without a profile curve list.
            var wheel = GrindingWheelFactory.CreateWheel(items);
            return CreateProfileWheelFrameBuilderRaw(wheel);
        }

        public IGrindingToolFrameBuilder CreateFrameBuilderForEdgelessWheels(IEdgeLessWheelPanelItemCollection items, bool originAtLeftSide)
        {
            // Radius wheels skip the wheel factory and the injected edge builders. Their frame
            // comes straight from the panel values, and originAtLeftSide has no effect on them.
            if (items is IRadiusWheelPanelItemCollection radItems)
            {
                // Front dressing passes AngleLeft, AngleRight and RadiusPosition unchanged. Any
                // other dressing position mirrors the wheel: the two angles swap places and the
                // radius position is measured from the opposite edge as Width minus
                // RadiusPosition. For example, width 20 with position 5 becomes 15.
                return radItems.DressingPosition.CurrentValue == DressingPosition.Front
                    ? new RadiusWheelFrameBuilder(radItems.Diameter.CurrentValue, radItems.Width.CurrentValue, radItems.BetaAngle.CurrentValue, radItems.AngleLeft.CurrentValue, radItems.Radius.CurrentValue, radItems.AngleRight.CurrentValue, radItems.RadiusPosition.CurrentValue, radItems.DressingPosition.CurrentValue)
                    : new RadiusWheelFrameBuilder(radItems.Diameter.CurrentValue, radItems.Width.CurrentValue, radItems.BetaAngle.CurrentValue, radItems.AngleRight.CurrentValue, radItems.Radius.CurrentValue, radItems.AngleLeft.CurrentValue, radItems.Width.CurrentValue - radItems.RadiusPosition.CurrentValue, radItems.DressingPosition.CurrentValue);
            }

            // Only non-radius edgeless wheels reach this line. Here originAtLeftSide tells the
            // wheel factory which side the profiling wheel's origin is on.
            var wheel = GrindingWheelFactory.CreateProfilingWheel(items, originAtLeftSide);
            return new GrindingWheelFrameBuilder(wheel, GrindingWheelFrameBuilderDataFactory, GrindingWheelEdgeFrameBuilderLeft, GrindingWheelEdgeFrameBuilderRight, new Vector(0, 0, 0));
        }

        private static IDresserFrameBuilder CreateSingleDresserFrameBuilder(ISingleDresserPanelItemCollection items, double length)
        {
            // The Orientation value is cast straight to DressingDirection, so its numbers must
            // match that enum's values.
            return new SingleDresserFrameBuilder(items.Radius.CurrentValue, items.AngleFront.CurrentValue, items.Angle.CurrentValue, items.Width.CurrentValue, (DressingDirection)items.Orientation.CurrentValue, length);
        }

        private static IDresserFrameBuilder CreateSingleDresserFirstFrameBuilder(IDoubleDresserPanelItemCollection items, double length = 50)
        {
            // This builder reads the fields with the Dresser1 suffix. The second builder below
            // reads the Dresser2 fields, and both share the one Orientation entry.
            return new SingleDresserFrameBuilder(items.RadiusDresser1.CurrentValue, items.AngleFrontDresser1.CurrentValue, items.AngleDresser1.CurrentValue, items.WidthDresser1.CurrentValue, (DressingDirection)items.Orientation.CurrentValue, length);
        }

        private static IDresserFrameBuilder CreateSingleDresserSecondFrameBuilder(IDoubleDresserPanelItemCollection items, double length = 50)
        {
            return new SingleDresserFrameBuilder(items.RadiusDresser2.CurrentValue, items.AngleFrontDresser2.CurrentValue, items.AngleDresser2.CurrentValue, items.WidthDresser2.CurrentValue, (DressingDirection)items.Orientation.CurrentValue, length);
        }

        private static IDresserFrameBuilder CreateFormDresserFrameBuilder(IFormDresserPanelItemCollection items)
        {
            return new FormDresserFrameBuilder(items.RadiusLeft.CurrentValue, items.FlatWidth.CurrentValue, items.RadiusRight.CurrentValue, items.AngleLeft.CurrentValue, items.AngleRight.CurrentValue, items.Width.CurrentValue, (DressingDirection)items.Orientation.CurrentValue);
        }
    }
}
