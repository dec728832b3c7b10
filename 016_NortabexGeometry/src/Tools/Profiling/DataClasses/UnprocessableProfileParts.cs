/*
 * Groups curve pairs lying between a start and an end contact change; enumerating the object
 * yields those pairs.
 */
using System.Collections;
using System.Collections.Generic;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Interfaces;

namespace Nortabex.Geometry.Tools.Profiling.DataClasses
{
    public class UnprocessableProfileParts : IEnumerable<ICurvePair<IContourCurve>>
    {
        /// <summary>
        /// Wraps a single pair in a one-element list so both constructors store a sequence.
        /// </summary>
        public UnprocessableProfileParts(IContactChange start, IContactChange end, ICurvePair<IContourCurve> curves)
            : this(start, end, new List<ICurvePair<IContourCurve>> {curves})
        {
        }

        public UnprocessableProfileParts(IContactChange start, IContactChange end,
            IEnumerable<ICurvePair<IContourCurve>> curves)
        {
            // Stored without copying, so each enumeration reads the given sequence as it is then.
            Curves = curves;
            Start = start;
            End = end;
        }

        public IContactChange Start { get; }

        public IContactChange End { get; }

        private IEnumerable<ICurvePair<IContourCurve>> Curves { get; }

        public IEnumerator<ICurvePair<IContourCurve>> GetEnumerator()
        {
            return Curves.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
