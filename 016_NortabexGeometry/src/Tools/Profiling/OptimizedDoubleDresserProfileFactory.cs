/*
 * Combines the primary and secondary profiling results into one optimized double dresser profile.
 * Create builds a single list of processable parts from both tools' contact change data and the
 * profile, and applies the first tag replacement to it. It then gives the Primary and Secondary
 * tags their own copy of that list inside one ProfilingDatas. The combined tag replacement, the
 * optimizer and the splitter all work on that shared ProfilingDatas, and the result is read from
 * it only after them, so these calls must keep their order.
 */
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Tools.Profiling.DataClasses;
using Nortabex.Geometry.Tools.Profiling.Interfaces;
using System.Collections.Generic;
using System.Linq;

namespace Nortabex.Geometry.Tools.Profiling
{
    public class OptimizedDoubleDresserProfileFactory : IOptimizedDoubleDresserProfileFactory
    {
        public OptimizedDoubleDresserProfileFactory(IDoubleDresserProfilingDataFactory doubleDresserProfilingDataFactory,
                                                    IDoubleDresserProfileDoubleTaggedPartsReplacer doubleDresserProfileDoubleTaggedPartsReplacer,
                                                    IDoubleDresserProfileOptimizer doubleDresserProfileOptimizer,
                                                    IDoubleDresserProfileSingleTaggedPartsSplitter doubleDresserProfileSingleTaggedPartsSplitter)
        {
            DoubleDresserProfilingDataFactory = doubleDresserProfilingDataFactory;
            DoubleDresserProfileDoubleTaggedPartsReplacer = doubleDresserProfileDoubleTaggedPartsReplacer;
            DoubleDresserProfileOptimizer = doubleDresserProfileOptimizer;
            DoubleDresserProfileSingleTaggedPartsSplitter = doubleDresserProfileSingleTaggedPartsSplitter;
        }

        private IDoubleDresserProfilingDataFactory DoubleDresserProfilingDataFactory { get; }

        private IDoubleDresserProfileDoubleTaggedPartsReplacer DoubleDresserProfileDoubleTaggedPartsReplacer { get; }

        private IDoubleDresserProfileOptimizer DoubleDresserProfileOptimizer { get; }

        private IDoubleDresserProfileSingleTaggedPartsSplitter DoubleDresserProfileSingleTaggedPartsSplitter { get; }

        public OptimizedDoubleDresserProfile Create(SeparatedDoubleDresserProfilingData separatedProfilingData, List<IContourCurve> profile)
        {
            var processableParts = DoubleDresserProfilingDataFactory.Create(separatedProfilingData.PrimaryProfiling.CurveContactChangeDatas, separatedProfilingData.SecondaryProfiling.CurveContactChangeDatas, profile);

            DoubleDresserProfileDoubleTaggedPartsReplacer.ReplacePrimaryOrSecondaryProfilingTags(processableParts);

            // Each tag gets its own ToList copy, so a later step can add or remove entries in one
            // tag's list without changing the other list or processableParts. The copies are taken
            // after ReplacePrimaryOrSecondaryProfilingTags, so both start from its result.
            var doubleDresserProfilingDatas = new ProfilingDatas(separatedProfilingData.PrimaryTool, separatedProfilingData.SecondaryTool, profile,
                new Dictionary<ProfilingTag, List<DoubleDresserProfilingData>>() { { ProfilingTag.Primary, processableParts.ToList() }, { ProfilingTag.Secondary, processableParts.ToList() } });

            DoubleDresserProfileDoubleTaggedPartsReplacer.ReplacePrimaryAndSecondaryProfilingTags(doubleDresserProfilingDatas);


            // processableParts is passed next to the dictionary because its ContourCurve values
            // become the profile curves of the result.
            DoubleDresserProfileOptimizer.Optimize(processableParts, doubleDresserProfilingDatas);

            DoubleDresserProfileSingleTaggedPartsSplitter.SplitSingleTaggedCurves(doubleDresserProfilingDatas);

            // The returned lists are fresh copies of the dictionary's lists, taken after the
            // splitter has run. The curves keep the order of processableParts.
            return new OptimizedDoubleDresserProfile(
                processableParts.Select(x => x.ContourCurve).ToList(),
                doubleDresserProfilingDatas[ProfilingTag.Primary].ToList(),
                doubleDresserProfilingDatas[ProfilingTag.Secondary].ToList(),
                separatedProfilingData);
        }
    }
}
