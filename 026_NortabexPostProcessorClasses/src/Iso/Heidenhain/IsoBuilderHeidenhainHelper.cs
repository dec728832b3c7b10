using Nortabex.PostProcessor.Interfaces;

namespace Nortabex.PostProcessor.Classes.Iso.Heidenhain
{
    using System.Text;

    /// <summary>
    /// Helper-class which provides static methods to get common strings used in programs for a Heidenhain TNC
    /// </summary>
    public static class IsoBuilderHeidenhainHelper
    {
        /// <summary>
        /// Calculates the program header string.
        /// </summary>
        public static string ProgramHeaderString(string programName, bool unitInch)
            => "% " + programName + (unitInch ? " G70 " : " G71 ");

        /// <summary>
        /// Calculates the program footer string.
        /// </summary>
        public static string ProgramFooterString(string programName, bool unitInch)
            => "N99999999 % " + programName + (unitInch ? " G70" : " G71") + "*";

        /// <summary>
        /// return the M120-String.
        /// </summary>
        /// <param name="lookAhead">Number of blocks for look ahead (between 0 and 99)</param>
        public static string M120String(int lookAhead)
        {
            // A negative value becomes 1, not 0, so zero passes through unchanged but -5 gives
            // "LA1".
            lookAhead = lookAhead < 0 ? 1 : lookAhead;
            // Values above 99 are clamped, for example 150 gives "M120 LA99 ".
            lookAhead = lookAhead > 99 ? 99 : lookAhead; // maximum number of blocks for heidenhain controls

            return "M120 LA" + lookAhead + " ";
        }

        /// <summary>
        /// Sets a 'Q'-Parameter.
        /// </summary>
        /// <param name="parameter">Parameter number</param>
        /// <returns>Parameter String</returns>
        public static string Q(int parameter)
            => "Q" + parameter + " ";

        /// <summary>
        /// Returns Tilde String
        /// </summary>
        public static string Tilde()
            => "~\r\n     ";

        /// <summary>
        /// Add Read in values for Cutting radius, Grinding wheel width and safety position
        /// </summary>
        public static void Add_ReadParameters(IIsoBuilderHeidenhainXZ isoBuilder, StringBuilder ncCode)
        {
            // Conversion lines are appended only for inch programs; metric programs get the three
            // reads alone.
            void AddScalingLine(int parameter)
            {
                if (isoBuilder.UnitInch)
                {
                    var parameterString = "Q" + parameter;
                    // Writes the divide in place, e.g. "Q80=Q80 / 25.4", turning the value read
                    // into inches.
                    ncCode.Append(isoBuilder.LineNumber().AddString(parameterString + "=" + parameterString + " / 25.4").LineFeed());
                }
            }

            // The three reads must come before the scaling lines, because each scaling line
            // divides the value its read has just stored.
            ncCode.Append(isoBuilder.LineNumber().D18(80, 789, 4, 0).AddString(";Cutting Radius").LineFeed());
            ncCode.Append(isoBuilder.LineNumber().D18(81, 780, 2, 0).AddString(";Grinding Wheel Width").LineFeed());
            ncCode.Append(isoBuilder.LineNumber().D18(90, 782, 4, 0).AddString(";Safety Position X").LineFeed());

            AddScalingLine(80);
            AddScalingLine(81);
            AddScalingLine(90);
        }
    }
}
