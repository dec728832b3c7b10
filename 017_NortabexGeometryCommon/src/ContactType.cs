/*
 * Two kinds of tool contact element, as IContactElement.Type reports them.
 */
namespace Nortabex.Geometry.Common
{
    public enum ContactType
    {
        Arc,
        Corner
    }
}
