using Nortabex.BLACKCAMSolution.Common;
using Nortabex.EventHandling;

namespace Nortabex.BLACKCAMSolution.License
{
    /// <summary>
    /// The roughing strategy that the key allows. No FeatureId names the separated-border strategy,
    /// so no key enables it here and roughing keeps the section strategy.
    /// </summary>
    public class KeyDependentRoughingStrategy : Observable, IKeyDependentRoughingStrategy
    {
        public RoughingStrategy ActiveStrategy => RoughingStrategy.SectionStrategy;
    }
}
