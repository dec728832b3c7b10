/*
 * An abstract, immutable base for the profile wheel technology settings. It holds overtravels,
 * safety position, feed, direction flags, wheel width and a profiling tool. Every value is set
 * once by the constructor, and the getter-only properties expose these values. Subclasses add
 * their own offset-specific data.
 */
using Nortabex.BLACKCAMSolution.Common.Programs;

namespace Nortabex.ProgramGeneration.TechnologyData
{
   public abstract class ProfileWheelTechnologyData : IProfileWheelTechnologyData
   {
      public ProfileWheelTechnologyData(double overtravelLeft,
                                        double overtravelRight,
                                        double safetyPosition,
                                        double feed,
                                        bool fromLeftToRight,
                                        bool profileOriginOnLeftSide,
                                        double grindingWheelWidth,
                                        IProfilingToolBase profilingTool)
      {
         OvertravelLeft         = overtravelLeft;
         OvertravelRight        = overtravelRight;
         SafetyPosition         = safetyPosition;
         Feed                   = feed;
         FromLeftToRight        = fromLeftToRight;
         ProfileOriginOnLeftSide = profileOriginOnLeftSide;
         GrindingWheelWidth     = grindingWheelWidth;
         // The single profilingTool argument is stored and exposed as ProfilingToolMaster.
         ProfilingToolMaster    = profilingTool;
      }

      public double OvertravelLeft { get; }
      public double OvertravelRight { get; }
      public double SafetyPosition { get; }
      public double Feed { get; }
      public bool FromLeftToRight { get; }
      public bool ProfileOriginOnLeftSide { get; }
      public double GrindingWheelWidth { get; }
      public IProfilingToolBase ProfilingToolMaster { get; }
   }
}
