/*
 * Base for contour curve collections: a mutable IList<IContourCurve> in which every member
 * forwards to one internal List copied from the constructor's sequence.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Interfaces;

namespace Nortabex.Geometry.Classes.PropertyCurves.ContourCurveCollection
{
    public abstract class ContourCurveCollectionBase : IList<IContourCurve>
    {
        #region fields
        /// <summary>
        /// Internal, so code in the same assembly can change the list directly, and every change
        /// shows through this collection.
        /// </summary>
        internal readonly List<IContourCurve> Curves;
        #endregion

        protected ContourCurveCollectionBase(IEnumerable<IContourCurve> curves)
        {
            // ToList copies the input into a new list, so later changes to the source sequence
            // don't reach this collection; a null sequence throws.
            Curves = curves.ToList();
        }

        #region IList
        public int IndexOf(IContourCurve item)
        {
            return Curves.IndexOf(item);
        }

        public void Insert(int index, IContourCurve item)
        {
            Curves.Insert(index, item);
        }

        public void RemoveAt(int index)
        {
            Curves.RemoveAt(index);
        }

        public IContourCurve this[int index]
        {
            get => Curves[index];
            set => Curves[index] = value;
        }
        #endregion

        #region ICollection

        public IEnumerator<IContourCurve> GetEnumerator()
        {
            return Curves.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public void Add(IContourCurve item)
        {
            Curves.Add(item);
        }

        public void Clear()
        {
            Curves.Clear();
        }

        public bool Contains(IContourCurve item)
        {
            return Curves.Contains(item);
        }

        public void CopyTo(IContourCurve[] array, int arrayIndex)
        {
            Curves.CopyTo(array, arrayIndex);
        }

        public bool Remove(IContourCurve item)
        {
            return Curves.Remove(item);
        }

        public int Count => Curves.Count;

        /// <summary>
        /// Always false, so sorted subclasses still accept Insert, Add and the indexer setter;
        /// nothing here keeps the order they were built with.
        /// </summary>
        public bool IsReadOnly => false;

        #endregion

        #region other operations

        public IList<IContourCurve> GetRange(int index, int count)
        {
            // List.GetRange returns a shallow copy: a separate list holding the same curve
            // objects. Out-of-range arguments throw.
            return Curves.GetRange(index, count);
        }
        #endregion

    }
}
