/*
 * Project options: an integer control unit, a scaling factor and a version string, all fixed at
 * construction.
 */
using System.Collections.Generic;

namespace Nortabex.BLACKCAMSolution.Persistence.Common
{
    public class ProjectOptions
    {
        public int ControlUnit { get; }
        public double ScalingFactor { get; }
        public string Version { get; }
        /// <summary>
        /// This is the only member with a setter, so the list of last selected node paths can be
        /// replaced after construction.
        /// </summary>
        public List<string> LastSelectedNodePaths { get; set; }

        public ProjectOptions(int controlUnit, double scalingFactor, string version, List<string> lastSelectedNodePaths)
        {
            ControlUnit = controlUnit;
            ScalingFactor = scalingFactor;
            Version = version;
            LastSelectedNodePaths = lastSelectedNodePaths;
        }
    }
}
