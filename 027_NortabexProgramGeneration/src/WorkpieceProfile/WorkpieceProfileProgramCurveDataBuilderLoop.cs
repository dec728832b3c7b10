/*
 * Builds a workpiece profile program that follows the profile once as a loop.
 * BuildProgramCurveData mirrors the input when the frontal and external grinding flags are equal,
 * then takes the inverse base track and lets LoopFactory extend it. It wraps the resulting NC
 * curves and TCP track into a ProgramCurveData that also carries the translation vector. After
 * feed and B angle correction, it sets the B angle at the start or the end and mirrors everything
 * back for display.
 */
using Nortabex.Annotations;
using System;
using System.Linq;
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.BLACKCAMSolution.Common.Programs.Technologies;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Core.Tools;
using Nortabex.ProgramGeneration.Common.Data;
using Nortabex.ProgramGeneration.Data;
using Nortabex.ProgramGeneration.Loop;
using Nortabex.ProgramGeneration.ProfileWheel;
using Nortabex.ProgramGeneration.Tools;
using Nortabex.ToolCollection.TCMath;
using Nortabex.Geometry.Core.Classes.PropertyCurves;

namespace Nortabex.ProgramGeneration.WorkpieceProfile
{
    public class WorkpieceProfileProgramCurveDataBuilderLoop : WorkpieceProfileProgramCurveDataBuilder
    {
        public WorkpieceProfileProgramCurveDataBuilderLoop(
            WorkpieceProfileTechnologyData technologyData,
            IProfilingTool profilingTool, IConverterSplines converterSplines, IToolArcsDeleter toolArcsDeleter) : base(
            technologyData, profilingTool, converterSplines, toolArcsDeleter)
        {
        }

        [ExcludedFromCodeAnalysis]
        public override IProgramCurveData BuildProgramCurveData(IInputCurves profileCurves)
        {
            // If front and outer grinding or in and external grinding are chosen it is the same as to mirror the profile and to follow the inverted external curve.
            // Thus we mirror the curves and set the internal flags false
            if (TechnologyData.IsFrontalGrinding == TechnologyData.ExternalGrinding)
            {
                profileCurves = UpwardsDownwardsTools.MirrorInputCurves(profileCurves);
            }

            var inverseProgramCurveData = GetBaseInverseProgramCurveData(profileCurves.Curves);
            // LoopFactory works on the inverse data itself, before any of its tracks are read
            // below.
            LoopFactory.AddWorkpieceProfileLoop(inverseProgramCurveData, TechnologyData);

            // The NC-to-TCP index mapping is inverted over the TCP track length, so it lines up
            // with the TCP curves passed with it to CreateTcpTrackCurves.
            var invertedTrackCorrespondingIndices = inverseProgramCurveData.NcCurveCorrespondingTcpTrackCurveIndex.Invert(inverseProgramCurveData.TcpTrack.Count);

            var programCurveData = new ProgramCurveData
            {
                NcTrack = inverseProgramCurveData.NumericalControlCurves,
                TcpTrack = PropertyCurveFactory.CreateTcpTrackCurves(inverseProgramCurveData.TcpTrack, invertedTrackCorrespondingIndices.ToList()),
                CurveTranslation = TranslationVector
            };

            programCurveData.CorrectTrackFeedAndBAnglesWorkpieceProfile();
            // There is no lift-up flag here. A right-to-left program sets the first curve to
            // RightBAngle, and a left-to-right program sets the last curve to the base angle.
            // Either happens only when the base angle differs from RightBAngle by more than 1e-6,
            // and NaN is stored as 0.
            var baseBAngleRounded = TechnologyData.BaseBAngle * MathHelper.RAD_TO_GRAD;
            // switch from a fixed positive b angle to the middle to a fixed negative b angle at right side is done in approximation
            if (!TechnologyData.FromLeftToRight)
            {
                if (Math.Abs(baseBAngleRounded - RightBAngle) > 1e-6)
                {
                    if (double.IsNaN(baseBAngleRounded) && Math.Abs(RightBAngle) < 1e-6)
                    {
                        programCurveData.NcTrack.First().BAngle = double.NaN;
                    }
                    else
                    {
                        programCurveData.NcTrack.First().BAngle =
                            double.IsNaN(RightBAngle) ? 0 : RightBAngle;

                    }
                }
            }
            else if (Math.Abs(baseBAngleRounded - RightBAngle) > 1e-6)
            {
                if (double.IsNaN(baseBAngleRounded) && Math.Abs(RightBAngle) < 1e-6)
                {
                    programCurveData.NcTrack.Last().BAngle = double.NaN;
                }
                else
                {
                    programCurveData.NcTrack.Last().BAngle =
                        double.IsNaN(baseBAngleRounded) ? 0 : baseBAngleRounded;
                }
            }

            // CleanBAngles runs after the start and end angles have been set, so it also sees
            // those values.
            programCurveData.NcTrack.CleanBAngles();

            // correct profile
            programCurveData.Profile = profileCurves.Curves.Select(x => x.Translate(programCurveData.CurveTranslation)).ToList();
            // correct, that actually is worng, but needed for the visualization
            if (TechnologyData.IsFrontalGrinding == TechnologyData.ExternalGrinding)
            {
                // The profile has already been shifted by the same CurveTranslation as the tracks,
                // so both overlay. This mirror undoes the one from the start, so the result is
                // shown on the chosen side.
                ProgramCurveMirrorTools.MirrorAtXAxis(programCurveData);
                programCurveData.Profile =
                    programCurveData.Profile.Select(x => x.Mirror(new SimpleAxis(new Vector(1, 0, 0)))).ToList();
            }

            return programCurveData;
        }
    }
}
