/*
 * Pairs a curve with a feed and a B angle. Clone makes a new instance around a cloned curve. The
 * feed and angle convert to and from a TorveNo ContourCurve object, but the curve itself is not
 * part of that object and is left unchanged by Load.
 */
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.Curves;
using KEl = Nortabex.TorveNo;

namespace Nortabex.Geometry.Classes
{
    public class ContourCurve
    {
        public ContourCurve(CurveBase curve)
        {
            Curve = curve;
            // Construction from a curve alone leaves the feed at -1 and the angle at NaN. Clone
            // and GenerateXmlObject carry these values over unchanged.
            Feed = -1;
            BAngle = double.NaN;
        }

        public ContourCurve(CurveBase curve, double feed, double bAngle)
        {
            Curve = curve;
            Feed = feed;
            BAngle = bAngle;
        }

        public double Feed { get; set; }

        public double BAngle { get; set; }

        public CurveBase Curve { get; set; }

        public ContourCurve Clone()
        {
            return new ContourCurve((CurveBase)Curve.Clone(), Feed, BAngle);
        }

        public KEl.ContourCurve GenerateXmlObject()
        {
            return new KEl.ContourCurve
            {
                Feed = Feed,
                BAngle = BAngle
            };
        }

        /// <summary>
        /// A null argument leaves both values as they were.
        /// </summary>
        public void Load(KEl.ContourCurve curve)
        {
            if (curve != null)
            {
                Feed = curve.Feed;
                BAngle = curve.BAngle;
            }
        }
    }
}
