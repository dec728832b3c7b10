/*
 * Declares creation of roughing technology data from dresser, technology and wheel panel items
 * plus roughing curves; dresser items arrive through a delegate, so the implementation chooses
 * when to read them.
 */
using System;
using Nortabex.BLACKCAMSolution.Common.PanelItemCollections;
using Nortabex.BLACKCAMSolution.Common.Programs.Technologies;
using Nortabex.Geometry.Common;

namespace Nortabex.ProgramGeneration.Roughing
{
    public interface IProfileWheelRoughingTechnologyFactory
    {
        ProfileWheelRoughingTechnologyData CreateTechnologyData(Func<IDresserPanelItemCollection> dresserItemsUpdater,
            IWheelRoughingTechnologyPanelItemCollection technologyItems, IEdgedWheelPanelItemCollection wheelItems,
            IRoughingCurves curves);
    }
}
