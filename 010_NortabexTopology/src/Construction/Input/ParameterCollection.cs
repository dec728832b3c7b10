/*
 * Ordered parameters walked one at a time: Current starts on the first and moves with GetNext and
 * GetPrevious. EndReached turns true once moving forward leaves Current unchanged, and going back
 * clears the parameter being left.
 */
using Nortabex.EnumerableExtensions;
using Nortabex.EventHandling;
using Nortabex.Geometry.Construction.Common;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Nortabex.Topology.Construction.Input
{
    public class ParameterCollection : Observable, IParameterCollection
    {
        public ParameterCollection(params IParameter[] parameters)
        {
            Parameters = parameters;
            Count = Parameters.Count;
            Current = Parameters.FirstOrDefault();
            EndReached = false;
        }

        public int Count { get; }

        public IParameter Current { get => Get<IParameter>(); set => Set(value); }

        protected IReadOnlyList<IParameter> Parameters { get; }
        public bool EndReached { get; private set; }

        public bool AreValid()
        {
            // True only when every parameter has a value; an empty collection counts as valid.
            return Parameters.All(x => x.Value != null);
        }

        public void SetCurrentToNext()
        {
            IParameter oldParameter = Current;
            Current = Parameters.GetNext(Current);
            EndReached = Current.Equals(oldParameter);
        }

        public void SetCurrentToPrevious()
        {
            Current.Value = null;
            Current = Parameters.GetPrevious(Current);
            EndReached = false;
        }

        public void ClearRemaining()
        {
            Current.Value = null;
            var parameter = Parameters.GetNext(Current);
            var lastParameter = Current;
            // The loop stops when GetNext hands back the parameter it was given, which is the last
            // one; with A, B, C and Current A, it nulls A, then B, then C.
            while (parameter != lastParameter)
            {
                lastParameter = parameter;
                parameter = Parameters.GetNext(lastParameter);

                lastParameter.Value = null;
            }
        }

        public IEnumerator<IParameter> GetEnumerator()
        {
            return Parameters.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
