namespace Nortabex.Localization
{
    /// <summary>
    /// The unit text that a panel item shows after its value, e.g. "mm".
    /// </summary>
    public class Unit
    {
        private readonly string text;

        public Unit(string text)
        {
            this.text = text;
        }

        public override string ToString()
        {
            return text;
        }
    }
}
