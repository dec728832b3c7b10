/*
 * Builds the track curves that lie between two contact changes of one profiling tool. It takes the
 * contact before the last change and the contact after the current one. It picks two points on the
 * tool's contact geometry by translating the TCP with contact or collision offsets, asks the
 * geometry for the curves between them, and moves those curves to the last contact's TCP location.
 * When no matching points are found, the result is an empty list.
 */
using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Extensions;
using Nortabex.Geometry.Tools.Profiling.DataClasses;
using Nortabex.Geometry.Tools.Profiling.Interfaces;
using Nortabex.Geometry2D.Classes;

namespace Nortabex.Geometry.Tools.Profiling.GetTrackBetweenStrategies
{
    public class GetToolCurvesBetweenStrategy : IGetTrackBetweenStrategy
    {
        public GetToolCurvesBetweenStrategy(IProfilingTool tool)
        {
            Tool = tool;
        }

        private IProfilingTool Tool { get; }

        /// <summary>
        /// Tolerance for matching a collision point to a contact point. The same-point test in
        /// GetTrackCurvesBetween uses the tighter 1e-10.
        /// </summary>
        private static double GapTolerance => 1e-7;

        public List<IContourCurve> GetTrackCurvesBetween(IContactChange lastContactChange,
            IContactChange currentContactChange)
        {
            var lastContact = lastContactChange.ContactBeforeChange;
            var currentContact = currentContactChange.ContactAfterChange;

            // When both contacts touch the same point within 1e-10, the tool curves run between
            // the two contact offsets. Otherwise one end must come from a recorded collision.
            var curvesBetween = lastContact.Point.IsEqual(currentContact.Point, 1e-10)
                ? Tool.ContactGeometry.GetCurvesBetween(Tool.Tcp.Translate(lastContact.TcpToContactPoint),
                    Tool.Tcp.Translate(currentContact.TcpToContactPoint))
                : GetTrackCurvesBetweenCollisionAndPoint(lastContact, currentContact);

            // Tool-space curves are placed at the last contact's TCP location and converted with
            // -1. An empty input returns a fresh empty list without any transform.
            return curvesBetween.Count > 0
                ? ProfilingHelper.TransformToolCurvesToTrackCurves(curvesBetween, lastContact.LocationOfTcp).
                    ConvertToIContourCurve(-1)
                : new List<IContourCurve>();
        }

        /// <summary>
        /// Collisions occur only at the start or at the end of the track.
        /// </summary>
        private List<ICurve> GetTrackCurvesBetweenCollisionAndPoint(IContactInformation lastContact,
            IContactInformation currentContact)
        {
            // First case: the current contact has a collision at the last contact's point. The
            // first such collision's offset becomes the start, and the last contact's offset
            // becomes the end.
            if (currentContact.HasCollisions && currentContact.CollisionsElements.Count(ce => ce.CollisionPoint
                .IsEqual(lastContact.Point, GapTolerance)) > 0)
            {
                var collision = currentContact.CollisionsElements.First(ce => ce.CollisionPoint
                    .IsEqual(lastContact.Point, GapTolerance));

                return Tool.ContactGeometry.GetCurvesBetween(
                    Tool.Tcp.Translate(new Vector2D(collision.TcpToCollisionPoint.X,
                        collision.TcpToCollisionPoint.Y) as IVector2D), Tool.Tcp.Translate(lastContact.TcpToContactPoint));
            }

            // Mirrored case, checked only when the first case fails: the current contact's offset
            // is the start, and the first collision at the current point is the end.
            if (lastContact.HasCollisions && lastContact.CollisionsElements.Count(ce => ce.CollisionPoint
                .IsEqual(currentContact.Point, GapTolerance)) > 0)
            {
                var collision = lastContact.CollisionsElements.First(ce => ce.CollisionPoint
                    .IsEqual(currentContact.Point, GapTolerance));

                return Tool.ContactGeometry.GetCurvesBetween(
                    Tool.Tcp.Translate(currentContact.TcpToContactPoint),
                    Tool.Tcp.Translate(new Vector2D(collision.TcpToCollisionPoint.X, 
                        collision.TcpToCollisionPoint.Y) as IVector2D));
            }

            // Neither contact records a collision at the other's point, so no curves result.
            return new List<ICurve>();
        }
    }
}
