namespace Nortabex.Geometry.Common
{
    /// <summary>
    /// A value of a special program point: a number, a machine value or an operation on two of them.
    /// </summary>
    public interface ISpecialProgramValue
    {
    }
}
