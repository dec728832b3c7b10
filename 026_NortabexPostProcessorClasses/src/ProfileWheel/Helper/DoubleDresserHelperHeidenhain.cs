/*
 * Two-dresser helper for Heidenhain controls that adds no behaviour of its own for the safety edge
 * move.
 */
using Nortabex.Geometry.Common;
using Nortabex.PostProcessor.Interfaces;
using System.Text;

namespace Nortabex.PostProcessor.Classes.ProfileWheel.Helper
{
    public class DoubleDresserHelperHeidenhain : DoubleDresserHelper<IIsoBuilderHeidenhainXZ>
    {
        public DoubleDresserHelperHeidenhain(IDresserHelper<IIsoBuilderHeidenhainXZ> dresserHelper) : base(dresserHelper)
        {
        }

        /// <summary>
        /// The call is passed straight to the wrapped helper. With the helper the factory builds,
        /// this moves Z to the curve end point's X coordinate, whichever tool is active.
        /// </summary>
        public override void G0ToSafetyEdgePosition(INumericalControlCurve currentCurve, StringBuilder ncCode) => DresserHelper.G0ToSafetyEdgePosition(currentCurve, ncCode);
    }
}
