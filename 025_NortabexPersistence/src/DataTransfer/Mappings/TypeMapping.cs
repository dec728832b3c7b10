/*
 * Binds one source value to a predicate and a conversion. CanMap tests the stored value against
 * the predicate, and Create runs the conversion on it. Create does not consult the predicate, so
 * it converts even when CanMap would return false.
 */
using System;

namespace Nortabex.Persistence.DataTransfer.Mappings
{
    public class TypeMapping<TFrom, TTo> : ITypeMapping<TTo>
    {
        public TypeMapping(TFrom from, Predicate<TFrom> predicate, Func<TFrom, TTo> map)
        {
            From = from;
            Predicate = predicate;
            Map = map;
        }

        private TFrom From { get; }

        private Predicate<TFrom> Predicate { get; }

        private Func<TFrom, TTo> Map { get; }

        public bool CanMap() => Predicate(From);

        public TTo Create() => Map(From);
    }
}
