/*
 * Keeps a sequence in the observable property bag: each mutation copies Items into a new list and
 * reassigns it. The new reference fails the equality check, so an Items event is raised whose old
 * value is the previous sequence.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Nortabex.EventHandling
{
	public class ObservableBag<T> : Observable, IObservableBag<T>
	{
		public ObservableBag()
		{
			this.Items = new List<T>();
		}

		public ObservableBag(IEnumerable<T> items)
		{
			// The caller's sequence is stored as given; the first mutation copies it.
			this.Items = items;
		}

		public IEnumerable<T> Items { get { return this.Get<IEnumerable<T>>(); } private set { this.Set(value); } }

		public void Add(T item)
		{
			var list = this.Items.ToList();
			list.Add(item);
			this.Items = list;
		}

		public void Add(IEnumerable<T> items)
		{
			var list = this.Items.ToList();
			list.AddRange(items);
			this.Items = list;
		}

		public void Remove(T item)
		{
			var list = this.Items.ToList();
			// A fresh list is assigned even when the item was absent, so an event is still raised.
			list.Remove(item);
			this.Items = list;
		}

		public void Clear()
		{
			this.Items = new List<T>();
		}

		public void Replace(Int32 index, T newItem)
		{
			var list = this.Items.ToList();
			// An out-of-range index throws before Items is reassigned, leaving the bag unchanged
			// and raising no event.
			list[index] = newItem;
			this.Items = list;
		}
	}
}
