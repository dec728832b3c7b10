/*
 * An intersection parameter marked as entry or exit. The parameter can be changed later, but the
 * entry or exit mark cannot.
 */
namespace Nortabex.Geometry.Common
{
    public class IntersectionParameter
    {
        public IntersectionParameter(double parameter, EntryExit entryExit)
        {
            EntryExit = entryExit;
            Parameter = parameter;
        }

        public double Parameter { get; set; }

        public EntryExit EntryExit { get; }
    }
}
