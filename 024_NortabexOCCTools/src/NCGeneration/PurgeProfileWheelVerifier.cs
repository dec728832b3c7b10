/*
 * Checks a target profile and a raw contour against a grinding wheel's X ranges and, if both hold,
 * builds NC moves for a profiling tool to purge the material between them. The constructor runs
 * PrepareProfile, which sorts, trims and widens the target profile, and then PrepareRawProfile,
 * which trims the raw contour and may add flank lines or cut it back where the wheel is tilted;
 * each records its own error property. VerifyGeneral, one of the VerifierBase hooks overridden
 * here, then offsets the profile by the end allowance, adds overtravel lines, checks both
 * contours, computes a TCP track and turns it into NC curves in MakeNCCurves. Those curves are
 * shifted by CurveTransformation and then framed by approach, return and optional smoothing moves.
 */
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Extensions.Extrema;
using Nortabex.Geometry.Extensions;
using Nortabex.OCCTools.Collections;
using Nortabex.OCCTools.Tools;
using Nortabex.ToolCollection.TCGrinding.Tools.GrindingWheel;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Nortabex.OCCTools.NCGeneration
{
    public class PurgeProfileWheelVerifier : VerifierBase
    {
        /// <summary>
        /// Tool whose cutting geometry and TCP feed the purge calculation; when it is null,
        /// VerifyGeneral stops with NoToolDefined once the contour steps are done.
        /// </summary>
        private Profiling.ProfilingTool _profilingTool;
        /// <summary>
        /// Feed for the passes along the TCP track and the smoothing pass; _feedInfeed below is
        /// used for rising to the profile, for the final drop and for moves that follow the purge
        /// border.
        /// </summary>
        private double _feed;
        private double _feedInfeed;
        /// <summary>
        /// When above zero, VerifyGeneral offsets the profile by this amount; it also sets the Y of
        /// the default raw line (at minus this value) and raises the adjusted minimum for that
        /// line.
        /// </summary>
        private double _endAllowance;
        /// <summary>
        /// Step handed to the purge calculation; PreVerify flags values at or below zero, and
        /// MakeNCCurves uses twenty times this value as the length limit for following the purge
        /// border.
        /// </summary>
        private double _infeedAmount;
        /// <summary>
        /// Clearance below the target point for the detour approach in MakeNCCurves, and the Y of
        /// the park point (0, -_safetyDistance) in AddStartAndEndNCCurves.
        /// </summary>
        private double _safetyDistance;
        /// <summary>
        /// When true, VerifyGeneral adds one more pass along the purge's end-profile track after
        /// the return move.
        /// </summary>
        private bool _withSmoothing;
        /// <summary>
        /// Profile trimmed to the wheel's ranges but not widened; Profile returns it when the raw
        /// contour came in empty.
        /// </summary>
        private List<Geometry.Classes.ContourCurve> _standardProfile;
        /// <summary>
        /// Profile widened by the wheel width and trimmed again; PrepareRawProfile replaces it with
        /// a copy carrying flank lines when a raw contour was given.
        /// </summary>
        private List<Geometry.Classes.ContourCurve> _profile;

        /// <summary>
        /// Set by GeneralVerification from the first curve's tangent: true for horizontal, false
        /// for vertical, and RightHorizontal likewise from the last curve. Each call overwrites
        /// them, so after VerifyGeneral succeeds they describe the profile, which is checked last.
        /// </summary>
        protected bool LeftHorizontal;
        protected bool RightHorizontal;

        /// <summary>
        /// Translation that moves the adjusted minimum of the raw contour to the origin; identity
        /// until CalculateTransformation runs. MakeNCCurves reads its Y part, and VerifyGeneral
        /// applies it to every NC curve.
        /// </summary>
        public gp.gp_Trsf CurveTransformation { get; protected set; }

        /// <summary>
        /// Lengths passed to AddStartEndLine for both contours in VerifyGeneral; they must be set
        /// before verification to take effect.
        /// </summary>
        public double OvertravelLeft { get; set; }
        public double OvertravelRight { get; set; }

        /// <summary>
        /// Kept apart from the base Error: the prepare methods set these, and VerifyGeneral copies
        /// Error into them or maps purge errors onto them. VerifyGeneral does nothing unless both
        /// are NoError.
        /// </summary>
        public VerifierBase.VerifierError RawProfileError { get; private set; }
        public VerifierBase.VerifierError ProfileError{ get; private set; }

        /// <summary>
        /// Raw contour after trimming and any cut-back, turned back to its input direction; left
        /// empty when the profile failed or the raw contour was rejected.
        /// </summary>
        public List<Geometry.Classes.ContourCurve> RawProfile { get; private set; }

        public List<Geometry.Classes.ContourCurve> Profile
        {
            get
            {
                // An empty raw input means the default raw line is in use, which is paired with
                // the unwidened profile; otherwise the widened one is returned. A failed profile
                // leaves both lists null, hence the fallback to an empty list.
                var p = _standardRawProfile ? _standardProfile : _profile;
                return p ?? new List<Geometry.Classes.ContourCurve>();
            }
        }


        /// <summary>
        /// Supplies the X ranges, width, angle, edge side and flank points used throughout; it must
        /// be assigned before the preparation steps in the constructor.
        /// </summary>
        private readonly ToolCollection.TCGrinding.Tools.GrindingWheel.GrindingWheel _grindingWheel;
        /// <summary>
        /// True when PrepareRawProfile got an empty list and built the default line; it selects the
        /// list returned by Profile and skips the flank handling.
        /// </summary>
        private bool _standardRawProfile;

        /// <summary>
        /// Stellt <c>PurgeProfileWheelVerifier</c> mit einer neuen Instanz ohne Abrichtwerkzeug dar.
        /// </summary>
        /// <param name="profile">Das Profil für den Abrichter.</param>
        /// <param name="rawProfile">Das Legierungsprofil für die Scheibe.</param>
        /// <param name="grindingWheel">Die Schleifscheibe für die einlaufende Position des Abrichters.</param>
        public PurgeProfileWheelVerifier(List<Geometry.Classes.ContourCurve> profile,
            List<Geometry.Classes.ContourCurve> rawProfile, ToolCollection.TCGrinding.Tools.GrindingWheel.GrindingWheel grindingWheel): this(profile, rawProfile, grindingWheel, null, 0, 0, 0, 0, 0, false)
        {
        }

        /// <summary>
        /// Stellt <c>PurgeProfileWheelVerifier</c> mit einer neuen Instanz dar.
        /// </summary>
        /// <param name="profile">Das Profil für den Abrichter.</param>
        /// <param name="rawProfile">Das Legierungsprofil für die Scheibe.</param>
        /// <param name="grindingWheel">Die Schleifscheibe für die einlaufende Position des Abrichters.</param>
        /// <param name="profilingTool">Das Abrichtwerkzeug.</param>
        /// <param name="endAllowance">Der Schlichtaufmaß der Scheibe nach dem Abrichen.</param>
        /// <param name="infeedAmount">Die Zustellung des Sternrades.</param>
        /// <param name="feed">Der Vorschub beim Abrichten.</param>
        /// <param name="feedInfeed">Der Vorschub beim Zustellen des Sternrades.</param>
        /// <param name="safetyDistance">Der Abstand bei der Einlaufbewegung des Sternrades.</param>
        /// <param name="withSmoothing">Ob Glättungsbahnen erzeugt werden sollen.</param>
        public PurgeProfileWheelVerifier(List<Geometry.Classes.ContourCurve> profile, List<Geometry.Classes.ContourCurve> rawProfile,
            ToolCollection.TCGrinding.Tools.GrindingWheel.GrindingWheel grindingWheel, Profiling.ProfilingTool profilingTool, double endAllowance,
            double infeedAmount, double feed, double feedInfeed, double safetyDistance, bool withSmoothing)
        {
            _feed = feed;
            _feedInfeed = feedInfeed;
            // ContourCurves starts as the raw input; VerifyGeneral later replaces it with the raw
            // contour plus overtravel lines.
            ContourCurves = rawProfile;
            _profilingTool = profilingTool;
            _grindingWheel = grindingWheel;
            _endAllowance = endAllowance;
            _infeedAmount = infeedAmount;
            _safetyDistance = safetyDistance;
            _withSmoothing = withSmoothing;

            // The profile must be prepared first: PrepareRawProfile only adjusts the raw contour
            // when ProfileError is NoError, and it builds on Profile.
            PrepareProfile(profile);
            PrepareRawProfile(rawProfile);

            ControlUnit = ControlUnitType.General;
        }

        /// <summary>
        /// Resets CurveTransformation to identity so no shift from an earlier run remains, and
        /// flags an infeed of zero or less, such as the 0 that the three-argument constructor
        /// passes.
        /// </summary>
        protected override void PreVerify()
        {
            //Default-TCPTrack:
            CurveTransformation = new gp.gp_Trsf();

            if (_infeedAmount <= 0)
            {
                Error = VerifierBase.VerifierError.InfeedAmountLessOrEqualZero;
            }
        }

        /// <summary>
        /// Bereitet das Profil für den Abrichter vor und prüft es.
        /// </summary>
        /// <param name="profile">Das Profil für den Abrichter.</param>
        private void PrepareProfile(List<Geometry.Classes.ContourCurve> profile)
        {
            // Reset so an earlier result does not linger; each failing branch below sets its own
            // code and returns or skips the rest.
            ProfileError = VerifierBase.VerifierError.NoError;

            if (profile.Count > 0)
            {
                //Das Profil sollte nur Linien oder Kreisbögen enthalten:
                if (HasInvalidElements(profile, new List<GeomAbs.GeomAbs_CurveType> { GeomAbs.GeomAbs_CurveType.GeomAbs_Line, GeomAbs.GeomAbs_CurveType.GeomAbs_Circle }))
                {
                    ProfileError = VerifierBase.VerifierError.InvalidElements;
                    return;
                }

                // Sorting as an open contour puts the curves end to end; HasGaps reports when they
                // do not join into one chain.
                var sortedContour = new SortCurves(profile, TypeOfContour.Open);

                //Falls das Profil in mehrere Teile "zerfällt", so wird abgebrochen:
                if (!sortedContour.HasGaps)
                {
                    //Das Profil ist nun sortiert:
                    profile = sortedContour.SortedContour;

                    //Wir benötigen den Start- und den Endpunkt des Profils:
                    gp.gp_Pnt start = ((Point)(object)profile[0].Curve.StartPoint).GpPoint;
                    gp.gp_Pnt end = ((Point)(object)profile[profile.Count - 1].Curve.EndPoint).GpPoint;

                    //Das Profil muss vom minimalen bis zum maximalen x-Wert der Schleifscheibe reichen:
                    if (start.X() > _grindingWheel.XMin + 1e-12 || end.X() < _grindingWheel.XMax - 1e-12)
                    {
                        // Example: with XMin 0 and XMax 30, a sorted profile from x=0.5 to x=30
                        // fails here because it starts right of XMin. The 1e-12 slack only absorbs
                        // rounding.
                        ProfileError = VerifierBase.VerifierError.ProfileTooShort;
                        return;
                    }

                    // The wheel angle applies only on the edge side: with LeftEdge the left cut
                    // uses angle 0 and the right one Angle, otherwise the reverse.
                    double leftE = _grindingWheel.LeftEdge ? 0 : _grindingWheel.Angle;
                    double rightE = _grindingWheel.LeftEdge ? _grindingWheel.Angle : 0;

                    // Trims first to XMin..XMax with those edge angles, then to XRawMin..XRawMax
                    // with Angle on both sides; the last argument is false here, while
                    // PrepareRawProfile passes true.
                    var temp = ContourCurveTools.Instance.GetShapesBetween(profile, _grindingWheel.XMin, _grindingWheel.XMax, leftE, rightE, false);
                    temp = ContourCurveTools.Instance.GetShapesBetween(temp, _grindingWheel.XRawMin, _grindingWheel.XRawMax, _grindingWheel.Angle, _grindingWheel.Angle, false);

                    if (temp.Count > 0)
                    {
                        // Separate clones give _profile and _standardProfile their own curve
                        // objects, so widening _profile later leaves _standardProfile as it was.
                        _standardProfile = temp.Select(c => c.Clone()).ToList();
                        _profile = temp.Select(c => c.Clone()).ToList();

                        ExtendProfileToWholeWheelWidth();
                    }
                    else
                    {
                        // Both range checks passed, yet nothing lies in the trimmed range; no more
                        // specific code exists for this.
                        ProfileError = VerifierBase.VerifierError.UnknownError;
                    }
                }
                else
                {
                    ProfileError = VerifierBase.VerifierError.ContourNotClosed;
                }
            }
            else
            {
                ProfileError = VerifierBase.VerifierError.NoElements;
            }
        }

        /// <summary>
        /// Lengthens both ends of _profile by the wheel width and trims the result to
        /// XRawMin..XRawMax again. End curves are cloned before change, so the curves shared with
        /// _standardProfile are not altered.
        /// </summary>
        private void ExtendProfileToWholeWheelWidth()
        {
            //Kopie erstellen
            var profile = new List<Geometry.Classes.ContourCurve>(_profile);

            //Start erweitern
            if (((Adaptor3d.Adaptor3d_Curve)profile[0].Curve.GaCurve).GetCurveType() == GeomAbs.GeomAbs_CurveType.GeomAbs_Line &&
                Math.Abs(1 - Math.Abs(profile[0].Curve.Derivative(profile[0].Curve.Start).Tangent.X)) < 1e-8)
            {
                // A horizontal end line is lengthened in place: its clone gets a parameter range
                // that starts Width earlier, so it reaches Width further back along its own line.
                // Example: a line running in +X from x=2 to x=8 with Width 5 then starts at x=-3.
                profile[0] = profile[0].Clone();
                profile[0].Curve.GaCurve = new GeomAdaptor.GeomAdaptor_Curve(
                    profile[0].Curve.GaCurve.Curve(),
                    profile[0].Curve.Start - _grindingWheel.Width,
                    profile[0].Curve.End);
            }
            else
            {
                // Any other start gets a new horizontal segment from Width left of the start to
                // the start. The clone is inserted and its geometry replaced; the start point is
                // read before the assignment, so it is still the original start.
                var p = ((Point)(object)profile[0].Curve.StartPoint).GpPoint;
                p.SetX(p.X() - _grindingWheel.Width);

                profile.Insert(0, profile[0].Clone());
                profile[0].Curve.GaCurve = new BRepAdaptor.BRepAdaptor_Curve(new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(p, ((Point)(object)profile[0].Curve.StartPoint).GpPoint).Edge()).Curve();
            }

            // Read after the start step because an insertion there shifts the last index by one.
            int lastIndex = profile.Count - 1;

            //Ende erweitern
            if (((Adaptor3d.Adaptor3d_Curve)profile[lastIndex].Curve.GaCurve).GetCurveType() == GeomAbs.GeomAbs_CurveType.GeomAbs_Line &&
                Math.Abs(1 - Math.Abs(profile[lastIndex].Curve.Derivative(profile[lastIndex].Curve.Start).Tangent.X)) < 1e-8)
            {
                // Same as at the start, but the parameter range ends Width later.
                profile[lastIndex] = profile[lastIndex].Clone();
                profile[lastIndex].Curve.GaCurve = new GeomAdaptor.GeomAdaptor_Curve(
                    profile[lastIndex].Curve.GaCurve.Curve(),
                    profile[lastIndex].Curve.Start,
                    profile[lastIndex].Curve.End + _grindingWheel.Width);
            }
            else
            {
                // The new segment runs from the last end to a point Width to the right; lastIndex
                // moves to the appended clone, whose end is still the old end when the edge is
                // built.
                var p = ((Point)(object)profile[lastIndex].Curve.EndPoint).GpPoint;
                p.SetX(p.X() + _grindingWheel.Width);

                profile.Add(profile[lastIndex].Clone());

                lastIndex += 1;
                profile[lastIndex].Curve.GaCurve = new BRepAdaptor.BRepAdaptor_Curve(
                    new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(((Point)(object)profile[lastIndex].Curve.EndPoint).GpPoint, p).Edge()).Curve();
            }

            //Die Profile neu ausschneiden
            _profile = ContourCurveTools.Instance.GetShapesBetween(profile, _grindingWheel.XRawMin, _grindingWheel.XRawMax, _grindingWheel.Angle, _grindingWheel.Angle, false);
        }

        /// <summary>
        /// Aktualisiert die Abrichtkontur
        /// </summary>
        /// <param name="rawProfile">Die neue Abrichtkontur</param>
        public void UpdateRawProfile(List<Geometry.Classes.ContourCurve> rawProfile)
        {
            // Re-runs the raw preparation against the profile prepared at construction; the raw
            // contour is only adjusted when ProfileError is NoError.
            PrepareRawProfile(rawProfile);
        }

        /// <summary>
        /// Trims the raw contour to the raw range, or builds a default line when none is given.
        /// With a tilted wheel and a given raw contour, it then either adds a flank line to a
        /// profile copy or cuts the raw contour back where a horizontal ray from the profile end
        /// meets it. The work is done on the reversed raw contour, which is turned back before it
        /// is stored in RawProfile.
        /// </summary>
        private void PrepareRawProfile(List<Geometry.Classes.ContourCurve> rawProfile)
        {
            RawProfileError = VerifierBase.VerifierError.NoError;
            RawProfile = new List<Geometry.Classes.ContourCurve>();

            // An empty input selects the default raw line and, through Profile, the unwidened
            // profile.
            _standardRawProfile = rawProfile.Count == 0;

            if (_standardRawProfile)
            {
                // The default is one horizontal line from XMin to XMax at Y = -_endAllowance, for
                // example at -0.2 for an allowance of 0.2. It is added to the list that was passed
                // in, so the caller's list gains this line.
                rawProfile.Add(new Geometry.Classes.ContourCurve(
                    new Geometry.Core.Classes.Curves.Line(
                        new Geometry.Core.Classes.Point(_grindingWheel.XMin, -_endAllowance, 0),
                        new Geometry.Core.Classes.Point(_grindingWheel.XMax, -_endAllowance, 0))));
            }
            else
            {
                // Sorted before trimming so GetShapesBetween gets the curves end to end; the gap
                // result is checked only after trimming.
                var sortedContour = new SortCurves(rawProfile, TypeOfContour.Open);

                //Zuerst sollte die Kontur passend ausgeschnitten werden
                rawProfile = ContourCurveTools.Instance.GetShapesBetween(sortedContour.SortedContour,
                    _grindingWheel.XRawMin, _grindingWheel.XRawMax, _grindingWheel.Angle, _grindingWheel.Angle, true);

                //Falls das Profil in mehrere Teile "zerfällt", so wird abgebrochen:
                if (sortedContour.HasGaps)
                {
                    // A raw contour with gaps is discarded; the emptied list also keeps the flank
                    // handling below from running.
                    rawProfile = new List<Geometry.Classes.ContourCurve>();
                    RawProfileError = VerifierBase.VerifierError.ContourNotClosed;
                }

                if (rawProfile.Count == 0)
                {
                    RawProfileError = VerifierBase.VerifierError.ProfileTooShort;
                }
            }

            // The profile is needed as well, since the flank handling reads its end points; with a
            // profile error, RawProfile stays empty.
            if (rawProfile.Count != 0 && ProfileError == VerifierBase.VerifierError.NoError)
            {
                // From here the raw contour is handled reversed: its last curve ends at start and
                // its first begins at end, as read below.
                rawProfile = ContourCurveTools.ChangeDirection(rawProfile);

                // Make Copy of Profile
                var profile = new List<Geometry.Classes.ContourCurve>(Profile);

                //Wir benötigen den Start- und den Endpunkt der Kontur:
                var start = ((Point)(object)rawProfile[rawProfile.Count - 1].Curve.EndPoint).GpPoint;
                var end = ((Point)(object)rawProfile[0].Curve.StartPoint).GpPoint;

                var profileStart = ((Point)(object)profile[0].Curve.StartPoint).GpPoint;
                var profileEnd = ((Point)(object)profile[Profile.Count - 1].Curve.EndPoint).GpPoint;

                // Unit direction of the wheel's flank: the Y axis turned by Angle, giving (-sin
                // Angle, cos Angle). Angle 0 gives (0, 1), a vertical flank.
                gp.gp_Dir a = new gp.gp_Dir(System.Math.Sin(-_grindingWheel.Angle), System.Math.Cos(_grindingWheel.Angle), 0);

                if (!_standardRawProfile)
                {
                    // A negative angle tilts the left side; only that side is handled here, and
                    // only for a given raw contour.
                    if (_grindingWheel.Angle < 0)
                    {
                        // A ray of length 100 from the profile start towards -X, and the flank
                        // line through the wheel's left point; their crossing is where the profile
                        // start's height meets the flank.
                        var curve1 = new GeomAdaptor.GeomAdaptor_Curve(new Geom.Geom_Line(profileStart, new gp.gp_Dir(-1, 0, 0)), 0, 100);
                        var curve2 = new GeomAdaptor.GeomAdaptor_Curve(new Geom.Geom_Line(new gp.gp_Pnt(_grindingWheel.LeftPoint.X, _grindingWheel.LeftPoint.Y, 0), a));

                        var inter = new Intersection(curve1, curve2, false, 1e-7, 1.7453292519943298E-06, 1e-8);

                        // Exactly one crossing, more than 1e-8 from the profile start, is needed;
                        // a start already on the flank gets neither a flank line nor a cut.
                        if (inter.IntersectionPoints.Count == 1 && profileStart.Distance(inter.IntersectionPoints[0]) > 1e-8)
                        {
                            // Parameters along the ray where it crosses the raw contour, measured
                            // from the profile start.
                            var p = GeomAdaptorToolCollection.Default.GetParametersForCurveIntersectionsWithContour(curve1,
                                rawProfile.Select(c => c.Curve.GaCurve).ToList());

                            // At most one raw crossing and the profile start above the raw start:
                            // a horizontal line from the flank crossing to the profile start goes
                            // in front of the profile copy. Example: profile start (1, 2), flank
                            // crossing (-0.5, 2), raw start Y 1.5 give a line from (-0.5, 2) to
                            // (1, 2).
                            if (p.Count <= 1 && inter.IntersectionPoints[0].Y() - start.Y() > 1e-8)
                            {
                                profile.Insert(0, new Geometry.Classes.ContourCurve(
                                    new Geometry.Core.Classes.Curves.Line(
                                        new Geometry.Core.Classes.Point(inter.IntersectionPoints[0]),
                                        new Geometry.Core.Classes.Point(profileStart))));
                            }
                            else if (p.Count > 0)
                            {
                                // Otherwise the raw crossing nearest the profile start, the
                                // smallest parameter, is where the raw contour is cut.
                                p.Sort();
                                gp.gp_Pnt midPoint = ((Adaptor3d.Adaptor3d_Curve)curve1).Value(p[0]);
                                var jumpPoints = GeomAdaptorToolCollection.Default.FindCurveToPoint(
                                    rawProfile.Select(c => c.Curve.GaCurve).ToList(),
                                    midPoint);

                                if (jumpPoints.Count > 0)
                                {
                                    // In the reversed list, curves after index run towards start,
                                    // so removing them drops the raw part between the cut and
                                    // start; the curve holding the cut is then rebuilt to run from
                                    // its start to the cut, unless the cut lies at its start.
                                    int index = jumpPoints[0];

                                    for (int i = rawProfile.Count - 1; i > index; i--)
                                    {
                                        rawProfile.RemoveAt(i);
                                    }

                                    if (midPoint.Distance(((Point)(object)rawProfile[index].Curve.StartPoint).GpPoint) > 1e-8)
                                    {
                                        rawProfile[index].Curve.GaCurve = new BRepAdaptor.BRepAdaptor_Curve(
                                            new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(rawProfile[index].Curve.GaCurve.Curve(),
                                            ((Point)(object)rawProfile[index].Curve.StartPoint).GpPoint, midPoint).Edge()).Curve();
                                    }
                                }
                            }
                            else
                            {
                                // Reached only when the ray misses the raw contour and the profile
                                // start is not above the raw start; the error is recorded before
                                // the exception leaves the constructor or UpdateRawProfile.
                                RawProfileError = VerifierBase.VerifierError.UnknownError;
                                throw new Exception("Fehler");
                            }
                        }
                    }
                }

                if (!_standardRawProfile)
                {
                    // Mirror of the left case for a positive angle: the ray runs towards +X from
                    // the profile end, the flank passes through the right point, and comparisons
                    // use end.
                    if (_grindingWheel.Angle > 0)
                    {
                        var curve1 = new GeomAdaptor.GeomAdaptor_Curve(new Geom.Geom_Line(profileEnd, new gp.gp_Dir(1, 0, 0)), 0, 100);
                        var curve2 = new GeomAdaptor.GeomAdaptor_Curve(new Geom.Geom_Line(new gp.gp_Pnt(_grindingWheel.RightPoint.X, _grindingWheel.RightPoint.Y, 0), a));

                        var inter = new Intersection(curve1, curve2, false, 1e-7, 1.7453292519943298E-06, 1e-8);

                        if (inter.IntersectionPoints.Count == 1 && profileEnd.Distance(inter.IntersectionPoints[0]) > 1e-8)
                        {
                            var p = GeomAdaptorToolCollection.Default.GetParametersForCurveIntersectionsWithContour(curve1,
                                rawProfile.Select(c => c.Curve.GaCurve).ToList());

                            // Here the line runs from the profile end out to the flank crossing
                            // and is appended.
                            if (p.Count <= 1 && inter.IntersectionPoints[0].Y() - end.Y() > 1e-8)
                            {
                                profile.Add(new Geometry.Classes.ContourCurve(
                                    new Geometry.Core.Classes.Curves.Line(
                                        new Geometry.Core.Classes.Point(profileEnd),
                                        new Geometry.Core.Classes.Point(inter.IntersectionPoints[0]))));
                            }
                            else if (p.Count > 0)
                            {
                                p.Sort();
                                var midPoint = ((Adaptor3d.Adaptor3d_Curve)curve1).Value(p[0]);
                                var jumpPoints = GeomAdaptorToolCollection.Default.FindCurveToPoint(
                                    rawProfile.Select(c => c.Curve.GaCurve).ToList(),
                                    midPoint);

                                if (jumpPoints.Count > 0)
                                {
                                    // Uses the last matching curve and removes everything before
                                    // it in the reversed list, which is the raw part between end
                                    // and the cut; the remaining first curve is rebuilt to start
                                    // at the cut.
                                    int index = jumpPoints[jumpPoints.Count - 1];

                                    for (int i = index - 1; i >= 0; i--)
                                    {
                                        rawProfile.RemoveAt(i);
                                    }

                                    // After the removals the cut curve sits at index 0.
                                    index = 0;

                                    if (midPoint.Distance(((Point)(object)rawProfile[index].Curve.EndPoint).GpPoint) > 1e-8)
                                    {
                                        rawProfile[index].Curve.GaCurve = new BRepAdaptor.BRepAdaptor_Curve(
                                            new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(rawProfile[index].Curve.GaCurve.Curve(),
                                            midPoint, ((Point)(object)rawProfile[index].Curve.EndPoint).GpPoint).Edge()).Curve();
                                    }
                                }
                            }
                            else
                            {
                                // Same failure as on the left side: no raw crossing, and the
                                // profile end is not above end.
                                RawProfileError = VerifierBase.VerifierError.UnknownError;
                                throw new Exception("Fehler");
                            }
                        }
                    }

                    // The copy with the flank lines added on either side becomes the profile that
                    // Profile returns for this raw profile.
                    _profile = profile;
                }

                // Turned back to the input direction; GetAdjustedMinimum reads its first start X
                // or last end X.
                RawProfile = ContourCurveTools.ChangeDirection(rawProfile);
            }
        }

        /// <summary>
        /// Checks one contour for line ends, no self-intersection, and ends that are horizontal or
        /// vertical within GlobalCalculationSettings' radian tolerance. It sets Error and returns
        /// false at the first broken rule; on success it leaves the end orientations in
        /// LeftHorizontal and RightHorizontal.
        /// </summary>
        private bool GeneralVerification(List<Geometry.Classes.ContourCurve> curves)
        {
            //Das erste und letzte Element müssen Linien sein:
            if (((Adaptor3d.Adaptor3d_Curve)curves[0].Curve.GaCurve).GetCurveType() != GeomAbs.GeomAbs_CurveType.GeomAbs_Line || ((Adaptor3d.Adaptor3d_Curve)curves[curves.Count - 1].Curve.GaCurve).GetCurveType() != GeomAbs.GeomAbs_CurveType.GeomAbs_Line)
            {
                Error = VerifierBase.VerifierError.StartOrEndElementNotALine;
                return false;
            }

            //Die Kontur darf sich nicht selbst schneiden:
            if (Selfintersection(curves))
            {
                Error = VerifierBase.VerifierError.Selfintersection;
                return false;
            }

            //Ist Horizontal?
            double tolerance = GlobalCalculationSettings.Instance.ToleranceRadian;
            var p = new gp.gp_Pnt();
            var v = new gp.gp_Vec();

            ((Adaptor3d.Adaptor3d_Curve)curves[0].Curve.GaCurve).D1(curves[0].Curve.Start, ref p, ref v);
            // Example: a tangent of (0, -1) gives π/2 and so counts as vertical, the same as (0,
            // 1).
            double angle = v.Angle(new gp.gp_Vec(1, 0, 0));

            // Angle to +X in [0, π]; 0 or π means horizontal, π/2 vertical, anything else is
            // rejected.
            if (angle < tolerance || Math.Abs(angle - Math.PI) < tolerance)
            {
                LeftHorizontal = true;
            }
            else if (Math.Abs(angle - (Math.PI / 2)) < tolerance)
            {
                LeftHorizontal = false;
            }
            else
            {
                Error = VerifierBase.VerifierError.NoHorizontalOrVerticalStartOrEnd;
                return false;
            }

            ((Adaptor3d.Adaptor3d_Curve)curves[curves.Count - 1].Curve.GaCurve).D1(curves[curves.Count - 1].Curve.End, ref p, ref v);
            // The last curve is measured at its end parameter, with the same rule.
            angle = v.Angle(new gp.gp_Vec(1, 0, 0));

            if (angle < tolerance || Math.Abs(angle - Math.PI) < tolerance)
            {
                RightHorizontal = true;
            }
            else if (Math.Abs(angle - (Math.PI / 2)) < tolerance)
            {
                RightHorizontal = false;
            }
            else
            {
                Error = VerifierBase.VerifierError.NoHorizontalOrVerticalStartOrEnd;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Runs only when both preparations succeeded. The order matters: the transformation comes
        /// from the overtravel-extended raw contour before MakeNCCurves, which skips track curves
        /// by its Y part, and the NC curves are shifted before the start, end and smoothing moves,
        /// which are built in the shifted frame.
        /// </summary>
        protected override void VerifyGeneral()
        {
            if (RawProfileError == VerifierBase.VerifierError.NoError && ProfileError == VerifierBase.VerifierError.NoError)
            {
                //Konturen kopieren:
                var profile = new List<Geometry.Classes.ContourCurve>(Profile);

                // A positive allowance rounds the profile's corners with radius _endAllowance and
                // offsets it by the same amount; if the offset comes back empty, the unoffset
                // profile is kept.
                if (_endAllowance > 0)
                {
                    //Kontur runden
                    var roundContour = new RoundContourCurves(profile, _endAllowance, false, TypeOfContour.Open);
                    roundContour.Round();

                    if (roundContour.Error == RoundContourCurves.RoundContourCurvesError.NoError)
                    {
                        //Abrichteraufmaßkontur bestimmen:
                        var endAllowanceContour = new ToolOffsetContourCurves(
                            roundContour.RoundedContour, _endAllowance, 0, TypeOfContour.Open, false);

                        if (endAllowanceContour.OffsetContour.Count > 0)
                        {
                            profile = endAllowanceContour.OffsetContour;
                        }
                    }
                    else
                    {
                        // A rounding failure records the error, but the steps below still run on
                        // the unrounded profile.
                        Error = VerifierBase.VerifierError.CreatingOffsetContourForEndAllowanceFailed;
                    }
                }

                // Both contours get start and end lines of the overtravel lengths; the raw result
                // replaces ContourCurves, which the checks, the transformation and the purge use
                // from here on.
                profile = ContourCurveTools.Instance.AddStartEndLine(
                    profile,
                    OvertravelLeft, OvertravelRight);

                ContourCurves = ContourCurveTools.Instance.AddStartEndLine(
                    RawProfile,
                    OvertravelLeft, OvertravelRight);

                // Checked after the overtravel step, so ContourCurves already holds the extended
                // raw contour when this stops.
                if (_profilingTool == null)
                {
                    Error = VerifierBase.VerifierError.NoToolDefined;
                    return;
                }

                //Allgemeine Prüfung für Rohkontur:
                if (!GeneralVerification(ContourCurves))
                {
                    // GeneralVerification writes Error; it is copied into the error of the contour
                    // that failed.
                    RawProfileError = Error;
                    return;
                }

                //Allgemeine Prüfung für Abrichterkontur:
                if (!GeneralVerification(profile))
                {
                    ProfileError = Error;
                    return;
                }

                if (ContourCurveTools.Instance.ProfilesIntersect(profile, ContourCurves))
                {
                    Error = VerifierBase.VerifierError.IntersectionBetweenStartEndProfile;
                    return;
                }

                //Default-TCPTrack:
                CalculateTransformation(ContourCurves);

                //Die Profile für das Fertigungsprofil und das Legierungsprofil:
                var fertigungsprofil = new Geometry.Classes.PropertyCurves.ContourCurveCollection.SortedClosedContourCurvesCollection(profile.ConvertToIContourCurves());

                var legierungsprofil =
                    new Geometry.Classes.PropertyCurves.ContourCurveCollection.SortedClosedContourCurvesCollection(ContourCurves.ConvertToIContourCurves());

                // The tool's cutting geometry becomes a closed contour with the tool's TCP;
                // together with the infeed amount it sets up the purge.
                var purge = new Geometry.Tools.Purge.PurgeFromBottomToTop(
                    new Geometry.Tools.Profiling.ProfilingToolBase(
                        (Geometry.Classes.PropertyCurves.ContourCurveCollection.SortedClosedContourCurvesCollection)
                        Geometry.Classes.PropertyCurves.ContourCurveCollection.ContourCurveCollectionFactory.NewCurveCollection(
                            _profilingTool.CuttingGeometry.Select(ga => Geometry.Core.Classes.PropertyCurves
                                .PropertyCurveFactory.CreateContourCurve(
                                    (CurveBase)Geometry.Core.Tools.CurveFactory.CreateCurve(ga))).ToList(),
                            Geometry.Enumeration.TypeOfContour.Closed),
                        new Point(_profilingTool.TCP), true), _infeedAmount);

                // Raw contour first, then the profile; the result is a list of tracks, each a list
                // of curves, handed to MakeNCCurves with the divided purge border.
                var tcpTrack = purge.CreateTcpTrack(legierungsprofil, fertigungsprofil);

                if (purge.Error == Geometry.Enumeration.PurgeError.NoError)
                {
                    //Die NC-Bewegungen erzeugen:
                    MakeNCCurves(tcpTrack, purge.DividedPurgeBorder);

                    foreach (var c in NCCurves)
                    {
                        // Each NC curve is rebuilt as an edge over its parameter range and moved
                        // by CurveTransformation; the true argument asks BRepBuilderAPI_Transform
                        // to copy the geometry.
                        var tOS = new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(c.Curve.Curve(), c.Curve.FirstParameter(), c.Curve.LastParameter()).Edge();

                        c.Curve = new BRepAdaptor.BRepAdaptor_Curve(TopoDS.TopoDS.ToEdge(new BRepBuilderAPI.BRepBuilderAPI_Transform(tOS, CurveTransformation, true).Shape())).Curve();
                    }

                    // Smoothing reads the last NC curve, so it must follow the return move added
                    // here.
                    AddStartAndEndNCCurves();
                    if (_withSmoothing)
                    {
                        AddSmoothingNCCurves(purge.EndProfileTcpTrackCurves.ToList());
                    }

                    // The TCP track is the NC list itself, so every NC index maps to its own
                    // position: 0, 1, 2 and so on.
                    TCPTrackCurves = NCCurves.Curves;

                    TCPTrackCorrespondingNCIndex = new List<int>();
                    for (int i = 0; i < NCCurves.Count; i++)
                    {
                        TCPTrackCorrespondingNCIndex.Add(i);
                    }
                }
                else if (purge.Error == Geometry.Enumeration.PurgeError.PointsOutsidePurgeBorder || purge.Error == Geometry.Enumeration.PurgeError.PurgeBorderEmpty)
                {
                    // Purge errors are split by contour: PurgeBorderEmpty and
                    // PointsOutsidePurgeBorder go to RawProfileError, the two tool-profile errors
                    // below to ProfileError. Any other purge error sets neither, and no NC curves
                    // are made.
                    RawProfileError = purge.Error == Geometry.Enumeration.PurgeError.PurgeBorderEmpty ? VerifierBase.VerifierError.ToolOffsetProfileIntersectsPurge : VerifierBase.VerifierError.ToolProfileIntersectsRawProfile;
                }
                else if (purge.Error == Geometry.Enumeration.PurgeError.ToolProfileEntersPurgeProfile || purge.Error == Geometry.Enumeration.PurgeError.ToolProfileProtrudesFromPurge)
                {
                    ProfileError = purge.Error == Geometry.Enumeration.PurgeError.ToolProfileEntersPurgeProfile ? VerifierBase.VerifierError.ToolOffsetProfileIntersectsPurge : VerifierBase.VerifierError.ToolProfileIntersectsRawProfile;
                }
            }
        }

        /// <summary>
        /// Only lines and circular arcs are accepted in ContourCurves, the same rule PrepareProfile
        /// applies to the profile.
        /// </summary>
        protected override bool ContourCurvesHaveInvalidElements()
        {
            return HasInvalidElements(ContourCurves, new List<GeomAbs.GeomAbs_CurveType> { GeomAbs.GeomAbs_CurveType.GeomAbs_Line, GeomAbs.GeomAbs_CurveType.GeomAbs_Circle });
        }

        /// <summary>
        /// Besides the check, this replaces ContourCurves with its sorted order as an open contour.
        /// </summary>
        protected override bool HasGaps()
        {
            var sortedContour = new SortCurves(ContourCurves, TypeOfContour.Open);
            ContourCurves = sortedContour.SortedContour;
            return sortedContour.HasGaps;
        }

        /// <summary>
        /// Turns the TCP track into NC curves in the unshifted frame: for each kept curve it adds a
        /// way from the last NC end to the curve's start, then the curve itself at _feed, and flips
        /// direction after each curve so passes alternate. A final horizontal move backs off from
        /// the last pass.
        /// </summary>
        private void MakeNCCurves(List<List<Geometry.Common.ICurve>> TcpTrack, Geometry.Tools.Purge.DividedPurgeBorder dividedPurgeBorder)
        {
            //Die NC-Bewegungen erzeugen:
            NCCurves = new NCCurveList();

            // True until the first nonempty track is done; that first track runs as given.
            bool start = true;

            // Sorted border used by GetBorderElementsBetween to find the border path between two
            // points.
            var purgeBorder = new Geometry.Core.Tools.SortedCurveDataSets(dividedPurgeBorder.DividedPurgingBorderCurves);

            for (int j = 0; j < TcpTrack.Count; j++)
            {
                if (TcpTrack[j].Count > 0)
                {
                    bool ascending = true;

                    if (!start)
                    {
                        // Later tracks start from the end nearer the last NC point. Example: last
                        // end (10, 1) and a first curve from (0, 2) to (10, 2) give distances of
                        // about 10.05 and 1, so the track runs reversed.
                        Point lastCurveEnd = NCCurves.Count > 0 ? new Point(
                            ((Adaptor3d.Adaptor3d_Curve)NCCurves[NCCurves.Count - 1].Curve).Value(((Adaptor3d.Adaptor3d_Curve)NCCurves[NCCurves.Count - 1].Curve).LastParameter())) : new Point(0.0, 0.0, 0.0);
                        var cS = TcpTrack[j][0].StartPoint;
                        var cE = TcpTrack[j][0].EndPoint;

                        ascending = lastCurveEnd.Distance(cS) <= lastCurveEnd.Distance(cE);
                    }

                    for (int i = 0; i < TcpTrack[j].Count; i++)
                    {
                        // Curves starting below -TranslationPart().Y, the Y of the adjusted
                        // minimum, are skipped: a minimum Y of -0.5 gives a translation Y of 0.5,
                        // so starts below -0.5 are left out. Skipped curves do not flip ascending.
                        if (TcpTrack[j][i].StartPoint.Y < -CurveTransformation.TranslationPart().Y())
                        {
                            continue;
                        }

                        //Bei Richtungsänderung wird der Track gewendet
                        var curve = ascending ? TcpTrack[j][i] : ((Geometry.Core.Interfaces.ITransformable)TcpTrack[j][i]).Reverse();

                        //Läuft das Sternrad unter die Schleifscheibe und muss somit besonders behandelt werden?
                        Point lastCurveEnd = NCCurves.Count > 0 ? new Point(
                            ((Adaptor3d.Adaptor3d_Curve)NCCurves[NCCurves.Count - 1].Curve).Value(((Adaptor3d.Adaptor3d_Curve)NCCurves[NCCurves.Count - 1].Curve).LastParameter())) : new Point(0.0, 0.0, 0.0);
                        Geometry.Common.IPoint curveStart = curve.StartPoint;

                        // Border pieces between the last NC end, or the origin before any NC
                        // curve, and the next start.
                        var cc = dividedPurgeBorder.GetBorderElementsBetween(purgeBorder, lastCurveEnd, curveStart);

                        // Short ways are followed along the border at the infeed feed: a total
                        // length up to 20 times the infeed, e.g. 1.0 for an infeed of 0.05, or at
                        // most three pieces.
                        if (cc.Sum(c => ((Geometry.Common.ICurve)c).Length) <= 20 * _infeedAmount || cc.Count <= 3)
                        {
                            NCCurves.AddRange(cc.Select(curveCutAhead => ((Geometry.Core.Classes.Curves.CurveBase)curveCutAhead).GaCurve).ToList(), _feedInfeed, false, Geometry.Core.Enumeration.NCCurveType.TransVerticalDown_RadiusCompensationLeft);
                        }
                        else
                        {
                            // Longer ways leave the border: drop to _safetyDistance below the
                            // target Y, cross over, then rise to the start. Example: last end (4,
                            // 1.5), start (10, 2), safety 1 give traverses (4, 1.5) to (4, 1) to
                            // (10, 1), then (10, 1) to (10, 2) at the infeed feed.
                            var safetyDistance = -_safetyDistance;

                            // With equal X only the rise is added, from directly below the start.
                            if (Math.Abs(lastCurveEnd.X - curveStart.X) > 1e-8)
                            {
                                //A:
                                var pointA = new Point(lastCurveEnd.X, curveStart.Y + safetyDistance, lastCurveEnd.Z);

                                // Moves shorter than 1e-6 are left out.
                                if (lastCurveEnd.Distance(pointA) > 1e-6)
                                {
                                    NCCurves.Add(
                                        new NCCurve(new BRepAdaptor.BRepAdaptor_Curve(
                                        new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(lastCurveEnd.GpPoint,
                                        pointA.GpPoint).Edge()).Curve(),
                                        -1, false, Geometry.Core.Enumeration.NCCurveType.LineTraverse_GotoProfile));
                                }

                                //B:
                                var pointB = new Point(curveStart.X, curveStart.Y + safetyDistance, curveStart.Z);

                                if (pointA.Distance(pointB) > 1e-6)
                                {
                                    NCCurves.Add(
                                        new NCCurve(new BRepAdaptor.BRepAdaptor_Curve(
                                        new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(
                                        new gp.gp_Pnt(lastCurveEnd.X, curveStart.Y + safetyDistance, lastCurveEnd.Z),
                                        new gp.gp_Pnt(curveStart.X, curveStart.Y + safetyDistance, curveStart.Z)).Edge()).Curve(),
                                        -1, false, Geometry.Core.Enumeration.NCCurveType.LineTraverse_GotoProfile));
                                }
                            }

                            NCCurves.Add(new NCCurve(
                                new BRepAdaptor.BRepAdaptor_Curve(
                                new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(
                                new gp.gp_Pnt(curveStart.X, curveStart.Y + safetyDistance, curveStart.Z),
                                ((Point)(object)curveStart).GpPoint).Edge()).Curve(),
                                _feedInfeed, false, Geometry.Core.Enumeration.NCCurveType.GotoProfile));
                        }

                        NCCurves.Add(new NCCurve(((Geometry.Core.Classes.Curves.CurveBase)curve).GaCurve, _feed, false,
                            Geometry.Core.Enumeration.NCCurveType.ProfileOnRadiusCompensationLeft));

                        // The next kept curve of this track is taken the other way round.
                        ascending = !ascending;
                    }

                    start = false;
                }
            }

            // Adds a horizontal back-off after the last pass, opposite to that pass's X travel, of
            // length min(|p1.X - xMittel|, half the pass's chord).
            if (NCCurves.Count > 0)
            {
                List<Geometry.Common.ICurve> t = TcpTrack.Last(tcp => tcp.Count > 0);

                if (t != null)
                {
                    double xMin = t.Min(tcp => tcp.StartPoint.X);
                    double xMax = t.Max(tcp => tcp.EndPoint.X);
                    // Middle of the last nonempty track's X span, from its smallest start X to its
                    // largest end X.
                    double xMittel = (xMin + xMax) / 2;

                    gp.gp_Pnt p1 = ((Adaptor3d.Adaptor3d_Curve)NCCurves[NCCurves.Count - 1].Curve).Value(((Adaptor3d.Adaptor3d_Curve)NCCurves[NCCurves.Count - 1].Curve).LastParameter());
                    gp.gp_Pnt p2 = ((Adaptor3d.Adaptor3d_Curve)NCCurves[NCCurves.Count - 1].Curve).Value(((Adaptor3d.Adaptor3d_Curve)NCCurves[NCCurves.Count - 1].Curve).FirstParameter());

                    // Example: a last pass from x=6 to x=10 over a track spanning 0..10 gives
                    // xMittel 5, distance 5 and half chord 2, so the move goes 2 back to x=8. A
                    // pass from 0 to 10 gives 5 for both and ends at x=5.
                    int sign = p1.X() > p2.X() ? -1 : 1;
                    double distance = Math.Abs(p1.X() - xMittel);
                    if ((p1.Distance(p2) / 2) > distance)
                    {
                        NCCurves.Add(new NCCurve(new BRepAdaptor.BRepAdaptor_Curve(new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(p1, new gp.gp_Pnt(p1.X() + sign * distance, p1.Y(), p1.Z())).Edge()).Curve(),
                            -1, false, Geometry.Core.Enumeration.NCCurveType.ProfileOnRadiusCompensationLeft));
                    }
                    else
                    {
                        NCCurves.Add(new NCCurve(new BRepAdaptor.BRepAdaptor_Curve(
                            new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(p1, new gp.gp_Pnt(p1.X() + sign * p1.Distance(p2) / 2, p1.Y(), p1.Z())).Edge()).Curve(),
                            -1, false, Geometry.Core.Enumeration.NCCurveType.ProfileOnRadiusCompensationLeft));
                    }
                }
            }
        }

        /// <summary>
        /// Builds a straight NC curve between two points, or returns null when they lie within 1e-8
        /// of each other, so callers must check for null.
        /// </summary>
        private NCCurve GetNcCurve(Point startPoint, Point endPoint,
            double feed, bool needsToolRadiusCompensation, Geometry.Core.Enumeration.NCCurveType type)
        {
            if (startPoint.Distance(endPoint) > 1e-8)
            {
                return new NCCurve(new BRepAdaptor.BRepAdaptor_Curve(new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(startPoint.GpPoint, endPoint.GpPoint).Edge()).Curve(),
                    feed, needsToolRadiusCompensation, type);
            }

            return null;
        }

        /// <summary>
        /// Translation from the adjusted minimum to the origin, that is by its negative: a minimum
        /// of (3, -0.5) shifts everything by (-3, 0.5).
        /// </summary>
        private void CalculateTransformation(IEnumerable<Geometry.Classes.ContourCurve> curves)
        {
            var extrema = GetAdjustedExtrema(curves);

            CurveTransformation = new gp.gp_Trsf();
            CurveTransformation.SetTranslation(((Point)(object)extrema.Minimum).GpPoint, new gp.gp_Pnt());
        }

        private Geometry.Core.Classes.Extrema.ExtremumCollection GetAdjustedExtrema(IEnumerable<Geometry.Classes.ContourCurve> curves)
        {
            // Extrema by Y over the given curves, here the raw contour with overtravel lines.
            var extrema = curves.Select(cc => cc.Curve).ToList().GetExtrema(Geometry.Core.Data.ExtremumSelectorStore.YSelector);

            // Only the minimum is adjusted; the maximum is passed on as found.
            return new Geometry.Core.Classes.Extrema.ExtremumCollection(GetAdjustedMinimum(extrema), extrema.Maximum);
        }

        /// <summary>
        /// Takes Y from the extremum but X from the raw contour's end on the wheel's edge side: the
        /// first start for LeftEdge, the last end otherwise. RawProfile has no overtravel lines, so
        /// this X is the trimmed contour's end.
        /// </summary>
        private Geometry.Common.IPoint GetAdjustedMinimum(Geometry.Core.Classes.Extrema.ExtremumCollection extremum)
        {
            Point min;

            if (_grindingWheel.LeftEdge)
            {
                min = new Point(RawProfile[0].Curve.StartPoint.X, extremum.Minimum.Y, 0);
            }
            else
            {
                min = new Point(RawProfile[RawProfile.Count - 1].Curve.EndPoint.X, extremum.Minimum.Y, 0);
            }

            // For the default raw line with an allowance, Y is raised by the allowance: if the
            // minimum is that line at -0.2 with allowance 0.2, it becomes 0, so the shift leaves Y
            // unchanged.
            if (_standardRawProfile && _endAllowance > 0)
            {
                min = new Point(min.X, extremum.Minimum.Y + _endAllowance, 0);
            }

            return min;
        }

        /// <summary>
        /// Frames the NC curves with moves from and back to the park point (0, -_safetyDistance) in
        /// the shifted frame: a traverse along that Y, a rise at the infeed feed, and at the end a
        /// drop and a traverse back. Example: safety 2 and a first point (5, 0.3) give (0, -2) to
        /// (5, -2), then (5, -2) to (5, 0.3).
        /// </summary>
        protected void AddStartAndEndNCCurves()
        {
            if (NCCurves.Count > 0)
            {
                var start = new gp.gp_Pnt(0, -_safetyDistance, 0);

                gp.gp_Pnt pF = ((Adaptor3d.Adaptor3d_Curve)NCCurves[0].Curve).Value(((Adaptor3d.Adaptor3d_Curve)NCCurves[0].Curve).FirstParameter());
                if (Math.Abs(start.Y() - pF.Y()) > 1e-8)
                {
                    // Inserted at the front first; the traverse below is inserted in front of it,
                    // so the traverse runs before the rise.
                    NCCurves.Insert(0, new NCCurve(new BRepAdaptor.BRepAdaptor_Curve(
                        new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(
                        new gp.gp_Pnt(pF.X(), start.Y(), 0), pF).Edge()).Curve(),
                        _feedInfeed, false, Geometry.Core.Enumeration.NCCurveType.TransVerticalUp_RadiusCompensationLeft));
                }

                if (Math.Abs(start.X() - pF.X()) > 1e-8)
                {
                    NCCurves.Insert(0, new NCCurve(new BRepAdaptor.BRepAdaptor_Curve(
                        new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(
                        start, new gp.gp_Pnt(pF.X(), start.Y(), 0)).Edge()).Curve(), -1, false,
                        Geometry.Core.Enumeration.NCCurveType.LineTraverse));
                }

                gp.gp_Pnt pL = ((Adaptor3d.Adaptor3d_Curve)NCCurves[NCCurves.Count - 1].Curve).Value(((Adaptor3d.Adaptor3d_Curve)NCCurves[NCCurves.Count - 1].Curve).LastParameter());
                // Compared with start.Y, the height the drop goes to; the drop uses the infeed
                // feed.
                if (Math.Abs(pL.Y() - start.Y()) > 1e-8)
                {
                    NCCurves.Add(new NCCurve(new BRepAdaptor.BRepAdaptor_Curve(
                        new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(
                        pL, new gp.gp_Pnt(pL.X(), start.Y(), 0)).Edge()).Curve(),
                        _feedInfeed, false, Geometry.Core.Enumeration.NCCurveType.RadiusCompensationDeactivated_TransVerticalDown));
                }

                // Closes the path at the park point, which AddSmoothingNCCurves then reads as the
                // last NC end.
                if (Math.Abs(pL.X() - start.X()) > 1e-8)
                {
                    NCCurves.Add(new NCCurve(new BRepAdaptor.BRepAdaptor_Curve(
                        new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(
                        new gp.gp_Pnt(pL.X(), start.Y(), 0), start).Edge()).Curve(),
                        -1, false, Geometry.Core.Enumeration.NCCurveType.LineTraverse));
                }
            }
        }

        /// <summary>
        /// Adds one more pass along the given curves, shifted by CurveTransformation's translation,
        /// with moves out from and back to the last NC end: a traverse at that Y to the first X, a
        /// rise to the first point, the pass at _feed, then a drop and a traverse back. It expects
        /// NCCurves to hold at least one curve.
        /// </summary>
        protected void AddSmoothingNCCurves(List<Geometry.Common.IContourCurve> profile)
        {
            var tcpTranslation = new Geometry.Core.Classes.Vector(new gp.gp_Vec(CurveTransformation.TranslationPart()));

            if (profile.Count > 0)
            {
                //Profil mit TCP-Translation kopieren
                var curves = new List<Geometry.Common.IContourCurve>();
                // Each curve is cloned before it is translated, so the caller's list keeps its
                // frame.
                foreach (var c in profile)
                {
                    curves.Add(Geometry.Core.Classes.PropertyCurves.PropertyCurveFactory.CreateContourCurve(
                        ((Geometry.Core.Interfaces.ITransformable)((Geometry.Core.Interfaces.ICloneable<Geometry.Common.ICurve>)c).Clone()).Translate(tcpTranslation)));
                }

                Point last = new Point(((Adaptor3d.Adaptor3d_Curve)NCCurves[NCCurves.Count - 1].Curve).Value(((Adaptor3d.Adaptor3d_Curve)NCCurves[NCCurves.Count - 1].Curve).LastParameter()));
                var first = (Point)((Geometry.Common.ICurve)curves[0]).StartPoint;

                if (Math.Abs(last.X - first.X) > 1e-8)
                {
                    NCCurves.Add(new NCCurve(
                        new BRepAdaptor.BRepAdaptor_Curve(
                        new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(last.GpPoint, new gp.gp_Pnt(first.X, last.Y, last.Z)).Edge()).Curve(),
                        -1, false, Geometry.Core.Enumeration.NCCurveType.LineTraverse));
                }

                if (Math.Abs(last.Y - first.Y) > 1e-8)
                {
                    NCCurves.Add(new NCCurve(
                        new BRepAdaptor.BRepAdaptor_Curve(
                        new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(
                        new gp.gp_Pnt(first.X, last.Y, last.Z), first.GpPoint).Edge()).Curve(),
                        -1, false, Geometry.Core.Enumeration.NCCurveType.RadiusCompensationDeactivated_TransVerticalUp));
                }

                NCCurves.AddRange(curves.Select(cc => (((Geometry.Core.Classes.Curves.CurveBase)(object)cc).GaCurve)).ToList(),
                    _feed, false, Geometry.Core.Enumeration.NCCurveType.ProfileOnRadiusCompensationLeft);

                var end = (Point)((Geometry.Common.ICurve)curves[curves.Count - 1]).EndPoint;

                // The return mirrors the approach: down to the height of last at the pass's end X,
                // then across to last.
                if (Math.Abs(last.Y - end.Y) > 1e-8)
                {
                    NCCurves.Add(new NCCurve(
                        new BRepAdaptor.BRepAdaptor_Curve(
                        new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(end.GpPoint, new gp.gp_Pnt(end.X, last.Y, last.Z)).Edge()).Curve(),
                        -1, false, Geometry.Core.Enumeration.NCCurveType.RadiusCompensationDeactivated_TransVerticalDown));
                }

                if (Math.Abs(last.X - end.X) > 1e-8)
                {
                    NCCurves.Add(new NCCurve(
                        new BRepAdaptor.BRepAdaptor_Curve(
                        new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(new gp.gp_Pnt(end.X, last.Y, last.Z), last.GpPoint).Edge()).Curve(),
                        -1, false, Geometry.Core.Enumeration.NCCurveType.LineTraverse));
                }
            }
        }
    }
}
