using System;
using System.Collections.Generic;
using Nortabex.Annotations;
using Nortabex.Geometry.Common;

namespace Nortabex.PostProcessor.Classes.ProfileWheel.ContourParallel.DoubleDresser;

[ExcludedFromCodeAnalysis]
public static class DoubleDresserPostProcessorHelper
{
    public static (List<INumericalControlCurve> mainCurves, List<INumericalControlCurve> profileCurves,
        List<INumericalControlCurve> margeCurve)
        GetCurvesForDifferentDressers(List<INumericalControlCurve> curves)
    {
        // Splits at the first grey curve. A track without one (027 keeps the master's passes alone
        // when nothing is left for the slave) is all main curves.
        var indexOfGrayCurves = curves.FindIndex(x => x.NcType.HasFlag(NcCurveType.SlaveTool));
        if (indexOfGrayCurves == -1) indexOfGrayCurves = curves.Count;

        var mainCurves = curves.GetRange(0, indexOfGrayCurves);
        var restCurves = curves.GetRange(indexOfGrayCurves, curves.Count - indexOfGrayCurves);

        // The second block ends at the first non-grey curve flagged RampIn or AfterNcProgramm;
        // everything from there on is returned as the trailing curves.
        var firstIndexAfterProgramm =
            restCurves.FindIndex(x => !x.NcType.HasFlag(NcCurveType.SlaveTool) &&
                                      (x.NcType.HasFlag(NcCurveType.DiveIn) ||
                                       x.NcType.HasFlag(NcCurveType.Safety)));

        // When no such curve is found, the rest is returned as the second block and the trailing
        // list is empty.
        var secondCurves = firstIndexAfterProgramm != -1
            ? restCurves.GetRange(0, firstIndexAfterProgramm)
            : restCurves;
        var margeCurves = firstIndexAfterProgramm != -1
            ? restCurves.GetRange(firstIndexAfterProgramm, restCurves.Count - firstIndexAfterProgramm)
            : [];

        return (mainCurves, secondCurves, margeCurves);
    }

    /// <summary>
    /// Matches curves by position via IndexOf, so both lists must have the same order and length.
    /// Duplicate references resolve to the first match.
    /// </summary>
    public static void CopyLineIndexFromTranslatedCurvesToOriginalCurves(List<INumericalControlCurve> originalCurves,
        List<INumericalControlCurve> curves)
    {
        foreach (var c in curves)
        {
            originalCurves[curves.IndexOf(c)].LineIndex = c.LineIndex;
        }
    }
}
