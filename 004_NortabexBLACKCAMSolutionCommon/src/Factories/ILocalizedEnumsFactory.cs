/*
 * Maps a sequence of T items to a sequence of LabeledObject<T>.
 */
using System.Collections.Generic;

namespace Nortabex.BLACKCAMSolution.Common.Factories
{
    public interface ILocalizedEnumsFactory
    {
        IEnumerable<LabeledObject<T>> CreateLocalized<T>(IEnumerable<T> items);
    }
}
