/*
 * Holds one source value with a test and a conversion, and applies them only when CanMap or Create
 * is called.
 */
namespace Nortabex.BLACKCAMSolution.Persistence.DataTransfer.Mappings;

using System;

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

    public bool CanMap()
    {
        return Predicate(From);
    }

    public TTo Create()
    {
        // Create does not check Predicate, so Map runs even when CanMap would return false.
        return Map(From);
    }
}
