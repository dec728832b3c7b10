/*
 * Builds the processed profile for a dresser with two tools by running a single-tool profile
 * creator once per tool and fusing the results. Each run gets its own contact change data and tool
 * geometry, wrapped in a ProfileData, but the same profile curves. For each record from the
 * factory, the stretches each tool can process are derived as the gaps between its unprocessed
 * pairs, then pooled across both tools and merged. These stretches go to the fuser together with
 * both single-tool profiles.
 */
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Tools.Profiling.DataClasses;
using Nortabex.Geometry.Tools.Profiling.Interfaces;
using Nortabex.ProgramGeneration.Common.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Extensions;
using Nortabex.EnumerableExtensions;
using Nortabex.Geometry.Core.Interfaces;
using Nortabex.Geometry.Core;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Visualization.Common;

namespace Nortabex.Geometry.Tools.Profiling
{
    public class ProcessedProfileCreatorDoubleDresser : IProcessedProfileCreator
    {
        /// <summary>
        /// The same single-tool creator serves both tool runs.
        /// </summary>
        public ProcessedProfileCreatorDoubleDresser(
            IDoubleDresserProfilingDataFactory doubleDresserProfilingDataFactory,
            IProcessedProfileCreator singleProcessedCreator,
            ProcessedProfileFuser processedProfileFuser)
        {
            DoubleDresserProfilingDataFactory = doubleDresserProfilingDataFactory;
            SingleProcessedCreator = singleProcessedCreator;
            ProcessedProfileFuser = processedProfileFuser;
        }

        private IDoubleDresserProfilingDataFactory DoubleDresserProfilingDataFactory { get; }
        private IProcessedProfileCreator SingleProcessedCreator { get; }
        private ProcessedProfileFuser ProcessedProfileFuser { get; }

        /// <summary>
        /// Hold the actual profiles of the latest run for each tool; every Create call overwrites
        /// them.
        /// </summary>
        private List<ICurve> PrimaryProcessedProfile { get; set; }
        private List<ICurve> SecondaryProcessedProfile { get; set; }

        public (List<ICurve> nominalCurves, List<ICurve> actualProfile)
            Create(IAdditionalProfileProgramData additionalProgramData)
        {
            // Only double-dresser data carries per-tool profiling. Any other input returns two
            // empty lists, not the nominal curves.
            if (additionalProgramData is IAdditionalDoubleDresserProfileProgramData additionalDoubleDresserProfileProgramData)
            {
                return Create(additionalDoubleDresserProfileProgramData);
            }

            return (new List<ICurve>(), new List<ICurve>());
        }

        private (List<ICurve> singleProcessedProfile, List<ICurve> doubleDresserProfile)
            Create(IAdditionalDoubleDresserProfileProgramData additionalProgramData)
        {
            var profile = additionalProgramData.ProfileCurves;
            var primaryProcessedData = CreateProfileData(additionalProgramData.SeparatedDoubleDresserProfilingData.PrimaryProfiling.CurveContactChangeDatas,
                                                         additionalProgramData.SeparatedDoubleDresserProfilingData.PrimaryTool,
                                                         profile);

            // Only the actual profile of each single run is used; the nominal curves it returns
            // are discarded.
            PrimaryProcessedProfile = SingleProcessedCreator.Create(primaryProcessedData).actualProfile;

            var secondaryProcessedData = CreateProfileData(additionalProgramData.SeparatedDoubleDresserProfilingData.SecondaryProfiling.CurveContactChangeDatas,
                                                           additionalProgramData.SeparatedDoubleDresserProfilingData.SecondaryTool,
                                                           profile);

            SecondaryProcessedProfile = SingleProcessedCreator.Create(secondaryProcessedData).actualProfile;

            var processableParts = new List<List<ICurve>>();
            GetDoubleDresserProfilingData(additionalProgramData)
                .ForEach(x => processableParts.Add(GetProcessableParts(x)));

            var fused = ProcessedProfileFuser.Fuse(PrimaryProcessedProfile, SecondaryProcessedProfile, processableParts.Flatten<ICurve>().ToList());

            // Returns the input profile curves as given, next to the fused profile.
            return (profile, fused);
        }

        /// <summary>
        /// ToolTcp is the tool's TCP converted to a point, while ContourGraphs and
        /// TranslationVector keep their ProfileData defaults.
        /// </summary>
        private ProfileData CreateProfileData(List<ICurveContactChangeData> contactChangeDatas, IProfilingTool tool, List<ICurve> profile)
        {
            return new ProfileData
            {
                CurveContactChangeDatas = contactChangeDatas,
                ContactGeometry = tool.ContactGeometry,
                ToolTcp = tool.Tcp.ToPoint(),
                ProfileCurves = profile
            };
        }

        private List<DoubleDresserProfilingData> GetDoubleDresserProfilingData(IAdditionalDoubleDresserProfileProgramData additionalProgramData)
        {
            // Only the IContourCurve members of the profile are passed to the factory; other curve
            // types are skipped.
            return DoubleDresserProfilingDataFactory.Create(
                additionalProgramData.SeparatedDoubleDresserProfilingData.PrimaryProfiling.CurveContactChangeDatas,
                additionalProgramData.SeparatedDoubleDresserProfilingData.SecondaryProfiling.CurveContactChangeDatas,
                additionalProgramData.ProfileCurves.OfType<IContourCurve>().ToList());
        }

        private List<ICurve> GetProcessableParts(DoubleDresserProfilingData data)
        {
            // A stretch counts as processable if either tool can process it, so both tools' pieces
            // are pooled before merging.
            var primaryParts = ToProcessableParts(data.ContourCurve, data.PrimaryUnprocessed);
            var secondaryParts = ToProcessableParts(data.ContourCurve, data.SecondaryUnprocessed);

            var all = new List<ICurve>(primaryParts);
            all.AddRange(secondaryParts);

            return FuseProcessableParts(data.ContourCurve, all);
        }

        /// <summary>
        /// Sorts the pieces by start parameter and merges those that overlap or touch into
        /// intervals on currentCurve. Example: [0,3], [2,5], [6,8] are processed as follows. 2 ≤ 3
        /// extends the end to 5, then 6 &gt; 5 emits [0,5] and opens [6,8], which the final call
        /// emits.
        /// </summary>
        private List<ICurve> FuseProcessableParts(ICurve currentCurve, List<ICurve> allProcessableParts)
        {
            allProcessableParts = allProcessableParts.OrderBy(x => x.Start).ToList();
            var processableParts = new List<ICurve>();

            // An empty input gives an empty result and is checked before First is called.
            if (allProcessableParts.Count == 0)
            {
                return new List<ICurve>();
            }

            var currentStart = allProcessableParts.First().Start;
            var currentEnd = allProcessableParts.First().End;

            for (int i = 0; i < allProcessableParts.Count - 1; i++)
            {
                (currentStart, currentEnd) = CreateCurveIfItNotFollows(i, currentStart, currentEnd);
            }

            CreateCurve(currentStart, currentEnd);

            return processableParts;

            (double currentStart, double currentEnd) CreateCurveIfItNotFollows(int i, double currentStart, double currentEnd)
            {
                // A start equal to the current end counts as continuing, so touching pieces merge.
                if (allProcessableParts[i + 1].Start > currentEnd)
                {
                    CreateCurve(currentStart, currentEnd);
                    currentStart = allProcessableParts[i + 1].Start;
                    currentEnd = allProcessableParts[i + 1].End;
                }
                else
                {
                    // Max keeps the current end when the next piece lies inside the current one.
                    currentEnd = Math.Max(currentEnd, allProcessableParts[i + 1].End);
                }

                return (currentStart, currentEnd);
            }

            void CreateCurve(double start, double end)
            {
                // Intervals of 1e-08 or less in parameter are dropped.
                if (end - start > 1e-08)
                {
                    processableParts.Add(CurveFactory.CreateCurve<ICurve>(currentCurve, start, end));
                }
            }
        }

        /// <summary>
        /// Returns the whole curve when a tool has no unprocessed pairs on it. Otherwise it returns
        /// the gaps before the first pair, between consecutive pairs and after the last pair. Pairs
        /// are used in list order, so they must be ordered along the curve.
        /// </summary>
        private List<ICurve> ToProcessableParts(ICurve curve, IList<ICurvePair<IContourCurve>> notProcessableParts)
        {
            return notProcessableParts.Count == 0
                ? new List<ICurve>() { curve }
                : CreateProcessableParts();

            List<ICurve> CreateProcessableParts()
            {
                List<ICurve> processableParts = new List<ICurve>();

                AddCurvePart(processableParts, curve.StartPoint, notProcessableParts.First().StartPoint);

                for (int i = 0; i < notProcessableParts.Count - 1; i++)
                {
                    AddCurvePart(processableParts, notProcessableParts[i].EndPoint, notProcessableParts[i + 1].StartPoint);
                }

                AddCurvePart(processableParts, notProcessableParts.Last().EndPoint, curve.EndPoint);

                return processableParts;
            }

            void AddCurvePart(List<ICurve> processableParts, IPoint startPoint, IPoint endPoint)
            {
                // Gaps whose end points lie within 1e-08 of each other are dropped, so a pair at
                // the very start or end of the curve adds no piece.
                if (startPoint.Distance(endPoint) > 1e-08)
                {
                    processableParts.Add(CurveFactory.CreateCurve<ICurve>(curve, startPoint, endPoint));
                }
            }
        }

        /// <summary>
        /// Minimal data object that lets one tool's data be passed to
        /// IProcessedProfileCreator.Create. ToolTcp and TranslationVector default to zero.
        /// </summary>
        private class ProfileData : IAdditionalProfileProgramData
        {
            public List<ICurve> ContactGeometry { get; set; }
            public IReadOnlyList<IContourGraph> ContourGraphs { get; set; }
            public List<ICurveContactChangeData> CurveContactChangeDatas { get; set; }
            public List<ICurve> ProfileCurves { get; set; }
            public IPoint ToolTcp { get; set; } = new Core.Classes.Point(0, 0, 0);
            public IVector TranslationVector { get; set; } = new Core.Classes.Vector(0, 0, 0);
        }
    }
}
