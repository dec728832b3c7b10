/*
 * Exposes the active roughing strategy, observable and with property-change notification.
 */
using System.ComponentModel;
using Nortabex.EventHandling;

namespace Nortabex.BLACKCAMSolution.Common
{
    public interface IKeyDependentRoughingStrategy : IObservable, INotifyPropertyChanged
    {
        RoughingStrategy ActiveStrategy { get; }
    }
}
