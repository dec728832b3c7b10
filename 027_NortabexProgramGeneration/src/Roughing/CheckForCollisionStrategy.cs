/*
 * Reports CollisionDetected when the tool, placed at the start or end point of an NC curve,
 * touches any collidable curve that comes later in the list, and NoError otherwise. Each curve is
 * wrapped once with its bounding box and 2D form, and the collidable subset is built from those
 * same wrappers. The main loop removes the current curve from that subset before testing it. Each
 * test runs the start and end placements as two tasks that set one shared flag.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Tools;
using Nortabex.Geometry.Tools.Profiling;
using Nortabex.ProgramGeneration.Common.Exceptions;
using Nortabex.ToolCollection.TCMath.Geometry;
using BoundingBox = Nortabex.ToolCollection.TCMath.Geometry.BoundingBox;

namespace Nortabex.ProgramGeneration.Roughing
{
    public class CheckForCollisionStrategy : ICheckForCollisionStrategy
    {
        public ProgramGenerationError CheckForCollision(List<INumericalControlCurve> curves, IProfilingTool profilingTool)
        {
            bool hasCollision = false;
            var curveInformations = curves.Select(x => new ExtendedCurveInformation(x)).ToList();
            // Only curves that pass CollisionRestriction can be hit. They are the same instances
            // as in curveInformations, so Remove below finds them by reference.
            var collidableData = curveInformations.Where(x => CollisionRestriction(x.Curve)).ToList();
            void HasCollision(INumericalControlCurve curve)
            {
                if (CheckCollisionOfLineAgainstLines(curve, collidableData, profilingTool))
                {
                    hasCollision = true;
                }
            }
            // Every curve is tested even after a hit; hasCollision only ever changes from false to
            // true.
            foreach (var curveInformation in curveInformations)
            {
                // Removing before testing keeps a curve from hitting itself, and removed curves
                // stay out. For collidable A, B and C, A is checked against B and C, B against C,
                // and C against nothing.
                collidableData.Remove(curveInformation);
                HasCollision(curveInformation.Curve);
            }
            return hasCollision ? ProgramGenerationError.CollisionDetected : ProgramGenerationError.NoError;
        }

        /// <summary>
        /// A curve counts as collidable only when its NcType carries none of the Profile, DiveIn or
        /// SlaveTool flags.
        /// </summary>
        private static bool CollisionRestriction(INumericalControlCurve x)
        {
            return !x.NcType.HasFlag(NcCurveType.Profile) &&
                   !x.NcType.HasFlag(NcCurveType.Profile) && 
                   !x.NcType.HasFlag(NcCurveType.DiveIn) &&
                   !x.NcType.HasFlag(NcCurveType.SlaveTool) &
                   !x.NcType.HasFlag(NcCurveType.Profile);
        }


        private static bool CheckCollisionOfLineAgainstLines(ICurve line, List<ExtendedCurveInformation> curvesAndBoxes,
            IProfilingTool profilingTool)
        {
            bool doesIntersect = false;

            // Start and end placements run concurrently, and either may set doesIntersect to true.
            // WaitAll makes both finish before the flag is read.
            var start = Task.Run(() =>
            {
                CheckCollisionAtPoint(curvesAndBoxes, profilingTool.TranslateToolToLocation(line.StartPoint.ToPoint2D()),
                    ref doesIntersect);
            });
            var end = Task.Run(() =>
            {
                CheckCollisionAtPoint(curvesAndBoxes, profilingTool.TranslateToolToLocation(line.EndPoint.ToPoint2D()),
                    ref doesIntersect);
            });
            Task.WaitAll(start, end);

            return doesIntersect;
        }

        private static void CheckCollisionAtPoint(List<ExtendedCurveInformation> extendedCurveInfos,
            List<ICurve2D> translatedTool, ref bool doesIntersect)
        {
            // Holds one box per tool curve, in the order of translatedTool. The curve and box
            // lists passed below are index-aligned with extendedCurveInfos.
            var boundingBoxTool = translatedTool.Select(BoundingBoxTools.MakeBoundingBox).ToList();
            // A zero vector fills the angle argument of the shared check.
            var fakeAngle = new Geometry2D.Classes.Vector2D(0, 0);

            CheckForCollisionTools.CheckForCollision(
                translatedTool, 
                fakeAngle,
                extendedCurveInfos.Select(x => x.Curve2D).ToList(), 
                extendedCurveInfos.Select(x => x.BoundingBox).ToList(), 
                boundingBoxTool, 
                ref doesIntersect);
        }

        /// <summary>
        /// Computes the bounding box and 2D curve once per NC curve, so the repeated checks against
        /// the shrinking list reuse them.
        /// </summary>
        private class ExtendedCurveInformation
        {
            public ExtendedCurveInformation(INumericalControlCurve curve)
            {
                Curve = curve; 
                BoundingBox = BoundingBoxTools.MakeBoundingBox(curve);
                Curve2D = Curve2DFactory.CreateCurve2D(curve);
            }

            public INumericalControlCurve Curve { get; }

            public ICurve2D Curve2D { get; }
            public BoundingBox BoundingBox { get; }
        }


    }
}
