/*
 * Marks whether an intersection parameter enters or leaves a region.
 */
namespace Nortabex.Geometry.Common
{
    public enum EntryExit
    {
        Entry,
        Exit
    }
}
