/*
 * Joins a start profile and an end profile into one closed border. The border is the start
 * profile's curves followed by the end profile after ReverseDirection. A straight connecting line
 * is inserted only where the gap between consecutive end points exceeds 1e-8. The constructor
 * builds the border once, and PurgeBorderCurves exposes it.
 */
using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Core.Extensions;

namespace Nortabex.Geometry.Tools.Purge
{
  public class PurgeBorder
  {
    private readonly List<Common.IContourCurve> _startProfile;
    private readonly List<Common.IContourCurve> _endProfile;

    public PurgeBorder(List<Common.IContourCurve> startProfile, List<Common.IContourCurve> endProfile)
    {
      _startProfile = startProfile;
      _endProfile = endProfile;
      // Runs only after both fields are assigned, because CreatePurgeBorderCurves reads them.
      PurgeBorderCurves = CreatePurgeBorderCurves();
    }

    public List<Common.ICurve> PurgeBorderCurves { get; }

    public List<Common.ICurve> CreatePurgeBorderCurves()
    {
      var endProfile = _endProfile.ReverseDirection();
      var result = new List<Common.ICurve>(_startProfile);

      if (_startProfile.Last().EndPoint.Distance(endProfile[0].StartPoint) > 1e-8)
      {
        result.Add(PropertyCurveFactory.CreateContourCurve(new Line(_startProfile.Last().EndPoint, endProfile[0].StartPoint)));
      }

      result.AddRange(endProfile);

      if (endProfile[endProfile.Count - 1].EndPoint.Distance(_startProfile[0].StartPoint) > 1e-8)
      {
        result.Add(PropertyCurveFactory.CreateContourCurve(new Line(endProfile.Last().EndPoint, _startProfile[0].StartPoint)));
      }

      return result;
    }
  }
}
