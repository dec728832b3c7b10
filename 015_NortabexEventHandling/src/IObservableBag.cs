/*
 * Extends the observable contract with a collection exposed as Items, plus operations to add,
 * remove, replace or clear its elements.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Nortabex.EventHandling
{
	public interface IObservableBag<T> : IObservable, INotifyPropertyChanged
	{
		IEnumerable<T> Items { get; }

		void Clear();
		void Add(T item);
		void Remove(T item);
		void Replace(Int32 index, T item);
		void Add(IEnumerable<T> items);
	}
}
