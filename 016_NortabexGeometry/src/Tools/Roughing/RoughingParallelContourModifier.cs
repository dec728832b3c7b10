/*
 * Reshapes the initial and target profiles of a roughing job so the tool has contact at the
 * target's ends. ModifyRoughingCurves stores the tool, side and curves, then rebuilds both
 * profiles through RoughingBorderFactory before it changes the target. The target step adds corner
 * elements and asks the helper for the first and last curves with tool contact. It cuts off
 * whatever lies outside them and adds a substituting curve at each replaced end. Finally it drops
 * the corners and clips the initial profile to the target's new span; missing contact at either
 * end throws.
 */
using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Geometry.Extensions;
using Nortabex.Geometry.Tools.Profiling;
using Nortabex.ProgramGeneration.Common.Exceptions;

namespace Nortabex.Geometry.Tools.Roughing
{
    public class RoughingParallelContourModifier
    {
        private RoughingParallelContourModifierHelper ModifierHelper { get; set; }
        private IProfilingTool Tool { get; set; }
        private bool IsToolOnLeftSide { get; set; }
        private IRoughingCurves RoughingCurves { get; set; }
        private SubstitutionStartEndPointProvider SubstitutionStartEndPointProvider { get; set; }

        public void ModifyRoughingCurves(IRoughingCurves roughingCurves, IProfilingTool tool, bool isToolOnLeftSide)
        {
            this.Tool = tool;
            this.IsToolOnLeftSide = isToolOnLeftSide;
            this.RoughingCurves = roughingCurves;
            this.SubstitutionStartEndPointProvider = new SubstitutionStartEndPointProvider();
            // Order matters: the target modification works on the profiles produced by
            // ModifyInitialContour.
            this.ModifyInitialContour();
            this.ModifyTargetContour();
        }

        private void ModifyInitialContour()
        {
            var initial = this.RoughingCurves.InitialProfile;
            var target = this.RoughingCurves.TargetProfile;
           (
               this.RoughingCurves.InitialProfile,
               this.RoughingCurves.TargetProfile
            ) = RoughingBorderFactory.CreateRoughingBorderCurves(initial, target);
        }

        private void ModifyTargetContour()
        {
            // Receives the target list as it is before corner elements are added below, and is
            // shared with the helper for its contact checks.
            var modificationStartingDataCreator = new CurveContactChangeDataCreator(this.IsToolOnLeftSide, this.Tool, this.RoughingCurves.TargetProfile, false, new List<IContourCurve>());
            this.ModifierHelper = new RoughingParallelContourModifierHelper(modificationStartingDataCreator, this.RoughingCurves, this.Tool, this.SubstitutionStartEndPointProvider);
            this.RoughingCurves.TargetProfile = this.RoughingCurves.TargetProfile.AddCornerElementsOnOuterCorners(this.IsToolOnLeftSide);

            // Start is handled before end, and both may remove curves from the target list and
            // insert new ones.
            ModifyStart();
            ModifyEnd();
            RemoveRedundantData();

            void RemoveRedundantData()
            {
                // Corner elements are filtered out of the final target; the target must not be
                // empty afterwards, because First and Last throw on an empty list.
                RoughingCurves.TargetProfile = RoughingCurves.TargetProfile.Where(x => !(x is Corner)).ToList();
                RoughingCurves.InitialProfile = RoughingCurves.InitialProfile.GetCurvesBetween(RoughingCurves.TargetProfile.First().StartPoint.ToPoint2D(), RoughingCurves.TargetProfile.Last().EndPoint.ToPoint2D());
            }

            void ModifyStart()
            {
                var (indexStart, parameter) = this.ModifierHelper.GetStartingIndex(this.RoughingCurves.TargetProfile);
                if (indexStart == -1)
                {
                    throw new TargetCurvesGenerationException(ProgramGenerationError.NoContactAtStartPoint);
                }

                // Replacement is skipped only when contact is on the first curve and that curve
                // either starts exactly at the contact parameter or is a Corner; for example,
                // index 0 with parameter equal to Start keeps the profile, while index 2 always
                // triggers a replacement.
                if ((indexStart != 0) || (!this.RoughingCurves.TargetProfile[indexStart].Start.Equals(parameter) && !(this.RoughingCurves.TargetProfile[indexStart] is Corner)))
                {
                    this.ReplaceNotReachableStart(indexStart, parameter);
                }
            }

            void ModifyEnd()
            {
                var (indexEnd, parameter) = this.ModifierHelper.GetEndIndex(this.RoughingCurves.TargetProfile);

                if (indexEnd == -1)
                {
                    throw new TargetCurvesGenerationException(ProgramGenerationError.NoContactAtEndPoint);
                }

                var lastIndex = this.RoughingCurves.TargetProfile.Count - 1;
                // Mirrors the start rule: nothing changes only if contact lies on the last curve
                // at its End parameter or that curve is a Corner.
                if ((indexEnd != lastIndex) || (!this.RoughingCurves.TargetProfile[indexEnd].End.Equals(parameter) && !(this.RoughingCurves.TargetProfile[indexEnd] is Corner)))
                {
                    this.ReplaceNotReachableEnd(indexEnd, parameter);
                }
            }
        }

        private void ReplaceNotReachableStart(int indexStart, double parameter)
        {
            // After this the contact curve sits at index 0, so Derivative(parameter) is evaluated
            // on it.
            RoughingParallelContourModifierHelper.RemoveUntilNewIndexStart(this.RoughingCurves.TargetProfile, indexStart);
            var startDerivative = this.RoughingCurves.TargetProfile.First().Derivative(parameter);

            CorrectStartForStartPoint();
            void CorrectStartForStartPoint()
            {
                // If contact lies inside the first curve, that curve is rebuilt to start at the
                // contact point and keep its end.
                if (!startDerivative.Point.IsEqual(this.RoughingCurves.TargetProfile.First().StartPoint))
                {
                    this.RoughingCurves.TargetProfile[0] = CurveFactory.CreateCurve(this.RoughingCurves.TargetProfile[0], startDerivative.Point, this.RoughingCurves.TargetProfile[0].EndPoint);
                }
            }

            // A curve is built from the point the provider picks against the initial profile and
            // placed before the trimmed target, with the feed and B angle of the target's first
            // curve.
            var possiblePoint = this.SubstitutionStartEndPointProvider.GetPossibleStartPointFromWheelLeftSide(startDerivative, this.RoughingCurves.InitialProfile);
            var substitutor = PropertyCurveFactory.CreateContourCurve(this.RoughingCurves.TargetProfile[0].Feed, this.RoughingCurves.TargetProfile[0].BAngle, possiblePoint);
            this.RoughingCurves.TargetProfile.Insert(0, substitutor);

            TypeOfModifiedStartEndTools.RemoveNoModificationFlagAndSetCorrectFlagForStart(this.RoughingCurves);
        }

        public void ReplaceNotReachableEnd(int indexEnd, double parameter)
        {
            // Keeps curves up to and including indexEnd, so the contact curve becomes the last
            // one.
            RoughingParallelContourModifierHelper.RemoveFromIndexUntilEnd(this.RoughingCurves.TargetProfile, indexEnd);
            var derivative = this.RoughingCurves.TargetProfile.Last().Derivative(parameter);

            CorrectEndForEndpoint();
            void CorrectEndForEndpoint()
            {
                // Shortens the last curve to end at the contact point when contact lies before its
                // end.
                if (!derivative.Point.IsEqual(this.RoughingCurves.TargetProfile.Last().EndPoint))
                {
                    var lastIndex = this.RoughingCurves.TargetProfile.Count - 1;
                    this.RoughingCurves.TargetProfile[lastIndex] = CurveFactory.CreateCurve(this.RoughingCurves.TargetProfile[lastIndex], this.RoughingCurves.TargetProfile[lastIndex].StartPoint, derivative.Point);
                }
            }

            // The resulting curve is appended after the trimmed target; its feed and B angle are
            // read from the first target curve.
            var possiblePoint = this.SubstitutionStartEndPointProvider.GetPossibleEndPointFromWheelRightSide(derivative, this.RoughingCurves.InitialProfile);
            var substitutor = PropertyCurveFactory.CreateContourCurve(this.RoughingCurves.TargetProfile[0].Feed, this.RoughingCurves.TargetProfile[0].BAngle, possiblePoint);
            this.RoughingCurves.TargetProfile.Add(substitutor);

            TypeOfModifiedStartEndTools.RemoveNoModificationFlagAndSetCorrectFlagForEnd(this.RoughingCurves);
        }
    }
}
