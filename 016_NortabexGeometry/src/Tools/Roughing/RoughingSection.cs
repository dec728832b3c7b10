/*
 * Stores a roughing section's type, start and end profile points and divided border as plain
 * settable properties, with no checks or computation.
 */
using Nortabex.Geometry.Enumeration;
using System;

namespace Nortabex.Geometry.Tools.Roughing
{
    public class RoughingSection
    {
        public RoughingSection(RoughingSectionType type)
        {
            Type = type;
        }

        public SpecialRoughingProfilePoint Start { get; set; }
        public SpecialRoughingProfilePoint End { get; set; }
        public RoughingSectionType Type { get; set; }

        /// <summary>
        /// The constructor leaves this null until a caller assigns it.
        /// </summary>
        public IDividedRoughingBorder DividedRoughingBorder { get; set; }
    }
}
