/*
 * Technology data for a profile wheel dressed by two profiling tools, a master and a slave. The
 * constructor passes the shared settings (left and right overtravel, safety position, feed,
 * direction, profile origin side and grinding wheel width) to the ProfileWheelTechnologyData base
 * together with the master tool. It then stores a cutting radius and tool number for each tool,
 * plus the slave tool itself.
 */
using Nortabex.EvdaRix.Common.Programs;

namespace Nortabex.ProgramGeneration.TechnologyData
{
   public class ProfileWheelDoubleDresserTechnologyData : ProfileWheelTechnologyData,
                                                          IProfileWheelDoubleDresserTechnologyData
   {
      public ProfileWheelDoubleDresserTechnologyData(double overtravelLeft,
                                                     double overtravelRight,
                                                     double safetyPosition,
                                                     double feed,
                                                     bool fromLeftToRight,
                                                     bool profileOriginOnLeftSide,
                                                     double grindingWheelWidth,
                                                     double cuttingRadiusMaster,
                                                     double cuttingRadiusSlave,
                                                     IProfilingToolBase profilingToolMaster,
                                                     IProfilingToolBase profilingToolSlave,
                                                     int profilingToolNumberMaster,
                                                     int profilingToolNumberSlave)
         : base(overtravelLeft,
                overtravelRight,
                safetyPosition,
                feed,
                fromLeftToRight,
                profileOriginOnLeftSide,
                grindingWheelWidth,
                profilingToolMaster)
      {
         // The radii and tool numbers are stored unchanged, so zero, negative or equal master and
         // slave values are not rejected at this point.
         CuttingRadiusMaster = cuttingRadiusMaster;
         CuttingRadiusSlave = cuttingRadiusSlave;
         // Only the slave tool gets its own property here. The master tool is handed to the base
         // constructor, so code that needs it must read it through the base class.
         ProfilingToolSlave = profilingToolSlave;
         ProfilingToolNumberMaster = profilingToolNumberMaster;
         ProfilingToolNumberSlave = profilingToolNumberSlave;
      }

      public double CuttingRadiusMaster { get; }
      public double CuttingRadiusSlave { get; }

      public IProfilingToolBase ProfilingToolSlave { get; }

      public int ProfilingToolNumberMaster { get; }
      public int ProfilingToolNumberSlave { get; }
   }
}
