/*
 * Defines the contract for objects that keep named property values and notify subscribers when
 * they change. Each subscription returns a Guid handle that Contains and Unsubscribe accept.
 * Handlers can be filtered by property name or receive the old value typed as T. Get and Set
 * default the property name to the calling member's name.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Nortabex.EventHandling
{
	public interface IObservable : INotifyPropertyChanged
	{
		bool Contains(Guid guid);

		Guid Subscribe(Action action);
		Guid Subscribe(Action<Guid> action);
		Guid Subscribe<T>(Action<string, T> action);

		Guid Subscribe(string propertyName, Action action);
		Guid Subscribe(string propertyName, Action<Guid> action);
		Guid Subscribe<T>(string propertyName, Action<T> action);

		void SubscribeWeakly<T>(T subscriber, string propertyName, Action<IObservable, T> action)
			where T : class;

		void Unsubscribe(Guid guid);

		void ClearSubscriptions();

		void RaiseChangedEvent();

		T Get<T>([CallerMemberName]string propertyName = null);

		void Set<T>(T value, [CallerMemberName]string propertyName = null);
		void Set<T>(T value, Action callback, [CallerMemberName]string propertyName = null);
		void Set<T>(T value, Action<T> callbackWithOldValue, [CallerMemberName]string propertyName = null);

		void RaisePropertyChanged<T>(T oldValue, [CallerMemberName]string propertyName = null);
	}
}
