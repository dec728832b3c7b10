using Nortabex.Geometry.Common;
using System.Collections;
using System.Collections.Generic;

namespace Nortabex.Geometry.Tools.Profiling.DataClasses
{
    /// <summary>
    /// This class stores the curve list between the start and endpoint. It also stores those two contact change properties.
    /// </summary>
    public class TrackParts : IEnumerable<IContourCurve>
    {
        /// <summary>
        /// Curves is stored as given, so a lazy sequence is evaluated again on each enumeration.
        /// </summary>
        public TrackParts(IPoint location, IContactChange start, IContactChange end, IEnumerable<IContourCurve> curves)
        {
            Location = location;
            Curves = curves;
            Start = start;
            End = end;
        }

        public IPoint Location { get; }
        public IContactChange Start { get; }
        public IContactChange End { get; }
        public IEnumerable<IContourCurve> Curves { get; }

        public IEnumerator<IContourCurve> GetEnumerator()
        {
            return Curves.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
