using Nortabex.Annotations;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Interfaces;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Geometry.Tools.Roughing.SeparatedBorderStrategy;
using System;
using System.Collections.Generic;

namespace Nortabex.Geometry.Core.Classes.PropertyCurves
{
    /// <summary>
    /// With the <see cref="PropertyCurveFactory"/> all the different 
    /// curves can be created but with different properties of 
    /// contourcurves, tag curves and tcp curves.
    /// </summary>
    [ExcludedFromCodeAnalysis]
    public static class PropertyCurveFactory
    {  
        /// <summary>
        /// Return a contour curve. This curve copies the base curve 
        /// properties (<see cref="IContourCurve"/>) and uses the new curve 
        /// geometrie.
        /// </summary>
        /// <param name="baseCurve">The base curve with the properties</param>
        /// <param name="newCurve">The new curve geometry.</param>
        /// <returns>The new contour curve.</returns>
        public static IContourCurve CreateContourCurve(IContourCurve baseCurve, ICurve newCurve)
        {
            return CreateContourCurve(baseCurve.Feed, baseCurve.BAngle, newCurve);
        }

        /// <summary>
        /// Creates a contour curve from an curve. The contour properties 
        /// of the curve will be used (or the default contour properties).
        /// </summary>
        /// <param name="curve">The base curve.</param>
        /// <returns>The new contour curve.</returns>
        public static IContourCurve CreateContourCurve(this ICurve curve)
        {
            // Contour properties are taken from the curve itself, so the new contour curve wraps
            // the same geometry with the same feed and B-angle.
            if ((curve is IContourCurve contourCurve))
            {
                return CreateContourCurve(contourCurve.Feed, contourCurve.BAngle, curve);
            }
            else
            {
                return CreateDefaultContourCurve(curve);
            }
        }

        /// <summary>
        /// Creates a contour curve from a base curve. If the base 
        /// curve is a contour curve the properties of the new 
        /// contour curve are copied.
        /// </summary>
        /// <param name="baseCurve"></param>
        /// <param name="newCurve"></param>
        /// <returns></returns>
        public static IContourCurve CreateContourCurve(ICurve baseCurve, ICurve newCurve)
        {
            if (baseCurve is IContourCurve contourCurve)
            {
                return CreateContourCurve(contourCurve, newCurve);
            }
            else
            {
                return CreateContourCurve(newCurve);
            }
        }

        /// <summary>
        /// Creates a contour curve with default contour properties. The default feed 
        /// is -1.
        /// </summary>
        /// <param name="curve">The base curve.</param>
        /// <returns>The new contour curve.</returns>
        public static IContourCurve CreateDefaultContourCurve(ICurve curve)
        {
            // A feed of -1 and a NaN B-angle mark "no contour data"; callers that read these
            // values must handle both sentinels.
            return CreateContourCurve(-1, double.NaN, curve);
        }

        /// <summary>
        /// Creates a contour curve.
        /// </summary>
        /// <param name="feed">The feed.</param>
        /// <param name="curve">The base curve.</param>
        /// <returns>The new contour curve.</returns>
        public static IContourCurve CreateContourCurve(double feed, ICurve curve)
        {
            return CreateContourCurve(feed, double.NaN, curve);
        }

        /// <summary>
        /// Creates a contour curve.
        /// </summary>
        /// <param name="feed">The feed.</param>
        /// <param name="bAngle">The B-angle.</param>
        /// <param name="curve">The base curve.</param>
        /// <returns>The new contour curve.</returns>
        public static IContourCurve CreateContourCurve(double feed, double bAngle, ICurve curve)
        {     
            // Corners are checked first because their adaptor is empty and would not report a
            // meaningful curve type in the switch below.
            if (curve is Corner corner)
            {
                return new ContourCorner(feed, bAngle, corner);
            }

            // Only curves deriving from CurveBase can be dispatched here; any other ICurve throws
            // an InvalidCastException on this cast. The concrete casts below likewise assume a
            // line-typed adaptor belongs to a Line object, a circle-typed one to an Arc, and so
            // on.
            switch (((CurveBase)curve).GaCurve.GetCurveType())
            {
                case GeomAbs.GeomAbs_CurveType.GeomAbs_Line:
                    return new ContourLine(feed, bAngle, (Line)curve);
                case GeomAbs.GeomAbs_CurveType.GeomAbs_Circle:
                    return new ContourArc(feed, bAngle, (Arc)curve);
                case GeomAbs.GeomAbs_CurveType.GeomAbs_BSplineCurve:
                    return new ContourBSpline(feed, bAngle, (BSpline)curve);
                default:
                    // Curve types without a dedicated contour class (ellipses, offsets and the
                    // like) still get feed and angle through the generic wrapper.
                    return new ContourCurve(feed, bAngle, curve);
            }
        }

        /// <summary>
        /// Creates a trimmed contour curve.
        /// </summary>
        /// <param name="curve">The base curve.</param>
        /// <param name="start">Start param.</param>
        /// <param name="end">End param.</param>
        /// <returns>A trimmed contour curve.</returns>
        public static IContourCurve CreateContourCurve(this IContourCurve curve, double start, double end)
        {
            // The new geometry is the base adaptor trimmed to the parameter range [start, end];
            // the parameters are in the base curve's own parameterization, not lengths.
            var testCurve = GeomAdaptorCurveFactory.CreateCurve(((CurveBase)curve).GaCurve, start, end);
            // Only feed and B-angle carry over; tags, line indices or other properties of a richer
            // curve type are dropped.
            return CreateContourCurve(curve.Feed, curve.BAngle, CurveFactory.CreateCurve(testCurve));
        }

        /// <summary>
        /// Creates a numerical control curve from a base curve. 
        /// The properties of the new numerical control curve are the
        /// same properties as in the base curve.
        /// </summary>
        /// <param name="baseCurve"></param>
        /// <param name="newCurve"></param>
        /// <returns></returns>
        public static INumericalControlCurve CreateNumericalControlCurve(INumericalControlCurve baseCurve, ICurve newCurve)
        {
            // Every NC property is copied, including the special program points, so the new
            // geometry stands in place of the old one.
            return CreateNumericalControlCurve(
                baseCurve.LineIndex,
                baseCurve.NcType,
                baseCurve.Feed,
                baseCurve.BAngle,
                baseCurve.SpecialStartPoint,
                baseCurve.SpecialEndPoint,
                newCurve
            );
        }

        /// <summary>
        /// Creates a numerical control curve (<see cref="INumericalControlCurve"/>).
        /// The feed will be -1.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="type">The type.</param>
        /// <param name="curve">The curve.</param>
        /// <returns>The new numerical control curve.</returns>
        public static INumericalControlCurve CreateNumericalControlCurve(int index, NcCurveType type, ICurve curve)
        {
            return CreateNumericalControlCurve(index, type, -1, double.NaN, curve);
        }

        /// <summary>
        /// Creates a numerical control curve (<see cref="INumericalControlCurve"/>).
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="type">The type.</param>
        /// <param name="feed">The feed.</param>
        /// <param name="curve">The curve.</param>
        /// <returns>The new numerical control curve.</returns>
        public static INumericalControlCurve CreateNumericalControlCurve(int index, NcCurveType type, double feed, ICurve curve)
        {
            return CreateNumericalControlCurve(index, type, feed, double.NaN, curve);
        }

        /// <summary>
        /// Creates a numerical control curve (<see cref="INumericalControlCurve"/>).
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="type">The type.</param>
        /// <param name="curve">The curve.</param>
        /// <returns>The new numerical control curve.</returns>
        public static INumericalControlCurve CreateNumericalControlCurve(int index, NcCurveType type, IContourCurve curve)
        {
            return CreateNumericalControlCurve(index, type, curve.Feed, curve.BAngle, curve);
        }

        /// <summary>
        /// Creates a numerical control curve (<see cref="INumericalControlCurve"/>).
        /// The default index is -1.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <param name="curve">The curve.</param>
        /// <returns>The new numerical control curve.</returns>
        public static INumericalControlCurve CreateNumericalControlCurve(NcCurveType type, IContourCurve curve)
        {
            // An index of -1 marks a curve that is not yet bound to an NC program line.
            return CreateNumericalControlCurve(-1, type, curve.Feed, curve.BAngle, curve);
        }

        /// <summary>
        /// Creates a numerical control curve (<see cref="INumericalControlCurve"/>).
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="type">The type.</param>
        /// <param name="feed">The feed.</param>
        /// <param name="bAngle">The b angle.</param>
        /// <param name="curve">The base curve.</param>
        /// <returns>The new numerical control curve.</returns>
        public static INumericalControlCurve CreateNumericalControlCurve(int index, NcCurveType type, double feed, double bAngle, ICurve curve)
        {
            // Without special program points both ends are left null.
            return CreateNumericalControlCurve(index, type, feed, bAngle, null, null, curve);
        }

        /// <summary>
        /// Creates a numerical control curve (<see cref="INumericalControlCurve"/>).
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="type">The type.</param>
        /// <param name="feed">The feed.</param>
        /// <param name="bAngle">The b-axis angle.</param>
        /// <param name="specialStartPoint">The name and identification number of a special ProgramPoint.</param>
        /// <param name="specialEndPoint">The name and identification number of a special ProgramPoint.</param>
        /// <param name="curve">The base curve.</param>
        /// <returns>The new numerical control curve.</returns>
        public static INumericalControlCurve CreateNumericalControlCurve(int index, NcCurveType type, double feed, double bAngle, ISpecialProgramPoint specialStartPoint, ISpecialProgramPoint specialEndPoint, ICurve curve)
        {
            // Only lines and arcs can become NC curves; a BSpline, a Corner or any other type
            // throws NotSupportedException.
            switch (((CurveBase)curve).GaCurve.GetCurveType())
            {
                case GeomAbs.GeomAbs_CurveType.GeomAbs_Line:
                    return new NumericalControlLine(index, type, feed, bAngle, (Line)curve) { SpecialStartPoint = specialStartPoint, SpecialEndPoint = specialEndPoint };
                case GeomAbs.GeomAbs_CurveType.GeomAbs_Circle:
                    return new NumericalControlArc(index, type, feed, bAngle, (Arc)curve) { SpecialStartPoint = specialStartPoint, SpecialEndPoint = specialEndPoint };
                default:
                    throw new NotSupportedException("The curve type is not supported");
            }
        }

        /// <summary>
        /// Creates a curve with a partner.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="curve">The base curve.</param>
        /// <param name="partner">The partner</param>
        /// <returns>A curve that has a partner of class T.</returns>
        public static ICurvePair<T> CreateCurvePair<T>(ICurve curve, T partner)
        {
            // Pairs exist only for lines and arcs; other curve types throw.
            switch (((CurveBase)curve).GaCurve.GetCurveType())
            {
                case GeomAbs.GeomAbs_CurveType.GeomAbs_Line:
                    return new LinePair<T>((Line)curve, partner);
                case GeomAbs.GeomAbs_CurveType.GeomAbs_Circle:
                    return new ArcPair<T>((Arc)curve, partner);
                default:
                    throw new NotSupportedException("The curve type is not supported");
            }
        }

        /// <summary>
        /// Creates a tcp track curve.
        /// </summary>
        /// <param name="curve">The base curve.</param>
        /// <param name="newCurve"></param>
        /// <returns>The new Tcp Track curve.</returns>
        public static ITcpTrackCurve CreateTcpTrackCurve(ITcpTrackCurve curve, ICurve newCurve)
        {
            int correspondingNumericalControlCurveIndex = curve.CorrespondingNumericalControlCurveIndex;
            return CreateTcpTrackCurve(correspondingNumericalControlCurveIndex, curve.Feed, curve.BAngle, newCurve);
        }

        /// <summary>
        /// Creates a tcp track curve.
        /// </summary>
        /// <param name="correspondingNumericalControlCurveIndex">The index of the corresponding numerical control curve</param>
        /// <param name="curve">The base curve.</param>
        /// <returns>The new Tcp Track curve.</returns>
        public static ITcpTrackCurve CreateTcpTrackCurve(int correspondingNumericalControlCurveIndex, IContourCurve curve)
        {
            return CreateTcpTrackCurve(correspondingNumericalControlCurveIndex, curve.Feed, curve.BAngle, curve);
        }

        /// <summary>
        /// Creates a tcp track curve.
        /// </summary>
        /// <param name="correspondingNumericalControlCurveIndex">The index of the corresponding numerical control curve</param>
        /// <param name="feed">The feed</param>
        /// <param name="bAngle">the bAngle</param>
        /// <param name="curve">The base curve.</param>
        /// <returns></returns>
        public static ITcpTrackCurve CreateTcpTrackCurve(int correspondingNumericalControlCurveIndex, double feed, double bAngle, ICurve curve)
        {
            // Unlike the contour factory this dispatches on the runtime type, so a curve counts
            // only if it is a Line or Arc subclass; a CurveBase whose adaptor is a line but whose
            // object is not a Line throws.
            switch (curve)
            {
                case Line lineCurve:
                    return new TcpTrackLine(correspondingNumericalControlCurveIndex, feed, bAngle, lineCurve);

                case Arc arcCurve:
                    return new TcpTrackArc(correspondingNumericalControlCurveIndex, feed, bAngle, arcCurve);

                default:
                    throw new NotSupportedException("The curve type is not supported");
            }

        }

        public static List<ITcpTrackCurve> CreateTcpTrackCurves(List<IContourCurve> trackCurves, List<int> correspondingNumericalControlCurveIndex)
        {
            // The two lists are matched by position, so they must have the same length; otherwise
            // nothing is created and an exception is thrown.
            if (trackCurves.Count == correspondingNumericalControlCurveIndex.Count)
            {
                List<ITcpTrackCurve> tcpTrackCurves = new List<ITcpTrackCurve>();
                for (int i = 0; i < trackCurves.Count; i++)
                {
                    tcpTrackCurves.Add(CreateTcpTrackCurve(correspondingNumericalControlCurveIndex[i], trackCurves[i]));
                }
                return tcpTrackCurves;
            }

            throw new System.Exception("Different list length.");
        }


        /// <summary>
        /// Creates a tag curve from a contour curve.
        /// </summary>
        /// <param name="tag"></param>
        /// <param name="curve"></param>
        /// <returns></returns>
        public static ITaggedCurve CreateTaggedCurve(Tag tag, IContourCurve curve)
        {
            // The contour curve serves as both the source of feed and angle and as the geometry.
            return CreateTaggedCurve(curve, tag, (CurveBase)curve);
        }

        public static ITaggedCurve CreateTaggedCurve(Tag tag, ICurve curve)
        {
            // A plain curve first gets its contour properties, or the -1/NaN defaults, before it
            // is tagged.
            return CreateTaggedCurve(CreateContourCurve(curve), tag, (CurveBase)curve);
        }

        /// <summary>
        /// Creates a tagged curve.
        /// </summary>
        /// <param name="baseCurve">The base curve.</param>
        /// <param name="tag">The tag.</param>
        /// <param name="newCurve">The new curve.</param>
        /// <returns></returns>
        public static ITaggedCurve CreateTaggedCurve(IContourCurve baseCurve, Tag tag, ICurve newCurve)
        {
            return CreateTaggedCurve(baseCurve.Feed, baseCurve.BAngle, tag, newCurve);
        }

        /// <summary>
        /// Creates a tagged curve.
        /// </summary>
        /// <param name="baseCurve">The base curve.</param>
        /// <param name="curve">The cloned curve.</param>
        /// <returns></returns>
        public static ITaggedCurve CreateTaggedCurve(ITaggedCurve baseCurve, ICurve curve)
        {
            // The tag is kept and only the geometry changes.
            return CreateTaggedCurve(baseCurve, baseCurve.Tag, curve);
        }

        /// <summary>
        /// With no contour properties or tag an default tag curve will be created.
        /// </summary>
        /// <param name="curve">The base curve.</param>
        /// <returns>The new tag curve.</returns>
        public static ITaggedCurve CreateDefaultTaggedCurve(ICurve curve)
        {
            return CreateTaggedCurve(-1, double.NaN, Tag.NoTag, curve);
        }

        /// <summary>
        /// Creates a tag curve.
        /// </summary>
        /// <param name="feed">The feed.</param>
        /// <param name="bAngle">The b angle.</param>
        /// <param name="tag">zee tag.</param>
        /// <param name="newCurve">The base ccurve.</param>
        /// <returns>The new tag curve.</returns>
        public static ITaggedCurve CreateTaggedCurve(double feed, double bAngle, Tag tag, ICurve newCurve)
        {
            // BSplines are accepted here, unlike for NC and TCP curves; a Corner or any other type
            // throws NotImplementedException.
            switch (newCurve)
            {
                case Arc arc:
                    return new TaggedArc(feed, bAngle, arc, tag);

                case Line line:
                    return new TaggedLine(feed, bAngle, line, tag);

                case BSpline bSpline:
                    return new TaggedBSpline(feed, bAngle, bSpline, tag);

                default:
                    throw new NotImplementedException();
            }
        }

        public static ReferencedLine CreateReferencedLine(List<ReferencedLine> references, double feed, double bAngle, Line line, Tag tag, bool isUpper)
        {
            return new ReferencedLine(references, feed, bAngle, line, tag, isUpper);
        }

    }
}
