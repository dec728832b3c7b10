/*
 * Holds one PersistentValue of System.Drawing.Color for each drawn category: background, snap
 * points, contours, help and temporary help, errors, CNC paths, dimensions, highlighted and
 * selected items, area marking, workpiece and wheel.
 */
using System.Drawing;

using Nortabex.BLACKCAMSolution.Common;

namespace Nortabex.BLACKCAMSolution.Persistence.Common.DefaultValues
{
    public class ColorValues
    {
        /// <summary>
        /// All thirteen color properties have public setters, so each color can be replaced on its
        /// own.
        /// </summary>
        public PersistentValue<Color> Background { get; set; }
        public PersistentValue<Color> SnapPoint { get; set; }
        public PersistentValue<Color> Contour { get; set; }
        public PersistentValue<Color> Help { get; set; }
        public PersistentValue<Color> TempHelp { get; set; }
        public PersistentValue<Color> Error { get; set; }
        public PersistentValue<Color> Cnc { get; set; }
        public PersistentValue<Color> Dimension { get; set; }
        public PersistentValue<Color> Highlighted { get; set; }
        public PersistentValue<Color> Selected { get; set; }
        public PersistentValue<Color> AreaMarking { get; set; }
        public PersistentValue<Color> Workpiece { get; set; }
        public PersistentValue<Color> Wheel { get; set; }
    }
}
