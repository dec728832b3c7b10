/*
 * Drawing options: flags for adding the principal axis, maintaining functions, the grid and graph
 * descriptions, with integer values for grid spacing, graph description decimals, dimension size
 * and dimension decimals.
 */
using Nortabex.BLACKCAMSolution.Common;

namespace Nortabex.BLACKCAMSolution.Persistence.Common.DefaultValues
{
    public class GraphicOptionsValues
    {
        public PersistentValue<bool> IsAddPrincipalAxis { get; set; }
        public PersistentValue<bool> IsMaintainFunctions { get; set; }
        public PersistentValue<bool> IsGridOn { get; set; }
        public PersistentValue<int> GridSpacing { get; set; }
        public PersistentValue<bool> IsGraphDescription { get; set; }
        public PersistentValue<int> GraphDescriptionDecimals { get; set; }
        public PersistentValue<int> DimensionSize { get; set; }
        public PersistentValue<int> DimensionDecimals { get; set; }
    }
}
