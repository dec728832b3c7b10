using System.Linq;
using Nortabex.Geometry.Common;

namespace Nortabex.Geometry.Tools.Dividing
{
  /// <summary>
  /// Use this class only for Debugging purposes because it does not create an optimized dividing. Use instead <see cref="Divide"/>
  /// </summary>
  public class DivideWithUniformParameter : DivideBase
  {
    #region Constructors

    /// <summary>
    /// Every curve gets numberOfSteps + 1 parameters, including both ends. A step count of zero
    /// divides by zero.
    /// </summary>
    public DivideWithUniformParameter(ICurve curve, int numberOfSteps, bool removeDoubleEntriesAtTransitions = true) 
      : base(curve)
    {
      DivideCurves(numberOfSteps);

      if (removeDoubleEntriesAtTransitions)
      {
        RemoveDoubleEntriesAtTransitions();
      }
    }
    #endregion

    #region Private methods


    private void DivideCurves(int numberOfDivids)
    {
      foreach (ICurve curve in Curves)
      {
        Parameters.Add(new System.Collections.Generic.List<double>());
        for (int i = 0; i <= numberOfDivids; i++)
        {
          // Equal parameter steps, not equal arc lengths; e.g. Start 0, End 1, 4 steps gives 0,
          // 0.25, 0.5, 0.75, 1.
          Parameters.Last().Add(curve.Start + (curve.End - curve.Start) / numberOfDivids * i);
        }
      }
    }

    #endregion
  }
}
