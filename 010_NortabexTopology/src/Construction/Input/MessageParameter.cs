/*
 * Keyboard parameter that only waits for confirmation: any text, even empty, sets its value to
 * true, and it always displays an empty string.
 */
namespace Nortabex.Topology.Construction.Input
{
    public class MessageParameter : KeyboardDrivenParameter
    {
        public MessageParameter(string label) : base(label, false)
        {
        }

        public override string DisplayValue
        {
            get => string.Empty;
            set
            {
                Set(value);
            }
        }

        public override bool TrySetValue(string text)
        {
            Value = true;
            return true;
        }
    }
}
