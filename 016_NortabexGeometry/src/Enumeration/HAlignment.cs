/*
 * Horizontal alignment choices for IDataLabel.HorizontalAlignment: left, center or right.
 */
namespace Nortabex.Geometry.Enumeration
{
    public enum HAlignment
    {
	    Left,
	    Center,
	    Right
    }
}
