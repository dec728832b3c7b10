/*
 * Writes divided contour points to a text file, one tab-separated line per point. A line holds
 * either X and Y, or angle in degrees and radius. Lengths are multiplied by the inverted current
 * scaling factor before formatting. The divider overloads run the divider and forward its points
 * to the list overloads. Each writer returns true only after writing a non-empty list, and false
 * for an empty list or any exception, including file errors.
 */
using System.Collections.Generic;
using System.IO;
using Nortabex.Annotations;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Tools.Dividing;
using Nortabex.ToolCollection.TCMath.Algorithms;

namespace Nortabex.Geometry.Tools.ExportStrokeValues
{
  [ExcludedFromCodeAnalysis]
  public class ExportStrokeValues : IExportStrokeValues
  {
    public bool WriteCartesianPoints(string fileName, IDivideCurvesToPoints divideCurvesToPoints)
    {
      return WriteCartesianPoints(fileName, divideCurvesToPoints.Divide());
    }

    public bool WritePolarPoints(string fileName, IDivideCurvesToPoints divideCurvesToPoints)
    {
      return WritePolarPoints(fileName, divideCurvesToPoints.Divide());
    }

    public bool WriteCartesianPoints(string fileName, List<IPoint> points)
    {
      try
      {
        if (points.Count > 0)
        {
          using (StreamWriter sw = new StreamWriter(fileName))
          {
            foreach (IPoint point in points)
            {
              sw.WriteLine((point.X * ScalingFactorSingleton.Instance.InvertedCurrent).ToString("f10") + "\t" +
                           (point.Y * ScalingFactorSingleton.Instance.InvertedCurrent).ToString("f10"));
            }
          }
          return true;
        }
      }
      catch
      {
        return false;
      }
      return false;
    }

    public bool WritePolarPoints(string fileName, List<IPoint> points)
    {
      try
      {
        if (points.Count > 0)
        {
          using (StreamWriter sw = new StreamWriter(fileName))
          {
            List<double> x = new List<double>();
            List<double> y = new List<double>();
            foreach (IPoint point in points)
            {
              x.Add(point.X);
              y.Add(point.Y);
            }
            XYToCR toPolarCoordinates = new XYToCR(x, y);
            if (toPolarCoordinates.R.Count > 0)
            {
              // A first angle within 1e-6 of 2π is folded to 0, so the listing starts at 0 degrees
              // instead of 360.
              if (System.Math.Abs(toPolarCoordinates.C[0] - 2 * System.Math.PI) < 1E-6)
              {
                toPolarCoordinates.C[0] = 0;
              }
            }

            Trigonometry trig = new Trigonometry();
            for (int i = 0; i < toPolarCoordinates.R.Count; i++)
            {
              // Angles are written with 8 decimals and are not scaled; only the radius is scaled.
              sw.WriteLine(trig.RadianToDegrees(toPolarCoordinates.C[i]).ToString("f8") + "\t" + (toPolarCoordinates.R[i] * ScalingFactorSingleton.Instance.InvertedCurrent).ToString("f10"));
            }

          }
          return true;
        }
      }
      catch
      {
        return false;
      }
      return false;
    }
  }
}
