namespace Nortabex.Geometry.Core.Interfaces
{
    /// <summary>
    /// A curve along which an IEnvelopeBuilder can be moved.
    /// </summary>
    public interface IEnvelopePath
    {
    }
}
