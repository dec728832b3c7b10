/*
 * Holds one machining curve with its feed, B angle, tool radius compensation flag, interpolation
 * type and NC line index, and converts it to and from a string-based XML object. The constructor
 * taking Nortabex.TorveNo.NCCurve and GenerateXmlObject are the two halves of that round trip and
 * use the same invariant culture, so values survive any machine locale.
 */
using Nortabex.Geometry.Classes;
using Nortabex.Geometry.Core.Enumeration;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.TorveNo;
using System;
using System.Globalization;
using ContourCurve = Nortabex.Geometry.Classes.ContourCurve;

namespace Nortabex.OCCTools.NCGeneration
{
    public class NCCurve
    {
        public GeomAdaptor.GeomAdaptor_Curve Curve { get; set; }
        public double Feed { get; set; }
        public double BAngle { get; set; }
        /// <summary>
        /// Specifies if compensation or orientation of tool wp to the rim is needed. TRUE for plane grinding operation. false for Turbine blade grinding.
        /// </summary>
        public bool NeedsToolRadiusCompensation { get; set; }
        /// <summary>
        /// Mathematical type of curve (specifies if linear or circular interpolation is needed.)
        /// </summary>
        public NCCurveType Type { get; set; }
        /// <summary>
        /// if NCCurve belongs to an ncblock this will be the index of the ncBlock, otherise -1 
        /// </summary>
        public int NCLineIndex { get; set; }

        /// <summary>
        /// Feed is -1 and BAngle is NaN, but NCLineIndex stays at the int default of 0 rather than
        /// the -1 set by the curve-based constructors.
        /// </summary>
        public NCCurve()
        {
            Feed = -1;
            BAngle = double.NaN;
        }

        /// <summary>
        /// Each field is parsed from a string, so a malformed value throws here. Enum.Parse needs
        /// an exact NCCurveType member name. Because NaN is written out as "NaN", an unset BAngle
        /// parses back to NaN.
        /// </summary>
        public NCCurve(Nortabex.TorveNo.NCCurve curve)
        {
            Curve = LinqToXsdTools.StringToGemAdaptorCurve(curve.Curve);
            Feed = Convert.ToDouble(curve.Feed, CultureInfo.InvariantCulture);
            BAngle = Convert.ToDouble(curve.BAngle, CultureInfo.InvariantCulture);
            NeedsToolRadiusCompensation = Convert.ToBoolean(curve.NeedsToolRadiusCompensation);
            Type = (NCCurveType)Enum.Parse(typeof(NCCurveType), curve.Type);
            NCLineIndex = Convert.ToInt32(curve.NCLineIndex);
        }

        public NCCurve(GeomAdaptor.GeomAdaptor_Curve curve, double feed, bool needsToolRadiusCompensation, NCCurveType type = NCCurveType.SimpleLine)
        {
            Curve = curve;
            Feed = feed;
            BAngle = double.NaN;
            NeedsToolRadiusCompensation = needsToolRadiusCompensation;
            Type = type;
            NCLineIndex = -1;
        }



        /// <summary>
        /// Feed and BAngle come from the contour curve, while the other two settings come from the
        /// arguments.
        /// </summary>
        public NCCurve(ContourCurve curve, bool needsToolRadiusCompensation, NCCurveType type = NCCurveType.SimpleLine)
        {
            Curve = curve.Curve.GaCurve;
            Feed = curve.Feed;
            BAngle = curve.BAngle;
            NeedsToolRadiusCompensation = needsToolRadiusCompensation;
            Type = type;
            NCLineIndex = -1;
        }

        /// <summary>
        /// return a deep copy of this
        /// </summary>
        public NCCurve Clone()
        {
            // A new adaptor is built over the handle returned by Curve() with the same first and
            // last parameter, so the trimmed range is kept.
            return new NCCurve()
            {
                Curve = new GeomAdaptor.GeomAdaptor_Curve(Curve.Curve(), Curve.FirstParameter(), Curve.LastParameter()),
                Feed = Feed,
                BAngle = BAngle,
                NeedsToolRadiusCompensation = NeedsToolRadiusCompensation,
                Type = Type,
                NCLineIndex = NCLineIndex
            };
        }

        /// <summary>
        /// bool.ToString gives "True" or "False", which Convert.ToBoolean reads back when loading.
        /// </summary>
        public Nortabex.TorveNo.NCCurve GenerateXmlObject()
        {
            return new Nortabex.TorveNo.NCCurve()
            {
                Curve = Curve.ToStringExtension(),
                Feed = Feed.ToString(CultureInfo.InvariantCulture),
                BAngle = BAngle.ToString(CultureInfo.InvariantCulture),
                NeedsToolRadiusCompensation = NeedsToolRadiusCompensation.ToString(),
                Type = Type.ToString(),
                NCLineIndex = NCLineIndex.ToString()
            };
        }
    }
}
