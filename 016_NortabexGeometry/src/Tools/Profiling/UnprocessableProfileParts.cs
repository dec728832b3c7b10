/*
 * Holds curve pairs together with the contact changes at their start and end, and exposes the
 * pairs only by enumeration. The single-pair constructor wraps its pair in a new one-element list
 * and passes that to the general constructor.
 */
using System.Collections;
using System.Collections.Generic;
using Nortabex.Geometry.Core.Interfaces;
using JetBrains.Annotations;
using Nortabex.Geometry.Common;

namespace Nortabex.Geometry.Tools.Profiling
{
    public class UnprocessableProfileParts : IEnumerable<ICurvePair<IContourCurve>>
    {
        public UnprocessableProfileParts(IContactChange start, IContactChange end, ICurvePair<IContourCurve> curves) : this(start, end, new List<ICurvePair<IContourCurve>> { curves })
        {
        }

        public UnprocessableProfileParts(IContactChange start, IContactChange end, IEnumerable<ICurvePair<IContourCurve>> curves)
        {
            Curves = curves;
            Start = start;
            End = end;
        }

        public IContactChange Start { get; }
        public IContactChange End { get; }
        /// <summary>
        /// Private, so callers reach the pairs only by enumerating; it holds the sequence passed
        /// in, not a copy, so later changes to that sequence show through here.
        /// </summary>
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
