/*
 * An observable node that holds its documents as an observable bag of strings.
 */
using Nortabex.EventHandling;

namespace Nortabex.BLACKCAMSolution.Common.Nodes
{
    public interface IDocumentNode : IObservableNode
    {
        IObservableBag<string> DocumentsBag { get; }
    }
}
