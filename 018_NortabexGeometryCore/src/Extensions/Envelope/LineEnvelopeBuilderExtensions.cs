using System.Collections.Generic;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;

namespace Nortabex.Geometry.Core.Extensions.Envelope
{
    public static class LineEnvelopeBuilderExtensions
    {
        /// <summary>
        /// Creates a list of four <see cref="ICurve"/>s that defines the envelope of an <see cref="Arc"/> profile with the tool following a straight line.
        /// </summary>
        /// <param name="line">The <see cref="Line"/> object used to create the envelope.</param>
        /// <param name="path">The path<see cref="Line"/></param>
        public static IEnumerable<ICurve> BuildLineEnvelope(this Line line, Arc path)
        {
            // Moves the arc so that its start sits on the line start, then builds the envelope
            // with the line as the path.
            var translation = new Vector(path.StartPoint, line.StartPoint);
            return ((Arc)path.Translate(translation)).BuildArcEnvelope(line);
        }

        /// <summary>
        /// Creates a list of three <see cref="ICurve"/>s that defines the envelope of a straight line profile with the tool following a straight line.
        /// </summary>
        /// <param name="line">The path<see cref="Line"/></param>
        /// <param name="path">The profile <see cref="Line"/> used to create the envelope.</param>
        public static IEnumerable<ICurve> BuildLineEnvelope(this Line line, Line path)
        {
            // A collinear profile and path sweep no area, so an empty list is returned.
            if (!line.IsCollinear(path)) return line.BuildEnvelope(path);
            return new List<ICurve>();
        }
    }
}
