/*
 * Declares one step that reorders items inside each given designer node, returning nothing.
 */
using System.Collections.Generic;
using Nortabex.BLACKCAMSolution.Persistence.Common.Data;

namespace Nortabex.BLACKCAMSolution.Persistence.VersionConversion
{
    public interface IProjectVersionConverterInternalExternal
    {
        void ChangeSequenceInternalExternal(List<ThreadWheelDesignerNodeData> roughingNodeModeDatas);
    }
}
