/*
 * Static helpers for the post-processors. One maps a control-unit enum value to a localized
 * display label. Two test whether a curve's end points share a Y or an X coordinate within an
 * absolute tolerance of 1E-08.
 */
using System;
using Nortabex.Annotations;
using Nortabex.BLACKCAMSolution.Common.Enums;
using Nortabex.Geometry.Common;
using Nortabex.Localization;

namespace Nortabex.PostProcessor.Classes
{
    public static class PostProcessorHelper
    {
        [ExcludedFromCodeAnalysis]
        public static string ControlUnitToString(ControlUnitType controlUnit, ILocalizer localizer)
        {
            switch (controlUnit)
            {
                case ControlUnitType.HeidenhainGRINDplusIT_1000:
                    return localizer.Localize("combo.HeidenhainGRINDplusIT_1000");
                case ControlUnitType.HeidenhainGRINDplus_H640_1:
                    return localizer.Localize("combo.HeidenhainGRINDplus_H640_1");
                case ControlUnitType.HeidenhainGRINDplus_H640_17:
                    return localizer.Localize("combo.HeidenhainGRINDplus_H640_17");
                case ControlUnitType.Fanuc0i18i21i:
                    return localizer.Localize("combo.Fanuc0i18i21i");
                case ControlUnitType.Fanuc31i_300:
                    return localizer.Localize("combo.Fanuc31i_300");
                case ControlUnitType.Fanuc31i_400:
                    return localizer.Localize("combo.Fanuc31i_400");
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Only end points are compared, so an arc with level ends also counts. Example: start Y 5
        /// and end Y 5.000000001 differ by 1E-09, so the result is true.
        /// </summary>
        public static bool IsCurveHorizontal(ICurve curve)
        {
            return Math.Abs(curve.StartPoint.Y - curve.EndPoint.Y) < 1E-08;
        }

        public static bool IsCurveVertical(ICurve curve)
        {
            return Math.Abs(curve.StartPoint.X - curve.EndPoint.X) < 1E-08;
        }
    }
}
