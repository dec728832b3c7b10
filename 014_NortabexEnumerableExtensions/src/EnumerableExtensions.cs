using System;
using System.Collections.Generic;
using System.Linq;

namespace Nortabex.EnumerableExtensions {
	public static class EnumerableExtensions {
		/// <summary>
		/// Projects the first element of a sequence into a new form.
		/// </summary>
		/// <typeparam name="TSource">The type of the elements of the source sequence.</typeparam>
		/// <typeparam name="TResult">The type of the new form.</typeparam>
		/// <param name="source">A sequence of elements that are mappable to the type of the new form.</param>
		/// <param name="map">A transform function to apply to the first element of the sequence.</param>
		/// <returns>The projected first element of the sequence.</returns>
		public static TResult SelectFirst<TSource, TResult>(this IEnumerable<TSource> source, Func<TSource, object> map) {
			// map runs twice on the chosen element, once in the filter and once for the result, so
			// it should give the same kind of value each call; First throws when no mapped value
			// is a TResult.
			return (TResult)map(source.First(x => map(x) is TResult));
		}

		/// <summary>
		/// Projects the first element of a sequence into a new form or the default value if no element can be mapped to the new form.
		/// </summary>
		/// <typeparam name="TSource">The type of the elements of the source sequence.</typeparam>
		/// <typeparam name="TResult">The type of the new form.</typeparam>
		/// <param name="source">A sequence of elements that are mappable to the type of the new form.</param>
		/// <param name="map">A transform function to apply to the first element of the sequence.</param>
		/// <returns>The projected first element of the sequence or the default value.</returns>
		public static TResult SelectFirstOrDefault<TSource, TResult>(this IEnumerable<TSource> source, Func<TSource, object> map) {
			List<TSource> matches = source.Where(x => map(x) is TResult).Take(1).ToList();
			TSource result = matches.FirstOrDefault();
			// A null element fails this check even when its mapped value is a TResult, so the
			// method then returns default(TResult).
			if (matches.Count > 0 && result != null) {
				object mapped = map(result);
				// map is called again here, so this repeats the type test on the fresh result
				// rather than trusting the filter's call.
				if (mapped is TResult) {
					return (TResult) mapped;
				}
			}
			return default(TResult);
		}

		/// <summary>
		/// Produces the set difference between the sequence and the item by using the default equality comparer to compare values.
		/// </summary>
		/// <typeparam name="TSource">The type of the elements of the sequence.</typeparam>
		/// <param name="source">A sequence of elements in which to exclude the item.</param>
		/// <param name="item">An item that excludes elements from the sequence.</param>
		/// <returns>A sequence that contains the set difference of the elements of two sequences.</returns>
		public static IEnumerable<TSource> Except<TSource>(this IEnumerable<TSource> source, TSource item) {
			// Except is a set operation: besides removing every copy of item, it also drops
			// repeated elements from the result, so { 1, 2, 2, 3 } without 3 yields { 1, 2 }.
			return source.Except(new[] {item});
		}
		
		/// <summary>
		/// The ForEach method is similar to foreach, but can be used directly in linq queries. Does not return anything, so the iteration cannot be used with fluent linq queries.
		/// </summary>
		/// <typeparam name="TSource">The type of the elements of the sequence.</typeparam>
		/// <param name="source">A sequence of elements.</param>
		/// <param name="action">Action to perform on each element of the sequence.</param>
		public static void ForEach<TSource>(this IEnumerable<TSource> source, Action<TSource> action) {
			// ToList copies the sequence before any action runs, so a lazy source is fully
			// enumerated first and the action works on a snapshot.
			source.ToList().ForEach(action);
		}

		/// <summary>
		/// The ForEach method is similar to foreach, but can be used directly in linq queries. Provides the current index as second argument to the iterating function. Does not return anything, so the iteration cannot be used with fluent linq queries.
		/// </summary>
		/// <typeparam name="TSource">The type of the elements of the sequence.</typeparam>
		/// <param name="source">A sequence of elements.</param>
		/// <param name="action">Action to perform on each element of the sequence.</param>
		public static void ForEach<TSource>(this IEnumerable<TSource> source, Action<TSource, int> action) {
			int cnt = 0;
			// cnt is captured by the lambda and advances once per element, so the action sees 0,
			// 1, 2 in list order.
			source.ToList().ForEach(x => action(x, cnt++));
		}

		/// <summary>
		/// Returns the second element matching the predicate or throws an InvalidOperationException exception.
		/// </summary>
		/// <typeparam name="TSource">The type of the elements of the sequence.</typeparam>
		/// <param name="source">A sequence of elements.</param>
		/// <param name="predicate">The predicate the elements must fullfill.</param>
		/// <returns>The second element matching the predicate</returns>
		public static TSource Second<TSource>(this IEnumerable<TSource> source, Predicate<TSource> predicate) {
			var extendedSource = source.ToList();
			// First throws InvalidOperationException when nothing matches, so idx is never -1
			// here; IndexOf finds the earliest element equal to that match, which may sit before
			// it when an earlier equal element fails the predicate.
			int idx = extendedSource.IndexOf(extendedSource.First(x => predicate(x)));
			if ((idx == -1) || idx + 1 >= extendedSource.Count) {
				throw new InvalidOperationException();
			}
			// Skip(idx + 1) drops the first match itself; First throws when no later element
			// matches, so exactly one match throws as well.
			return extendedSource.Skip(idx + 1).First(x => predicate(x));
		}

		/// <summary>
		/// Returns the next item of the specified item. If the sequence constains the item multiple times, the first occurence of the item is used.
		/// </summary>
		/// <typeparam name="TSource">The type of the elements of the sequence.</typeparam>
		/// <param name="source">A sequence of elements.</param>
		/// <param name="current">The current element from which the next element is to be fetched.</param>
		/// <returns>The next element of the specified element or itself, if the element is the last element in the sequence.</returns>
		public static TSource GetNext<TSource>(this IEnumerable<TSource> source, TSource current) {
			var list = source.ToList();
			return list.GetNext(current);
		}

		/// <summary>
		/// Returns the previous item of the specified item. If the sequence constains the item multiple times, the first occurence of the item is used.
		/// </summary>
		/// <typeparam name="TSource">The type of the elements of the sequence.</typeparam>
		/// <param name="source">A sequence of elements.</param>
		/// <param name="current">The current element from which the previous element is to be fetched.</param>
		/// <returns>The previous element of the specified element or itself, if the element is the first element in the sequence.</returns>
		public static TSource GetPrevious<TSource>(this IEnumerable<TSource> source, TSource current) {
			var list = source.ToList();
			return list.GetPrevious(current);
		}

		/// <summary>
		/// Returns the maximum value in a generic sequence.
		/// </summary>
		/// <typeparam name="TSource">The type of the elements of the sequence.</typeparam>
		/// <typeparam name="TValue">The type of the property the sequence is compared by.</typeparam>
		/// <param name="source">A sequence of values to determine the maximum of.</param>
		/// <param name="selector">A function to project the comparable property from the sequence element.</param>
		/// <returns>The element of the sequence that has the highest comparison value. Throws an InvalidOperationException exception if the source sequence is empty.</returns>
		public static TSource MaximumBy<TSource, TValue>(this IEnumerable<TSource> source, Func<TSource, TValue> selector) where TValue : IComparable<TValue> {
			return GetExtremum(source, selector, (x, y) => x.CompareTo(y) > 0);
		}

		/// <summary>
		/// Returns the minimum value in a generic sequence.
		/// </summary>
		/// <typeparam name="TSource">The type of the elements of the sequence.</typeparam>
		/// <typeparam name="TValue">The type of the property the sequence is compared by.</typeparam>
		/// <param name="source">A sequence of values to determine the minimum of.</param>
		/// <param name="selector">A function to project the comparable property from the sequence element.</param>
		/// <returns>The element of the sequence that has the lowest comparison value. Throws an InvalidOperationException exception if the source sequence is empty.</returns>
		public static TSource MinimumBy<TSource, TValue>(this IEnumerable<TSource> source, Func<TSource, TValue> selector) where TValue : IComparable<TValue> {
			return GetExtremum(source, selector, (x, y) => x.CompareTo(y) < 0);
		}

		/// <summary>
		/// Returns the maximum value in a generic sequence.
		/// </summary>
		/// <typeparam name="TSource">The type of the elements of the sequence.</typeparam>
		/// <typeparam name="TValue">The type of the property the sequence is compared by.</typeparam>
		/// <param name="source">A sequence of values to determine the maximum of.</param>
		/// <param name="selector">A function to project the comparable property from the sequence element.</param>
		/// <returns>The element of the sequence that has the highest comparison value or the default value, if the source sequence is empty.</returns>
		public static TSource MaximumByOrDefault<TSource, TValue>(this IEnumerable<TSource> source, Func<TSource, TValue> selector) where TValue : IComparable<TValue> {
			return GetExtremumOrDefault(source, selector, (x, y) => x.CompareTo(y) > 0);
		}
		
		/// <summary>
		/// Returns the minimum value in a generic sequence.
		/// </summary>
		/// <typeparam name="TSource">The type of the elements of the sequence.</typeparam>
		/// <typeparam name="TValue">The type of the property the sequence is compared by.</typeparam>
		/// <param name="source">A sequence of values to determine the minimum of.</param>
		/// <param name="selector">A function to project the comparable property from the sequence element.</param>
		/// <returns>The element of the sequence that has the lowest comparison value or the default value, if the source sequence is empty.</returns>
		public static TSource MinimumByOrDefault<TSource, TValue>(this IEnumerable<TSource> source, Func<TSource, TValue> selector) where TValue : IComparable<TValue> {
			return GetExtremumOrDefault(source, selector, (x, y) => x.CompareTo(y) < 0);
		}

		/// <summary>
		/// Creates a single sequence by flattening a parent sequence.
		/// </summary>
		/// <typeparam name="TSource">The type of the elements of the sources lists.</typeparam>
		/// <param name="sources">A sequence of sequences.</param>
		/// <returns>A single sequence of elements. The elements will be grouped by the sequence they came from.</returns>
		public static IEnumerable<TSource> Flatten<TSource>(this IEnumerable<IEnumerable<TSource>> sources) {
			// Inner sequences are concatenated in order, keeping the elements grouped by the
			// sequence they came from.
			return sources.SelectMany(x => x);
		}


		/// <summary>
		/// Returns a sequence that contains each element of the source sequence as the first unique element.
		/// </summary>
		/// <typeparam name="TSource">The type of the elements of the sources sequence.</typeparam>
		/// <typeparam name="TValue">The type of the property used to compare the sources elements.</typeparam>
		/// <param name="sources">A sequence of elements.</param>
		/// <param name="selector">A function to project the element to a distinctive value.</param>
		/// <returns>A sequence of distinct elements.</returns>
		public static IEnumerable<TSource> DistinctBy<TSource, TValue>(this IEnumerable<TSource> sources, Func<TSource, TValue> selector) {
			// GroupBy keeps groups in the order their keys first appear and each group in source
			// order, so First picks the earliest element for each key.
			return sources.GroupBy(selector).Select(x => x.First());
		}

		/// <summary>
		/// Both lookups use the first occurrence found by IndexOf, so with duplicates the neighbour
		/// is taken around the earliest copy.
		/// </summary>
		private static TSource GetNext<TSource>(this IList<TSource> source, TSource current) {
			int idx = source.IndexOf(current);
			// When current is missing, IndexOf gives -1, so this returns the first element; when
			// current is last, current itself comes back.
			if (idx + 1 >= source.Count) {
				return current;
			}
			return source[idx + 1];
		}

		private static TSource GetPrevious<TSource>(this IList<TSource> source, TSource current) {
			int idx = source.IndexOf(current);
			// When current is missing, IndexOf gives -1 and the test holds, so current comes back
			// as it does for the first element.
			if (idx - 1 <= -1) {
				return current;
			}
			return source[idx - 1];
		}

		private static TSource GetExtremumOrDefault<TSource, TValue>(this IEnumerable<TSource> source, Func<TSource, TValue> selector, Func<TValue, TValue, bool> comparer) {
			// The fallback is only invoked for an empty source; a sequence of default values still
			// returns its chosen element.
			return source.GetExtremum(selector, comparer, () => default(TSource));
		}

		private static TSource GetExtremum<TSource, TValue>(this IEnumerable<TSource> source, Func<TSource, TValue> selector, Func<TValue, TValue, bool> comparer) {
			return source.GetExtremum(selector, comparer, () => {
				throw new InvalidOperationException("The source enumerable is empty!");
			});
		}

		private static TSource GetExtremum<TSource, TValue>(this IEnumerable<TSource> source, Func<TSource, TValue> selector, Func<TValue, TValue, bool> comparer, Func<TSource> fallback) {
			using (var enumerator = source.GetEnumerator()) {
				// An empty sequence goes to the fallback, which either returns default(TSource) or
				// throws, so selector is never called on empty input.
				if (!enumerator.MoveNext()) {
					return fallback();
				}
				var ext = enumerator.Current;
				// The first element seeds the running extremum, so a one-element sequence returns
				// that element without calling comparer.
				var max = selector(ext);
				while (enumerator.MoveNext()) {
					var current = enumerator.Current;
					var value = selector(current);
					// The comparison is strict, so on ties the earliest element keeps the
					// extremum; for keys 3, 7, 7 MaximumBy returns the first 7.
					if (comparer(value, max)) {
						ext = current;
						max = value;
					}
				}
				return ext;
			}
		}
	}
}
