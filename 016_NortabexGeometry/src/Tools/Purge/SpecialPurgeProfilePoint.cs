/*
 * Read-only record of one extremum on a purge profile: its point, whether it is a Maximum or a
 * Minimum, and the profile type it belongs to.
 */
using System;
using Nortabex.Geometry.Enumeration;

namespace Nortabex.Geometry.Tools.Purge
{
  public class SpecialPurgeProfilePoint
  {
    public SpecialPurgeProfilePoint(Common.IPoint point,
      TypeOfSpecialPurgeProfilePoint typeOfSpecialPurgeProfilePoint, TypeOfPurgeProfile typeOfProfile)
    {
      Point = point;
      Type = typeOfSpecialPurgeProfilePoint;
      TypeOfProfile = typeOfProfile;
    }

    public Common.IPoint Point { get; }

    public TypeOfSpecialPurgeProfilePoint Type { get; }

    public TypeOfPurgeProfile TypeOfProfile { get; }
  }
}
