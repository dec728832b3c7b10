using System;
using System.Collections.Generic;

namespace Nortabex.ProgramGeneration.OutOfRound
{
    /// <summary>
    /// Corrects wheel centre points for a wheel axis that lies the center height error above the
    /// workpiece axis: each point keeps its distance to the workpiece axis when the machine moves
    /// to the corrected point with the wheel centre shifted by the error.
    /// </summary>
    public class CenterHeightErrorCorrection
    {
        public CenterHeightErrorCorrection(double centerHeightError, List<double> xValues, List<double> yValues)
        {
            CorrectedXValues = new List<double>();
            CorrectedYValues = new List<double>();
            for (var i = 0; i < xValues.Count; i++)
            {
                var radius = Math.Sqrt(xValues[i] * xValues[i] + yValues[i] * yValues[i]);
                var axisDistance = Math.Sqrt(Math.Max(radius * radius - centerHeightError * centerHeightError, 0));
                var angle = Math.Atan2(yValues[i], xValues[i]) - Math.Atan2(centerHeightError, axisDistance);
                CorrectedXValues.Add(axisDistance * Math.Cos(angle));
                CorrectedYValues.Add(axisDistance * Math.Sin(angle));
            }
        }

        public List<double> CorrectedXValues { get; }

        public List<double> CorrectedYValues { get; }
    }
}
