/*
 * Stores property values in a name-keyed dictionary and raises PropertyChanged only when Set
 * actually changes a value. Each subscription wraps the caller's action in a handler that filters
 * by property name or by the event argument's generic type. That handler is recorded in Events
 * under a new Guid and attached to the event, so Unsubscribe can later detach that exact delegate.
 * Derived classes call Get and Set from property accessors, so the accessor's name becomes the
 * key.
 */
using Nortabex.EnumerableExtensions;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Nortabex.EventHandling
{
	public abstract class Observable : IObservable
	{
		protected Observable()
		{
			this.Properties = new Dictionary<string, object>();
			this.Events = new Dictionary<Guid, PropertyChangedEventHandler>();
		}

		[Obsolete("Use the Subscribe method instead.")]
		public event PropertyChangedEventHandler PropertyChanged;

		private Dictionary<Guid, PropertyChangedEventHandler> Events { get; set; }
		private Dictionary<string, object> Properties { get; }

		public bool Contains(Guid guid)
		{
			return this.Events.ContainsKey(guid);
		}

		public Guid Subscribe(Action action)
		{
			var guid = Guid.NewGuid();
			this.PrivateSubscribe(guid, action);
			return guid;
		}

		public Guid Subscribe(Action<Guid> action)
		{
			var guid = Guid.NewGuid();
			// The closure captures the Guid, so the action receives its own subscription handle
			// when it fires.
			this.PrivateSubscribe(guid, () => action(guid));
			return guid;
		}

		public Guid Subscribe<T>(Action<string, T> action)
		{
			var guid = Guid.NewGuid();
			this.SubscribeToAll(guid, action);
			return guid;
		}

		public Guid Subscribe(string propertyName, Action action)
		{
			var guid = Guid.NewGuid();
			this.PrivateSubscribe(guid, action, propertyName);
			return guid;
		}

		public Guid Subscribe(string propertyName, Action<Guid> action)
		{
			var guid = Guid.NewGuid();
			this.PrivateSubscribe(guid, () => action(guid), propertyName);
			return guid;
		}

		public Guid Subscribe<T>(string propertyName, Action<T> action)
		{
			var guid = Guid.NewGuid();
			this.PrivateSubscribe(guid, action, propertyName);
			return guid;
		}

		public void SubscribeWeakly<T>(T subscriber, string propertyName, Action<IObservable, T> action) where T : class
		{
			// Holding the subscriber weakly stops this subscription from keeping it alive; once it
			// is collected, the handler stays attached but does nothing. No Guid is returned, so
			// only ClearSubscriptions removes it.
			var subscriberWeakReference = new WeakReference<T>(subscriber);

			this.Subscribe(propertyName, () =>
			{
				T subscriberTarget;

				if (subscriberWeakReference.TryGetTarget(out subscriberTarget))
					action(this, subscriberTarget);
			});
		}

		public void Unsubscribe(Guid guid)
		{
			// Unknown Guids throw, including ones issued before ClearSubscriptions.
			if (!this.Events.ContainsKey(guid))
				throw new ArgumentException("guid is not registered.");

			this.PropertyChanged -= this.Events[guid];
			this.Events.Remove(guid);
		}

		public void ClearSubscriptions()
		{
			// Replacing the event with an empty handler drops every subscriber and leaves
			// PropertyChanged non-null.
			this.PropertyChanged = (o, s) => { };
			this.Events = new Dictionary<Guid, PropertyChangedEventHandler>();
		}

		public void RaiseChangedEvent()
		{
			// Passes each stored value as its own old value, typed object, so typed subscribers
			// only receive these when their T is object.
			this.Properties.ForEach(x => this.RaisePropertyChanged(x.Value, x.Key));
		}

		public virtual T Get<T>([CallerMemberName]string propertyName = null)
		{
			return propertyName == null || !this.Properties.ContainsKey(propertyName)
					   ? default(T)
					   : (T)this.Properties[propertyName];
		}

		public virtual void Set<T>(T value, [CallerMemberName]string propertyName = null)
		{
			var oldValue = this.GetOldValue<T>(propertyName);

			this.SetValueExecuteCallbackAndRaiseIfChanged(value, oldValue, propertyName);
		}

		public virtual void Set<T>(T value, Action callback, [CallerMemberName]string propertyName = null)
		{
			var oldValue = this.GetOldValue<T>(propertyName);

			this.SetValueExecuteCallbackAndRaiseIfChanged(value, oldValue, propertyName, callback);
		}

		public virtual void Set<T>(T value, Action<T> callbackWithOldValue, [CallerMemberName]string propertyName = null)
		{
			var oldValue = this.GetOldValue<T>(propertyName);

			// oldValue is captured before the store, so the callback sees the previous value while
			// Get already returns the new one.
			this.SetValueExecuteCallbackAndRaiseIfChanged(value, oldValue, propertyName, () => callbackWithOldValue(oldValue));
		}

		public void RaisePropertyChanged<T>(T oldValue, [CallerMemberName]string propertyName = null)
		{
			// Typed subscribers match these arguments by exact T, so a Set<int> never reaches a
			// Subscribe<long> handler.
			this.PropertyChanged?.Invoke(this, new PropertyChangedExtendedEventArgs<T>(propertyName, oldValue));
		}

		private void SetValueExecuteCallbackAndRaiseIfChanged<T>(T value,
																 T oldValue,
																 string propertyName,
																 Action callback = null)
		{
			if (!this.IsChanged(value, propertyName))
				return;

			this.RaiseChanged(value, oldValue, propertyName, callback);
		}

		private void RaiseChanged<T>(T value, T oldValue, string propertyName, Action callback)
		{
			// The value is stored first so the callback and handlers read the new value through
			// Get; the callback runs before any subscriber.
			this.Properties[propertyName] = value;
			callback?.Invoke();
			this.RaisePropertyChanged(oldValue, propertyName);
		}

		private bool IsChanged<T>(T value, string propertyName)
		{
			var exists = this.Properties.ContainsKey(propertyName);
			var existsAndSame = exists && Equals(this.Properties[propertyName], value);

			// A first assignment counts only if the value is neither null nor default(T): setting
			// 0 on an unset int property stores and raises nothing, though Get still returns 0.
			// After that, any value not Equals to the stored one counts.
			return
				!exists && !(value == null || value.Equals(default(T))) ||
				exists && !existsAndSame;
		}

		private void PrivateSubscribe(Guid guid, Action action, string propertyName = null)
		{
			this.Events.Add(
				guid,
				(s, o) =>
				{
					if (propertyName == null || o.PropertyName.Equals(propertyName))
						action();
				});

			this.PropertyChanged += this.Events[guid];
		}

		private void PrivateSubscribe<T>(Guid guid, Action<T> action, string propertyName = null)
		{
			this.Events.Add(
				guid,
				(s, o) =>
				{
					// Events raised with a different T fail the cast and are skipped.
					var e = o as PropertyChangedExtendedEventArgs<T>;
					if (e != null && (propertyName == null || o.PropertyName.Equals(propertyName)))
						action(e.OldValue);
				});

			this.PropertyChanged += this.Events[guid];
		}

		private void SubscribeToAll<T>(Guid guid, Action<string, T> action)
		{
			this.Events.Add(
				guid,
				(s, o) =>
				{
					var e = o as PropertyChangedExtendedEventArgs<T>;
					if (e != null)
						action(o.PropertyName, e.OldValue);
				});

			this.PropertyChanged += this.Events[guid];
		}

		private T GetOldValue<T>(string propertyName)
		{
			// A missing or null stored value becomes default(T).
			return !this.Properties.ContainsKey(propertyName)
					   ? default(T)
					   : this.Properties[propertyName] == null
							 ? default(T)
							 : (T)this.Properties[propertyName];
		}
	}
}
