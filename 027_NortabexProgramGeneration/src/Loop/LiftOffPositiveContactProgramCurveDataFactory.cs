/*
 * Builds the lift-off move that takes the tool away from a positive contact point, as a TCP track
 * of contour curves plus a numerical-control track of profile and lift-up curves.
 * GetPositiveLiftOff chooses between a plain straight lift along the contact normal and a special
 * variant, depending on the normal's X component and the tool direction. It then passes the result
 * to the injected to-safety factory to be extended. All geometry comes from the shared
 * LiftOffData, and a cutting radius below 1e-6 counts as zero, which drops the profile curve. The
 * special variant can first shift the TCP along the normal by a pre-lift-up length before lifting
 * along an arc or a line.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.ProgramGeneration.ProfileWheel;
using PointTangentNormal = Nortabex.Geometry.Core.Classes.PointTangentNormal;

namespace Nortabex.ProgramGeneration.Loop {
    public class LiftOffPositiveContactProgramCurveDataFactory {
        public LiftOffPositiveContactProgramCurveDataFactory(LiftOffData liftOffData, LiftOffToSafetyInverseProgramCurveDataFactory toSafetyInverseProgramCurveDataFactory) {
            LiftOffData = liftOffData;
            ToSafetyInverseProgramCurveDataFactory = toSafetyInverseProgramCurveDataFactory;
        }

        private LiftOffToSafetyInverseProgramCurveDataFactory ToSafetyInverseProgramCurveDataFactory { get; }
        private LiftOffData LiftOffData { get; }

        private double CuttingRadius => LiftOffData.CuttingRadius;
        private double LiftOffValue => LiftOffData.LiftOffValue;
        private double LiftOffFeed => LiftOffData.LiftOffFeed;
        private IVector NormalizedInvertedToolDirection => LiftOffData.NormalizedInvertedToolDirection;
        private IVector NormalizedToolDirection => LiftOffData.ToolDirection.Normalize();
        private bool ToolLeftOfCurve => LiftOffData.ToolLeftOfCurve;
        /// <summary>
        /// Horizontal tool directions count as falling too, because any Y below 1e-8, zero
        /// included, qualifies. IsFallingToolAndVerticalRaisingContact uses the stricter Y &lt;
        /// -1e-8.
        /// </summary>
        private bool ToolDirectionIsFalling => NormalizedToolDirection.Y < 1e-8;

        /// <summary>
        /// The lift always moves along -SiteFactor times the contact normal: against the normal for
        /// a left-side tool and along it for a right-side tool.
        /// </summary>
        private int SiteFactor => ToolLeftOfCurve ? 1 : -1;

        public InverseProgramCurveData GetPositiveLiftOff(IPointTangentNormal contactPoint) {
            // The plain lift applies in two cases. Either the normal's X is within 1e-8 of zero
            // and the tool direction's X is positive for a left tool or negative for a right tool.
            // Or the normal's X is positive and the tool is not falling. Every other case,
            // including any negative normal X, takes the special path.
            bool GetNormalLiftOff() =>
                (System.Math.Abs(contactPoint.Normal.X) < 1e-8 && ((ToolLeftOfCurve && NormalizedToolDirection.X > 0) || (!ToolLeftOfCurve && NormalizedToolDirection.X < 0)))
                || contactPoint.Normal.X >= 1e-8 && !ToolDirectionIsFalling;

            InverseProgramCurveData liftOff = GetNormalLiftOff() ? GetLiftOffForPositiveContact(contactPoint) : GetLiftOffForPositiveContactSpecial(contactPoint);

            return ToSafetyInverseProgramCurveDataFactory.AddLiftOffToSafetyPositionTrackInToolDirection(liftOff);
        }

        private InverseProgramCurveData GetLiftOffForPositiveContact(IPointTangentNormal contactPoint) {
            IPoint tcpLocation = DiveInOutHelper.GetTcpLocationToContactPoint(contactPoint, CuttingRadius, ToolLeftOfCurve);
            // The plain lift is a straight move of LiftOffValue from the contact TCP along the
            // normalized, side-signed normal.
            IPoint liftOffPoint = tcpLocation.Translate(contactPoint.Normal.Normalize().Multiply(-SiteFactor * LiftOffValue));

            var programCurveData = new InverseProgramCurveData {
                TcpTrack = new List<IContourCurve> { new ContourLine(LiftOffFeed, double.NaN, new Line(tcpLocation, liftOffPoint)) },
                NumericalControlCurves = CreateNumericalTrackCurve()
            };

            // There is one index per NC curve. With zero radius only the lift-up curve remains,
            // and it maps to TCP curve 0. Otherwise the profile curve maps to -1 and the lift-up
            // curve to 0.
            programCurveData.NcCurveCorrespondingTcpTrackCurveIndex = System.Math.Abs(CuttingRadius) < 1e-6 ? new List<int> { 0 } : new List<int> { -1, 0 };

            return programCurveData;

            List<INumericalControlCurve> CreateNumericalTrackCurve() {
                // Both corners lie on cutting-radius circles. The first, around the start TCP,
                // sits between the tangent and the lift direction. The second, around the lifted
                // TCP, sits between the lift direction and the inverted tool direction.
                IPoint cornerPoint = DiveInOutHelper.GetCornerPoint(new Arc(new Axis(tcpLocation), CuttingRadius), contactPoint.Tangent, contactPoint.Normal.Multiply(-SiteFactor));
                IPoint liftUpCornerPoint = DiveInOutHelper.GetCornerPoint(new Arc(new Axis(liftOffPoint), CuttingRadius), contactPoint.Normal.Multiply(-SiteFactor), NormalizedInvertedToolDirection);

                var curves = new List<INumericalControlCurve> {
                    DiveInOutHelper.GetProfileNumericalCurve(contactPoint.Point, cornerPoint),
                    DiveInOutHelper.GetLiftUpNumericalCurve(cornerPoint, liftUpCornerPoint, LiftOffFeed)
                };

                // A radius below 1e-6 keeps only the lift-up curve, so the curve count matches the
                // single-entry index list.
                return System.Math.Abs(CuttingRadius) < 1e-6 ? curves.GetRange(1, 1) : curves;
            }
        }

        private InverseProgramCurveData GetLiftOffForPositiveContactSpecial(IPointTangentNormal contactPoint) {
            (IPoint tcpLocation, ICurve tcpLiftOffCurve) = GetSpecialLiftOffData(contactPoint);
            double preLiftUpLength = PreLiftUpLength(contactPoint);

            return CreateInverseProgramCurveData();

            InverseProgramCurveData CreateInverseProgramCurveData() {
                var programCurveData = new InverseProgramCurveData { TcpTrack = CreateTcpTrack(), NumericalControlCurves = CreateNumericalTrackCurve() };

                programCurveData.NcCurveCorrespondingTcpTrackCurveIndex = System.Math.Abs(CuttingRadius) < 1e-6 ? new List<int> { 0 } : new List<int> { -1, 0 };

                return programCurveData;
            }

            List<IContourCurve> CreateTcpTrack() {
                var tcpTrack = new List<IContourCurve> { PropertyCurveFactory.CreateContourCurve(LiftOffFeed, double.NaN, tcpLiftOffCurve) };

                // The leading line joins the unshifted contact TCP to the shifted tcpLocation. It
                // is skipped for a non-positive radius, where no shift happened, and for a
                // pre-lift-up no larger than 0.0001.
                if (CuttingRadius > 0 && System.Math.Abs(preLiftUpLength) > 0.0001) {
                    tcpTrack.Insert(0, PropertyCurveFactory.CreateContourCurve(LiftOffFeed, double.NaN, new Line(DiveInOutHelper.GetTcpLocationToContactPoint(contactPoint, CuttingRadius, ToolLeftOfCurve), tcpLocation)));
                }

                return tcpTrack;
            }

            List<INumericalControlCurve> CreateNumericalTrackCurve() {
                // For an arc track the NC lift-up ends at the arc centre. For a line track it ends
                // at the line's end, or, for a falling tool, at a corner on a radius circle around
                // that end.
                IPoint liftUpEndPoint = tcpLiftOffCurve is Line
                    ? ToolDirectionIsFalling
                        ? GetLiftOffNcCornerPointForFallingTool(new Arc(new Axis(tcpLiftOffCurve.EndPoint), CuttingRadius), contactPoint)
                        : tcpLiftOffCurve.EndPoint
                    : ((Arc)tcpLiftOffCurve).Center;

                // For zero radius the profile ends at the contact point. For a falling tool on a
                // line track, it ends one radius along the tangent from there. Otherwise it ends
                // back from the lift-up end along the normal by the signed arc lift-up plus the
                // pre-lift-up.
                IPoint profileEndPoint = System.Math.Abs(CuttingRadius) < 1e-6
                    ? contactPoint.Point
                    : ToolDirectionIsFalling && !(tcpLiftOffCurve is Arc)
                        ? contactPoint.Point.Translate(contactPoint.Tangent.Normalize().Multiply(CuttingRadius))
                        : liftUpEndPoint.Translate(contactPoint.Normal.Multiply(GetSpecialArcLiftUpLength(contactPoint.Tangent) * SiteFactor + preLiftUpLength));

                var curves = new List<INumericalControlCurve> {
                    DiveInOutHelper.GetProfileNumericalCurve(contactPoint.Point, profileEndPoint),
                    DiveInOutHelper.GetLiftUpNumericalCurve(profileEndPoint, liftUpEndPoint, LiftOffFeed)
                };

                return System.Math.Abs(CuttingRadius) < 1e-6 ? curves.GetRange(1, 1) : curves;
            }
        }

        private ICurve GetSpecialHorizontalLiftUpTcpTrack(IPointTangentNormal contactPoint, IPoint tcpLocation) {
            double liftOff = GetSpecialArcLiftUpLength(contactPoint.Tangent);

            // Zero radius gets a straight lift. A falling tool also gets a straight lift, unless
            // it points strictly down against a rising contact tangent. All other cases get an
            // arc.
            return System.Math.Abs(CuttingRadius) < 1e-6
                ? LineCurve()
                : !ToolDirectionIsFalling || IsFallingToolAndVerticalRaisingContact(contactPoint)
                    ? ArcCurve()
                    : LineCurve();

            ICurve ArcCurve() {
                // The angle comes from the chord height liftOff = R(1 - cos a). For example,
                // liftOff = R gives a = π/2, and liftOff = R/2 gives a = π/3.
                var arcCurveStartAngle = System.Math.Acos(1 - liftOff / CuttingRadius);
                // Rotating the TCP-to-contact vector about Z by the side-signed angle and adding
                // it to the TCP gives the arc centre. The arc ends one radius from that centre,
                // perpendicular to the tool direction.
                var lineToContactPointTransformed = new Vector(tcpLocation, contactPoint.Point).Rotate(new Vector(0, 0, 1), arcCurveStartAngle * SiteFactor);
                var middlePoint = tcpLocation.Translate(lineToContactPointTransformed);
                var endPoint = middlePoint.Translate(NormalizedToolDirection.Rotate(new Vector(0, 0, 1), -SiteFactor * System.Math.PI / 2).Multiply(CuttingRadius));

                // The right-side arc is built from tcpLocation to endPoint. The left-side arc is
                // built from endPoint to tcpLocation and then reversed.
                if (!ToolLeftOfCurve) {
                    return new Arc(new Axis(middlePoint), CuttingRadius, tcpLocation, endPoint);
                } else {
                    return new Arc(new Axis(middlePoint), CuttingRadius, endPoint, tcpLocation).Reverse();
                }
            }

            ICurve LineCurve() => new Line(tcpLocation, tcpLocation.Translate(contactPoint.Normal.Normalize().Multiply(-SiteFactor * LiftOffValue)));
        }

        private (IPoint tcpLocation, ICurve tcpLiftOffCurve) GetSpecialLiftOffData(IPointTangentNormal contactPoint) {
            IPoint tcpLocation = DiveInOutHelper.GetTcpLocationToContactPoint(contactPoint, CuttingRadius, ToolLeftOfCurve);

            ICurve tcpLiftOffCurve = CuttingRadius > 0 ? CalculatePointsWithPreLiftUp() : GetSpecialHorizontalLiftUpTcpTrack(contactPoint, tcpLocation);

            return (tcpLocation, tcpLiftOffCurve);

            ICurve CalculatePointsWithPreLiftUp() {
                // -PreLiftUpLength equals -SiteFactor times (theoretical length - R), so the
                // offset points the same way as the lift line. Its size is the part of the lift
                // beyond one radius. The contact point moves with it so the arc is computed from
                // the shifted position.
                IVector preLiftUpOffset = contactPoint.Normal.Normalize().Multiply(-PreLiftUpLength(contactPoint));
                tcpLocation = tcpLocation.Translate(preLiftUpOffset);

                var contactPointTransformed = new PointTangentNormal(contactPoint.Point.Translate(preLiftUpOffset), contactPoint.Tangent, contactPoint.Normal);

                return GetSpecialHorizontalLiftUpTcpTrack(contactPointTransformed, tcpLocation);
            }
        }

        /// <summary>
        /// Once LiftOffValue reaches the cutting radius (within 1e-8), the lift is capped at one
        /// radius.
        /// </summary>
        private double GetSpecialArcLiftUpLength(IVector contactTangent) => LiftOffValue > CuttingRadius - 1e-8 ? CuttingRadius : TheoreticalLiftOfLength(contactTangent);

        private double TheoreticalLiftOfLength(IVector contactTangent) {
            // For an intersection angle t, the result is LiftOffValue + R(1 - cos t). So t = 0
            // adds nothing and t = π/2 adds one radius. A negative t pushes the special angle past
            // π and yields LiftOffValue alone.
            double specialContactAngle = System.Math.PI - VectorExtensions.GetIntersectionAngleWithRef(contactTangent, NormalizedInvertedToolDirection, new Vector(0, 0, ToolLeftOfCurve ? 1 : -1));

            return specialContactAngle > System.Math.PI ? LiftOffValue : LiftOffValue + CuttingRadius * (1 - System.Math.Cos(System.Math.PI - specialContactAngle));
        }

        private IPoint GetLiftOffNcCornerPointForFallingTool(Arc arc, IPointTangentNormal contactPoint) {
            // When the tool direction matches the side-oriented normal (angle within 1e-8 of
            // zero), the corner is one radius along the tangent from the centre. Otherwise it is
            // the helper's corner between the tool direction and that normal.
            double angle = NormalizedToolDirection.GetIntersectionAngle(contactPoint.Normal.Multiply(ToolLeftOfCurve ? 1 : -1));

            return !(System.Math.Abs(angle) > 1e-8)
                ? arc.Center.Translate(contactPoint.Tangent.Normalize().Multiply(CuttingRadius))
                : DiveInOutHelper.GetCornerPoint(arc, NormalizedToolDirection, new Vector(contactPoint.Normal.Multiply(ToolLeftOfCurve ? 1 : -1)));
        }

        private bool IsFallingToolAndVerticalRaisingContact(IPointTangentNormal contact) => ToolDirectionIsFalling && NormalizedToolDirection.Y < -1e-8 && contact.Tangent.Y > 1e-8;

        private double PreLiftUpLength(IPointTangentNormal contactPoint) {
            // Because && binds tighter than ||, a pre-lift applies in two cases: LiftOffValue
            // exceeds R by more than 0.0001 with a non-falling tool, or the tool points strictly
            // down onto a rising contact.
            double length = LiftOffValue > CuttingRadius + 0.0001 && !ToolDirectionIsFalling || IsFallingToolAndVerticalRaisingContact(contactPoint)
                ? SiteFactor * (TheoreticalLiftOfLength(contactPoint.Tangent) - CuttingRadius)
                : 0;

            // Only a lift beyond the radius survives; a zero result, or one whose sign differs
            // from SiteFactor, becomes 0. For example, with R = 2, LiftOffValue = 3 and t = 0, the
            // theoretical length is 3, so length = SiteFactor × 1.
            return System.Math.Sign(length) != System.Math.Sign(SiteFactor) ? 0 : length;
        }
    }
}
