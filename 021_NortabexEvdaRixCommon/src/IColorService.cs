using System.Drawing;

namespace Nortabex.EvdaRix.Common
{
    /// <summary>
    /// A service to handle different standard colors.
    /// </summary>
    public interface IColorService
    {
        /// <summary>
        /// Fixed standard colours that callers can read by name.
        /// </summary>
        Color DarkBlue { get; }
        Color PurgeBlue { get; }
        /// <summary>
        /// The colour selected by SetCurrentColor is applied through the index passed in.
        /// </summary>
        Color LightBlue { get; }

        /// <summary>
        /// Sets the current color.
        /// </summary>
        void SetCurrentColor(int index);
    }
}
