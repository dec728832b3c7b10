#region Includes

using System;

#endregion Includes

namespace Nortabex.Topology.Construction
{
    /// <summary>
    /// Interface for all keyboard driven geometries.
    /// </summary>
    public interface IKeyboardDriven
    {
        /// <summary>
        /// Updates the input.
        /// </summary>
        /// <param name="input">The number that comes from the user.</param>
        void Update(String input);
    }
}
