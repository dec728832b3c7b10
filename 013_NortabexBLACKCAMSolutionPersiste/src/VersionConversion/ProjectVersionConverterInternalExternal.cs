/*
 * Moves the item at index 3 to index 1 in each thread wheel designer node's item list.
 */
using System.Collections.Generic;
using System.Linq;
using Nortabex.BLACKCAMSolution.Persistence.Common.Data;

namespace Nortabex.BLACKCAMSolution.Persistence.VersionConversion
{
    public class ProjectVersionConverterInternalExternal : IProjectVersionConverterInternalExternal
    {
        public void ChangeSequenceInternalExternal(List<ThreadWheelDesignerNodeData> roughingNodeModeDatas)
        {
            roughingNodeModeDatas.ForEach(x =>
            {
                // Example: [a,b,c,d,e] becomes [a,d,b,c,e]; a node with fewer than four items
                // throws.
                var element = x.ItemsData.ToList()[3];
                x.ItemsData.RemoveAt(3);
                x.ItemsData.Insert(1, element);
            });
        }
    }
}
