/*
 * Builds one closed roughing border from an initial profile and a target profile for a given
 * profiling tool. CreateBorder first lets RoughingBorderFactory complement both profiles and then
 * pads each one with a corner at its start, its end, or both. It then offsets the target profile
 * with the tool and the initial profile with a modified tool, running the two offsets as parallel
 * tasks. Finally the injected helper connects the left and right sides, and the result is the
 * target profile followed by the reversed initial profile.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Geometry.Tools.Profiling;
using Nortabex.Geometry.Tools.Roughing;
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.Geometry2D.Tools.Profiling;


namespace Nortabex.ProgramGeneration.Roughing
{
    public class ClosedBorderCreator : IClosedBorderCreator
    {
        /// <summary>
        /// Used only when joining the two offset profiles, to connect their left and right sides.
        /// </summary>
        public IClosedBorderCreatorHelper ClosedBorderCreatorHelper { get; }


        public ClosedBorderCreator(IClosedBorderCreatorHelper closedBorderCreatorHelper)
        {
            ClosedBorderCreatorHelper = closedBorderCreatorHelper;
        }


		public List<ICurve> CreateBorder(IRoughingCurves roughingCurves, IProfilingTool profilingTool)
		{
            // ToList makes new lists, so the inserts AddCorner makes later do not alter the
            // sequences held by roughingCurves.
            List<ICurve> initialProfile = roughingCurves.InitialProfile.ToList<ICurve>();
            List<ICurve> targetProfile = roughingCurves.TargetProfile.ToList<ICurve>();

            (initialProfile, targetProfile) = ComplementInitialProfile(initialProfile, targetProfile);

            targetProfile = AddCorner(targetProfile);
            initialProfile = AddCorner(initialProfile);

            Task<List<ICurve>> t1 = Task.Factory.StartNew<List<ICurve>>(() => targetProfile = GenerateTargetProfile(targetProfile, profilingTool));
            Task<List<ICurve>> t2 = Task.Factory.StartNew<List<ICurve>>(() => initialProfile = GenerateInitialProfile(initialProfile, profilingTool));
            Task.WaitAll(new[] { t1, t2 });

            return ConnectTargetAndInitialProfile(targetProfile, initialProfile);
		}

        public (List<ICurve>, List<ICurve>) ComplementInitialProfile(List<ICurve> initialProfile, List<ICurve> targetProfile)
        {
            return RoughingBorderFactory.CreateRoughingBorderCurves<ICurve>(initialProfile, targetProfile);
        }

        /// <summary>
        /// Modifies and returns the same list instance; First and Last throw if the profile is
        /// empty.
        /// </summary>
        public List<ICurve> AddCorner(List<ICurve> profile)
        {
            profile = ModifyStart(profile);
            profile = ModifyEnd(profile);
            return profile;



            //Corner is added for offsetting
            List<ICurve> ModifyStart(List<ICurve> curves)
            {
                ICurve firstCurve = curves.First();
                // The quadrant comes from the normal to the right of the start tangent; when it
                // points toward positive X, a corner at the start point running from 1.5π to that
                // normal's angle is put in front.
                QuadrantAndAngle quadrantAndAngle = QuadrantAndAngleFactory.CreateQuadrant(firstCurve.StartDerivative.Tangent.GetNormalInXYPlaneToRight());
                if (quadrantAndAngle.Quadrant == Quadrant.XPositive
                    || quadrantAndAngle.Quadrant == Quadrant.FirstQuadrant
                    || quadrantAndAngle.Quadrant == Quadrant.FourthQuadrant)
                {
                    ContourCorner corner = new ContourCorner(-1, double.NaN, new Corner(new Axis(firstCurve.StartPoint),Math.PI*1.5,quadrantAndAngle.Angle));
                    curves.Insert(0,corner);
                }
                return curves;
            }

            //Corner is added for offsetting
            List<ICurve> ModifyEnd(List<ICurve> curves)
            {
                ICurve lastCurve = curves.Last();
                QuadrantAndAngle quadrantAndAngle = QuadrantAndAngleFactory.CreateQuadrant(lastCurve.EndDerivative.Tangent.GetNormalInXYPlaneToRight());

                // Mirror of ModifyStart: a corner is appended when the end normal points toward
                // negative X, running from the normal's angle to 1.5π.
                if (quadrantAndAngle.Quadrant == Quadrant.SecondQuadrant
                    || quadrantAndAngle.Quadrant == Quadrant.XNegative
                    || quadrantAndAngle.Quadrant == Quadrant.ThirdQuadrant)
                {
                    ContourCorner corner = new ContourCorner(-1, double.NaN, new Corner(new Axis(lastCurve.EndPoint), quadrantAndAngle.Angle, Math.PI*1.5));
                    curves.Add(corner);
                }
                return curves;
            }
        }

        private List<ICurve> GenerateTargetProfile(List<ICurve> targetProfile, IProfilingTool tool)
        {
            // Curves that are not IContourCurve, including none of the added ContourCorners, are
            // dropped by OfType; nothing is removed from the offset result, unlike the initial
            // profile which uses RemoveStartEndCorner.
            return RoughingHelper.CreateParallelContour(targetProfile.OfType<IContourCurve>().ToList(), tool, new ProfilingWithToolOnRightSideOfProfile(new StartEndVerifierWithoutCheck(), new RemoveNothing()))
                .Select((IContourCurve x) => PropertyCurveFactory.CreateTaggedCurve(Tag.TargetProfile, x))
                .ToList<ICurve>();
        }

        public List<ICurve> GenerateInitialProfile(List<ICurve> initialProfile, IProfilingTool profilingTool)
        {
            // The initial profile is offset with a tool adapted for it rather than the tool used
            // for the target.
            IProfilingTool modifiedProfilingTool = ModifyTool(profilingTool);
            return RoughingHelper.CreateParallelContour(initialProfile.OfType<IContourCurve>().ToList(), modifiedProfilingTool, new ProfilingWithToolOnRightSideOfProfile(new StartEndVerifierWithoutCheck(), new RemoveStartEndCorner()))
                .Select((IContourCurve x) => PropertyCurveFactory.CreateTaggedCurve(Tag.InitialProfile, x))
                .ToList<ICurve>();
        }

        private IProfilingTool ModifyTool(IProfilingTool tool)
        {
            if (tool is FormDresserTool formDresserTool)
            {
                return formDresserTool.CreateModifiedToolForInitialProfile();
            }
            if (tool is ProfilingTool profilingTool)
            {
                return profilingTool.ModifyToolForInitialProfile();
            }
            // Any other tool type throws here, and because this runs inside a task, the error
            // reaches the caller wrapped in an AggregateException from WaitAll.
            throw new NotImplementedException();
        }

        private List<ICurve> ConnectTargetAndInitialProfile(List<ICurve> targetProfile, List<ICurve> initialProfile)
        {
            // The initial profile is reversed so that appending it after the target profile walks
            // back along it to close the loop.
            List<ICurve> reversedProfile = initialProfile.ReverseList().ToList();

            (reversedProfile, targetProfile) = ClosedBorderCreatorHelper.ConnectLeftSide(reversedProfile, targetProfile);
            (reversedProfile, targetProfile) = ClosedBorderCreatorHelper.ConnectRightSide(reversedProfile, targetProfile);


            List<ICurve> curveList = new List<ICurve>();
            curveList.AddRange(targetProfile);
            curveList.AddRange(reversedProfile);
            return curveList;
        }
    }
}
