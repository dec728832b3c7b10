namespace Nortabex.Localization
{
    /// <summary>
    /// Gives the text of a key such as "label.Copy" or "error.ContNotClose".
    /// </summary>
    public interface ILocalizer
    {
        string Localize(string key);
    }
}
