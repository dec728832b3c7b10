/*
 * Base for parameters whose input arrives as typed text; subclasses parse it in TrySetValue and
 * return false to reject it.
 */
namespace Nortabex.Topology.Construction.Input
{
    public abstract class KeyboardDrivenParameter : Parameter
    {
        public abstract bool TrySetValue(string text);

        protected KeyboardDrivenParameter(string label, bool isValueParameter = true) : base(label)
        {
            IsValueParameter = isValueParameter;
        }

        public bool IsValueParameter { get; }
    }
}
