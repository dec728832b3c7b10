using System.Collections.Generic;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Enumeration;

namespace Nortabex.Geometry.Core.Tools
{
  /// <summary>
  /// Default strategy; both methods delegate to SetDirectionTools without changes of their own.
  /// </summary>
  public class SetDirectionDefault : ISetDirectionStrategy
  {
    /// <summary>
    /// Sets the profile to the requested direction. Be careful with short segments as the tracking might run into assertion problems.
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="sortedCurves"></param>
    /// <param name="direction">Desired direction of the profile. Clockwise sets the projected outer profile to clockwise and counterclockwise sets inner profiles to clockwise.</param>
    /// <returns></returns>
    public List<T> SetDirection<T>(List<T> sortedCurves, Direction direction) where T : ICurve
    {
      return SetDirectionTools.SetDirection(sortedCurves, direction);
    }


    /// <summary>
    /// Open profiles are oriented by a vertical direction rather than a rotation sense.
    /// </summary>
    public List<T> SetDirectionForOpen<T>(List<T> profile, VerticalDirection direction) where T : ICurve
    {
      return SetDirectionTools.SetDirectionForOpenProfile(profile, direction);
    }
  }
}
