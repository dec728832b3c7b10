/*
 * Contract for a label drawn in the viewer: its size, scaling, text, location, leader marker and
 * alignment, plus Display, which takes an AIS interactive context and a flag for updating the
 * viewer.
 */
using AIS;
using Nortabex.Geometry.Classes;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Interfaces;
using Nortabex.Geometry.Enumeration;

namespace Nortabex.Geometry.Interfaces
{
    public interface IDataLabel
    {
        double Height { get; set; }
        double Width { get; }
        double ScalingFactor { get; set; }
        string Text { get; set; }
        IPoint Location { get; set; }
        Marker Marker { get; set; }
        HAlignment HorizontalAlignment { get; set; }
        void Display(AIS_InteractiveContext aisContext, bool updateViewer);
    }
}
