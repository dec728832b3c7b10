using System.Collections.Generic;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Interfaces;

namespace Nortabex.Geometry.Core.Extensions.Envelope
{
    public static class EnvelopeBuilderExtensions
    {
        /// <summary>
        /// Creates a <see cref="ICollection{ICurve}"/> that represents the envelope of the profile <see cref="ICurve"/> with the path <see cref="ICurve"/> to be used to build the envelope.
        /// </summary>
        public static ICollection<ICurve> BuildEnvelope(this IEnvelopeBuilder curve, IEnvelopePath path)
        {
            // Both casts require the builder and path to also be ICurve. Otherwise they throw
            // InvalidCastException.
            var profile = (ICurve)curve;
            var route = (ICurve)path;
            // Closed loop: profile, path moved to the profile end, reversed profile moved by the
            // path vector, and reversed path at the profile start.
            return new List<ICurve> { profile, route.Translate(new Vector(route.StartPoint, profile.EndPoint)), profile.Translate(new Vector(route.StartPoint, route.EndPoint)).Reverse(), route.Translate(new Vector(route.StartPoint, profile.StartPoint)).Reverse() };
        }
    }
}
