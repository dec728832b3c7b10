/*
 * Decides which way round an open profile should run by comparing it with the reference curves
 * held by the strategy. SetDirectionForOpen orients the stored ProfileCurves for the requested
 * vertical direction, SplitProfile cuts them into short pieces, and GetPointsAndValues numbers the
 * piece boundaries in order along them. The numbers nearest the profile's start and end show
 * whether the profile runs with or against the reference. SetDirection only delegates to the
 * SetDirection extension.
 */
using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Enumeration;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Geometry.Extensions;
using Nortabex.Geometry.Tools.Dividing;

namespace Nortabex.ProgramGeneration.Tools
{
    public class SetDirectionStrategyWithRawProfile : ISetDirectionStrategy
    {
       /// <summary>
       /// Every reference curve is cut into pieces no longer than half the checked profile's total
       /// length.
       /// </summary>
       private static readonly double SafetyFactor = 2;

       public SetDirectionStrategyWithRawProfile(List<ICurve> profileCurves)
       {
          ProfileCurves = profileCurves;
       }

       private List<ICurve> ProfileCurves { get; }

       public List<T> SetDirection<T>(List<T> sortedCurves, Direction direction) where T : ICurve
       {
          return sortedCurves.SetDirection(direction);
       }

       public List<T> SetDirectionForOpen<T>(List<T> profile, VerticalDirection direction) where T : ICurve
       {
          var profileWithValues =
             GetPointsAndValues(SetDirectionTools.SetDirectionForOpenProfile(ProfileCurves, direction), profile);

          var firstPointOfProfile = profile.First().StartPoint;

          var lastPointOfProfiles = profile.Last().EndPoint;

          // Samples are numbered along the oriented reference, so a higher value lies further
          // along it.
          var valueOfFirstPoint = profileWithValues.OrderBy(x => x.point.Distance(firstPointOfProfile)).First().value;
          // The start sample is excluded so both ends can never resolve to the same value.
          var valueOfLastPoint = profileWithValues
                                 .Where(x => x.value != valueOfFirstPoint)
                                 .OrderBy(x => x.point.Distance(lastPointOfProfiles)).First().value;

          if (valueOfFirstPoint > valueOfLastPoint)
          {
             return profile.ReverseDirection().ToList();
          }

          return profile;
       }

       private static List<(IPoint point, int value)> GetPointsAndValues<T>(
          List<ICurve> curves,
          List<T> profileToCheck) where T : ICurve
       {
          var newList = SplitProfile(curves, profileToCheck);

          // n pieces give n+1 samples: starts numbered 0 to n-1, plus the last end point numbered
          // n; an empty split makes Last() throw InvalidOperationException.
          var list = newList.Select((x, y) => (point: x.StartPoint, value: y)).ToList();
          list.Add((point: newList.Last().EndPoint, value: list.Count));
          return list;
       }

       private static List<T> SplitProfile<T>(
          List<ICurve> curves,
          List<T> profileToCheck) where T : ICurve
       {
          var length = profileToCheck.Sum(x => x.Length);

          var newList = curves.SelectMany(x =>
          {
             // Example: a 25-long curve against a 10-long profile gives Ceiling(2.5) * 2 = 6
             // pieces of about 4.17; a curve shorter than the profile still gets 2 pieces.
             var counter = System.Math.Ceiling(x.Length / length) * SafetyFactor;
             var newLength = x.Length / counter;
             return new Divide(x, double.MaxValue, newLength).DividedCurves.OfType<T>();
          }).ToList();
          return newList;
       }
    }
}
