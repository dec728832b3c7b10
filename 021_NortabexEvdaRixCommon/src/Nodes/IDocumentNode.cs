/*
 * A tree node holding an observable bag of document strings.
 */
using Nortabex.EventHandling;
using Nortabex.EvdaRix.Common.PanelItemCollections;

namespace Nortabex.EvdaRix.Common.Nodes
{
    public interface IDocumentNode : IObservableNode
    {
        IObservableBag<string> DocumentsBag { get; }
    }
}
