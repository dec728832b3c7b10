/*
 * Splits a sorted open profile into the stretches a tool can reach, and replaces each unreachable
 * stretch with the tool's own contact geometry, moved to where contact breaks off. Create walks
 * the nominal curves in order and consumes a queue of unprocessable parts from its front. The
 * InProcess flag says whether the walk is currently on reachable profile. Each curve is cut at the
 * parameters where queued parts start and end, and reachable pieces and tool curves are appended
 * to ActualProfile. A curve no part touches is appended whole when the walk is in process.
 */
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Geometry.Extensions;
using Nortabex.Geometry.Tools.Profiling.DataClasses;
using Nortabex.Geometry.Tools.Profiling.Interfaces;
using Nortabex.Geometry2D.Classes;
using Nortabex.Geometry2D.Tools.Profiling.Contact;
using Nortabex.ProgramGeneration.Common.Data;
using System.Collections.Generic;
using System.Linq;

namespace Nortabex.Geometry.Tools.Profiling
{
    /// <summary>
    /// Creates the processed profile depending on the collisions.
    /// </summary>
    public class ProcessedProfileCreator : IProcessedProfileCreator
    {
        /// <summary>
        /// Receives the creator that turns contact change data into the ordered unprocessable parts
        /// that Create consumes.
        /// </summary>
        public ProcessedProfileCreator(UnprocessableProfilePartsCreator unprocessableProfilePartsCreator)
        {
            UnprocessableProfilePartsCreator = unprocessableProfilePartsCreator;
        }

        private UnprocessableProfilePartsCreator UnprocessableProfilePartsCreator { get; }

        /// <summary>
        /// These hold the state of one Create run, and InitProperties replaces them at its start.
        /// NotProcessableParts acts as a queue whose head is removed once its end is passed, and
        /// InProcess is true while the walk is on profile the tool can reach.
        /// </summary>
        private List<ICurve> NominalCurves { get; set; }
        private List<ICurve> ActualProfile { get; set; }
        private List<UnprocessableProfileParts> NotProcessableParts { get; set; }
        private bool InProcess { get; set; }

        public (List<ICurve> nominalCurves, List<ICurve> actualProfile) Create(IAdditionalProfileProgramData additionalProgramData)
        {
            // The local functions below capture these, so they carry the current cut position and
            // the touched flag of the current curve between ProcessCurve calls.
            double startParameter;
            bool processed;

            InitProperties(additionalProgramData);

            foreach (var curve in NominalCurves)
            {
                startParameter = curve.Start;
                processed = false;

                // A curve is processed again as long as the next queued part starts on it, so
                // several parts on one curve are cut in one pass.
                do
                {
                    ProcessCurve(curve);
                }
                while (RepeatCurve(curve));

                AddWholeCurveIfNecessary(curve, processed, InProcess);
            }

            return(NominalCurves, ActualProfile);

            // Example: a curve runs over parameters 0 to 10, and a part starts at 4 and ends at 7
            // on it while in process. The start branch adds [0,4] and leaves the process. The end
            // branch, in the same call, adds the tool curves and then [7,10].
            void ProcessCurve(ICurve curve)
            {
                var notProcessablePart = NotProcessableParts.FirstOrDefault();

                // Both branches can fire in one call, leaving the process at a part's start and
                // re-entering at its end, when both lie on this curve.
                if (InProcess && IsStartOfNotProcessable(notProcessablePart, curve))
                {
                    StartOfNotProcessable(curve, notProcessablePart);
                }

                if (!InProcess && IsEndOfNotProcessable(notProcessablePart, curve))
                {
                    EndOfNotProcessable(curve, notProcessablePart);
                }
            }

            void StartOfNotProcessable(ICurve curve, UnprocessableProfileParts notProcessablePart)
            {
                // Keeps the reachable piece from the current cut position up to where the contact
                // breaks off.
                AddStartOfCurve(
                    curve,
                    startParameter,
                    GetParameter(curve, notProcessablePart.Start, notProcessablePart.Start.ParameterBeforeChange));

                processed = true;
                InProcess = false;
            }

            void EndOfNotProcessable(ICurve curve, UnprocessableProfileParts notProcessablePart)
            {
                NotProcessableParts.Remove(notProcessablePart);
                InProcess = true;

                ActualProfile.AddRange(GetToolGeometryBetweenCollision(notProcessablePart, additionalProgramData));

                // If the next part starts on this same curve, the reachable piece stops at that
                // part's start; otherwise it runs to the end of the curve.
                var endParameter = RepeatCurve(curve) ? NotProcessableParts.First().Start.ParameterBeforeChange : curve.End;

                startParameter = GetParameter(curve, notProcessablePart.End, notProcessablePart.End.ParameterAfterChange);
                AddEndOfCurve(curve, startParameter, endParameter);

                // Moves the cut position forward so that a repeated ProcessCurve call starts
                // cutting from here.
                startParameter = endParameter;

                processed = true;
            }
        }

        /// <summary>
        /// For a Corner contact, returns curve.Start or curve.End when the corner's start point
        /// lies at that end of the curve, and expectedParameter when it lies at neither. Any other
        /// contact returns expectedParameter.
        /// </summary>
        private double GetParameter(ICurve curve, IContactChange currentContact, double expectedParameter)
        {
            if (currentContact.Curve is Corner currentCorner)
            {
                if (!curve.StartPoint.IsEqual(currentCorner.StartPoint))
                {
                    return
                        curve.EndPoint.IsEqual(currentCorner.StartPoint) ? curve.End : expectedParameter;
                }

                return curve.Start;
            }

            return expectedParameter;
        }

        private bool RepeatCurve(ICurve curve)
        {
            // True only while in process and a queued part's start curve equals this curve.
            return InProcess && NotProcessableParts.Any() && NotProcessableParts.First().Start.Curve.IsEqual(curve);
        }

        private void AddWholeCurveIfNecessary(ICurve curve, bool processed, bool inProcess)
        {
            // A curve untouched by any part is kept whole only while in process; untouched curves
            // inside an unprocessable stretch are dropped, since the tool geometry replaces them.
            if (!processed & inProcess)
            {
                ActualProfile.Add(curve);
            }
        }

        /// <summary>
        /// Resets all run state, so it must run before the walk; InProcess starts from
        /// IsStartProcessable.
        /// </summary>
        private void InitProperties(IAdditionalProfileProgramData data)
        {
            NominalCurves = GetNominalCurves(data);
            NotProcessableParts = UnprocessableProfilePartsCreator.Create(data.CurveContactChangeDatas);
            ActualProfile = new List<ICurve>();
            InProcess = IsStartProcessable();
        }

        /// <summary>
        /// The profile starts in process unless the first queued part begins on the first nominal
        /// curve with a non-empty contact after the change. With no parts at all, the whole profile
        /// is processable.
        /// </summary>
        private bool IsStartProcessable()
        {
            return
                !NotProcessableParts.Any() ||
                !NotProcessableParts.First().Start.Curve.IsEqual(NominalCurves.First()) ||
                NotProcessableParts.First().Start.ContactAfterChange is ContactInformationEmpty;
        }

        /// <summary>
        /// Pieces with a parameter span of 1e-06 or less, including reversed spans, are skipped, so
        /// a part starting exactly at a cut adds no zero-length curve.
        /// </summary>
        private void AddStartOfCurve(ICurve curve, double startParameter, double endParameter)
        {
            if (endParameter - startParameter > 1e-06)
            {
                ActualProfile.Add(CurveFactory.CreateCurve<ICurve>(curve, startParameter, endParameter));
            }
        }

        private void AddEndOfCurve(ICurve curve, double startParameter, double endParameter)
        {
            if (endParameter - startParameter > 1e-06)
            {
                ActualProfile.Add(CurveFactory.CreateCurve<ICurve>(curve, startParameter, endParameter));
            }
        }

        /// <summary>
        /// A part starts on a curve if its start curve equals it within 1e-06, or, for a Corner, if
        /// the corner's start point coincides with either end of the curve. So a corner matches
        /// both curves meeting there, and an empty queue (null part) never matches.
        /// </summary>
        private bool IsStartOfNotProcessable(UnprocessableProfileParts notProcessablePart, ICurve curve)
        {
            if (notProcessablePart != null)
            {
                if (notProcessablePart.Start.Curve.IsEqual(curve, 1e-06))
                {
                    return true;
                }

                if (notProcessablePart.Start.Curve is Corner startCorner)
                {
                    return
                        startCorner.StartPoint.IsEqual(curve.StartPoint) ||
                        startCorner.StartPoint.IsEqual(curve.EndPoint);
                }
            }

            return false;
        }

        /// <summary>
        /// Mirrors IsStartOfNotProcessable, using the part's end contact instead of its start.
        /// </summary>
        private bool IsEndOfNotProcessable(UnprocessableProfileParts notProcessablePart, ICurve curve)
        {
            if (notProcessablePart != null)
            {
                if (notProcessablePart.End.Curve.IsEqual(curve, 1e-06))
                {
                    return true;
                }

                if (notProcessablePart.End.Curve is Corner endCorner)
                {
                    return
                        endCorner.StartPoint.IsEqual(curve.StartPoint) ||
                        endCorner.StartPoint.IsEqual(curve.EndPoint);
                }
            }

            return false;
        }

        /// <summary>
        /// Gets all the nominal curves sorted in a List.
        /// </summary>
        /// <param name="data">The Data that has to be processed.</param>
        private List<ICurve> GetNominalCurves(IAdditionalProfileProgramData data)
        {
            // The curves are sorted as an open contour.
            return new SortCurves(data.ProfileCurves?.ToList(), TypeOfContour.Open).SortedCurves;
        }

        /// <summary>
        /// Gets the tool geometry between two specific curves depending on the start and end contactpoints.
        /// </summary>
        /// <param name="notProcessablePart">The not processable parts.</param>
        /// <param name="data">The Data that has to be processed.</param>
        private List<ICurve> GetToolGeometryBetweenCollision(UnprocessableProfileParts notProcessablePart, IAdditionalProfileProgramData data)
        {
            // If the start contact has a collision point more than 1e-05 away from its contact
            // point, the tool is placed at the start contact's TCP location, otherwise at the end
            // contact's. The vector runs from the tool TCP to that location.
            var vectorStart = notProcessablePart.Start.ContactBeforeChange.CollisionsElements.Where(x => !x.CollisionPoint.IsEqual(notProcessablePart.Start.ContactBeforeChange.Point, 1e-05)).ToList().Count > 0
                ? new Vector2D(data.ToolTcp.ToPoint2D(), notProcessablePart.Start.ContactBeforeChange.LocationOfTcp).ToVector()
                : new Vector2D(data.ToolTcp.ToPoint2D(), notProcessablePart.End.ContactAfterChange.LocationOfTcp).ToVector();

            var geometryMovedToStart = data.ContactGeometry.Translate(vectorStart).ToList();

            // Cuts the moved tool contour between the contact points where the profile is left and
            // re-entered.
            var toolCurves = geometryMovedToStart.GetCurvesBetween(notProcessablePart.Start.ContactBeforeChange.Point, notProcessablePart.End.ContactAfterChange.Point);

            // Reversed when it begins at the re-entry point, so the tool curves run from the start
            // contact to the end contact like the walk.
            if (toolCurves.Count > 0 && toolCurves.First().StartPoint.IsEqual(notProcessablePart.End.ContactAfterChange.Point.ToPoint()))
            {
                toolCurves = toolCurves.ReverseDirection();
            }

            return toolCurves;
        }
    }
}
