/*
 * Wraps items of any type as labelled objects for display lists.
 */
using System.Collections.Generic;

namespace Nortabex.EvdaRix.Common.Factories
{
    public interface ILocalizedEnumsFactory
    {
        IEnumerable<LabeledObject<T>> CreateLocalized<T>(IEnumerable<T> items);
    }
}
