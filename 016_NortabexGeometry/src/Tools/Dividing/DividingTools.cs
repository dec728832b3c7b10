/*
 * Static helpers that return the curve parameters at which a curve is split. Lines and arcs use
 * closed-form even spacing from curve.Start to curve.End. General curves use the OpenCASCADE
 * GCPnts samplers, whose results are 1-based, which is why those loops run from 1 to NbPoints. The
 * Line, Arc and BSpline variants return an empty list when the curve has another type.
 */
using System;
using Nortabex.Annotations;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;

namespace Nortabex.Geometry.Tools.Dividing
{
  [ExcludedFromCodeAnalysis]
  public static class DividingTools
  {
    public static System.Collections.Generic.List<double> DividingParametersForCurve(ICurve curve, double maximalDeflection, double maximalLength)
    {
      System.Collections.Generic.List<double> parameters = new System.Collections.Generic.List<double>();
      // q asks for ceil(length / maximalLength) + 1 points, so no abscissa step exceeds
      // maximalLength. u places points so that chord deflection stays under maximalDeflection. The
      // two samplings are merged below.
      GCPnts.GCPnts_QuasiUniformAbscissa q = new GCPnts.GCPnts_QuasiUniformAbscissa(((CurveBase)curve).GaCurve, (int)Math.Ceiling(curve.Length / maximalLength) + 1, curve.Start, curve.End);
      GCPnts.GCPnts_UniformDeflection u = new GCPnts.GCPnts_UniformDeflection(((CurveBase)curve).GaCurve, maximalDeflection, curve.Start, curve.End);

      parameters.Add(q.Parameter(1));
      int currentPointIndex = 2;
      int numberOfAdditionalPoints = 0;
      // The denser sampling becomes the base. Wherever one base interval spans more than one point
      // of the sparser sampling, evenly spaced parameters are inserted into it. Example: if base
      // interval 0.2 to 0.4 has three sparse points below 0.4, numberOfAdditionalPoints is 3, so
      // 0.2667 and 0.3333 are added before 0.4.
      if (q.NbPoints() > u.NbPoints())
      {
        for (int i = 2; i <= q.NbPoints(); i++)
        {
          while (currentPointIndex + numberOfAdditionalPoints < u.NbPoints() && q.Parameter(i) > u.Parameter(currentPointIndex + numberOfAdditionalPoints))
          {
            numberOfAdditionalPoints += 1;
          }
          if (numberOfAdditionalPoints > 1)
          {
            double offset = q.Parameter(i) - q.Parameter(i - 1);
            for (int k = 1; k < numberOfAdditionalPoints; k++)
            {
              parameters.Add(q.Parameter(i - 1) + (offset / numberOfAdditionalPoints) * k);
            }
          }
          parameters.Add(q.Parameter(i));
          currentPointIndex += numberOfAdditionalPoints;
          numberOfAdditionalPoints = 0;
        }
      }
      else
      {
        for (int i = 2; i <= u.NbPoints(); i++)
        {
          while (currentPointIndex + numberOfAdditionalPoints < q.NbPoints() && u.Parameter(i) > q.Parameter(currentPointIndex + numberOfAdditionalPoints))
          {
            numberOfAdditionalPoints += 1;
          }
          if (numberOfAdditionalPoints > 1)
          {
            double offset = u.Parameter(i) - u.Parameter(i - 1);
            for (int k = 1; k < numberOfAdditionalPoints; k++)
            {
              parameters.Add(u.Parameter(i - 1) + (offset / numberOfAdditionalPoints) * k);
            }
          }
          parameters.Add(u.Parameter(i));
          currentPointIndex += numberOfAdditionalPoints;
          numberOfAdditionalPoints = 0;
        }
      }
      return parameters;
    }

    /// <summary>
    /// Returns only the deflection-driven sampling, with no limit on segment length.
    /// </summary>
    public static System.Collections.Generic.List<double> DividingParametersForCurveWithQuasiUniformDeflection(ICurve curve, 
      double maximalSegmentHeight)
    {
      System.Collections.Generic.List<double> parameters = new System.Collections.Generic.List<double>();
      GCPnts.GCPnts_QuasiUniformDeflection qud = new GCPnts.GCPnts_QuasiUniformDeflection(((CurveBase)curve).GaCurve, maximalSegmentHeight, curve.Start, curve.End);
      
      for (int i = 1; i <= qud.NbPoints(); i++)
      {
        parameters.Add(qud.Parameter(i));
      }

      return parameters;
    }

    public static System.Collections.Generic.List<double> DividingParametersForLine(ICurve curve, 
      double maximalSegmentWidth)
    {
      System.Collections.Generic.List<double> parameters = new System.Collections.Generic.List<double>();
      if (curve is Line)
      {
        double start = curve.Start;
        double lineLength = curve.End - curve.Start;
        // The segment count is rounded up so no step exceeds maximalSegmentWidth in parameter
        // units. For example, a span of 1.0 with width 0.3 gives 4 steps of 0.25 and 5 parameters.
        int numberOfDividingPoints = (int) Math.Ceiling(lineLength / maximalSegmentWidth);

        for (int i = 0; i <= numberOfDividingPoints; i++)
        {
          parameters.Add(start + (lineLength / numberOfDividingPoints) * i);
        }
      }
      return parameters;
    }

    
    public static System.Collections.Generic.List<double> DividingParametersForCircle(ICurve curve, double maximalSegmentHeight, double maximalSegmentWidth)
    {
      System.Collections.Generic.List<double> parameters = new System.Collections.Generic.List<double>();
      if (curve is Arc)
      {
        double circleRadius = ((Arc)curve).Radius;
        if (circleRadius != 0)
        {
          // This is the angle whose chord has sagitta maximalSegmentHeight. For radius 10 and
          // height 0.01, 2·acos(0.999) is about 0.0894 rad, which is an arc length of about 0.894.
          double divisionAngle = 2 * Math.Acos(1 - maximalSegmentHeight / circleRadius);
          double connectionSegmentWidth = circleRadius * divisionAngle;

          double circleLength = curve.End - curve.Start;
          int numberOfDividingPoints;
          // The smaller step wins: the deflection angle is used if its arc is already shorter than
          // the width limit, otherwise the angle is limited to maximalSegmentWidth / radius. The
          // parameter span is divided by these angles, so it is treated as an angle span.
          if (connectionSegmentWidth < maximalSegmentWidth)
          {
            numberOfDividingPoints = (int)Math.Ceiling(circleLength / divisionAngle);
          }
          else
          {
            double maxAngle = maximalSegmentWidth / circleRadius;
            numberOfDividingPoints = (int)Math.Ceiling(circleLength / maxAngle);
          }
          // At least two segments are used, so even a tiny arc yields three parameters including a
          // midpoint.
          if (numberOfDividingPoints < 2)
          {
            numberOfDividingPoints = 2;
          }
          for (int i = 0; i <= numberOfDividingPoints; i++)
          {
            parameters.Add(curve.Start + (circleLength / numberOfDividingPoints) * i);
          }
        }
      }
      return parameters;
    }

    public static System.Collections.Generic.List<double> DividingParametersForSpline(ICurve curve, double maximalSegmentHeight, double maximalSegmentWidth)
    {
      if (curve is BSpline)
      {
        return DividingParametersForCurve(curve, maximalSegmentHeight, maximalSegmentWidth);
      }
      return new System.Collections.Generic.List<double>();
    }

    public static System.Collections.Generic.List<double> DividingParametersMaximumTransitionAngleVariation(ICurve curve, double maximalAngleVariation)
    {
      // Only the tangent angle bounds the division; the chord deflection is left unbounded.
      GCPnts.GCPnts_TangentialDeflection td = new GCPnts.GCPnts_TangentialDeflection(((CurveBase)curve).GaCurve, curve.Start, curve.End, maximalAngleVariation, double.MaxValue);
      System.Collections.Generic.List<double> parameters = new System.Collections.Generic.List<double>();
      for (int i = 1; i <= td.NbPoints(); i++)
      {
        parameters.Add(td.Parameter(i));
      }

      return parameters;
    }
  }
}
