/*
 * Computes one parameter list per curve for a chain of curves and stores them in the inherited
 * Parameters list in curve order. The dividing rule for each curve is picked from its runtime
 * type. The base class then derives points, tangents, normals and split curves from those lists on
 * demand. All division happens in the constructor, so nothing needs to be called afterwards.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Annotations;

namespace Nortabex.Geometry.Tools.Dividing
{
  public class Divide : DivideBase
  {
    #region Constructors

    public Divide(ICurve curve, double maximumDeflection = 1e-4, double maximumLength = 1e-1) 
      : this(new List<ICurve>() { curve }, maximumDeflection, maximumLength, false)
    {
    }

    public Divide(List<ICurve> curves, double maximumDeflection = 1e-4, double maximumLength = 1e-1, bool removeDoubleEntriesAtTransitions = true) 
      : base(curves)
    {
      MaximumDeflection = maximumDeflection;
      MaximumLength = maximumLength;

      // This call must follow the two property assignments, because DivideCurves reads both
      // limits. Duplicate removal runs only after every curve has its list.
      DivideCurves();
      if (removeDoubleEntriesAtTransitions)
      {
        RemoveDoubleEntriesAtTransitions();
      }
    }
    #endregion

    public double MaximumDeflection { get; }
    public double MaximumLength { get; }

    #region Private methods

    [ExcludedFromCodeAnalysis]
    private void DivideCurves()
    {
      foreach (ICurve curve in Curves)
      {
        // The type checks give Line, Arc and BSpline their own rules. Line uses only the length
        // limit. Any other curve type falls back to the general rule that combines abscissa
        // spacing with a deflection limit.
        if (curve is Line)
        {
          Parameters.Add(DividingTools.DividingParametersForLine(curve, MaximumLength));
        }
        else if (curve is Arc)
        {
          Parameters.Add(DividingTools.DividingParametersForCircle(curve, MaximumDeflection, MaximumLength));
        }
        else if (curve is BSpline)
        {
          Parameters.Add(DividingTools.DividingParametersForSpline(curve, MaximumDeflection, MaximumLength));
        }
        else
        {
          Parameters.Add(DividingTools.DividingParametersForCurve(curve, MaximumDeflection, MaximumLength));
        }
      }
    }
    #endregion
  }
}
