using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Nortabex.Wpf.Core.Classes {

	/// <inheritdoc />
	/// <summary>Represents an observable object.</summary>
	public abstract partial class Observable : INotifyPropertyChanged {

		/// <summary>
		/// Values are boxed and keyed by property name, so each property must be read with the same
		/// T it was set with.
		/// </summary>
		private readonly Dictionary <string, object> _properties;
		
		/// <inheritdoc />
		/// <summary>Represents an event raised when a property value has changed.</summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>Initializes a new instance of the <see cref="Observable" /> class.</summary>
		protected Observable () {
			_properties = new Dictionary <string, object> ();
		}

		/// <summary>Gets the value of the specified property.</summary>
		/// <typeparam name="T">The type of the property value.</typeparam>
		/// <param name="propertyName">The property name to get.</param>
		/// <returns>The property value.</returns>
		protected T Get <T>([CallerMemberName] string propertyName = null) {
			// Returns default(T) when the name is null or nothing was stored yet. The stored value
			// is unboxed with an exact cast, so reading with a different T than was written throws
			// InvalidCastException.
			return propertyName != null && _properties.ContainsKey (propertyName) ? (T) _properties[propertyName] : default(T);
		}

		/// <summary>Sets the value of the specified property.</summary>
		/// <typeparam name="T">The type of the property value to be set.</typeparam>
		/// <param name="value">The value to be set.</param>
		/// <param name="callback">The callback method.</param>
		/// <param name="propertyName">The property name to set.</param>
		protected void Set<T> (T value, Action callback, [CallerMemberName] string propertyName = null) {
			// The callback runs only when the helper reports a change, and must not be null then.
			if (SetValueAndRaiseIfChanged (value, propertyName))
				callback.Invoke ();
		}

		/// <summary>Sets the value of the specified property.</summary>
		/// <typeparam name="T">The type of the property value to be set.</typeparam>
		/// <param name="value">The value to be set.</param>
		/// <param name="callback">The callback method.</param>
		/// <param name="propertyName">The property name to set.</param>
		protected void Set <T>(T value, Action<T> callback, [CallerMemberName] string propertyName = null) {
			if (SetValueAndRaiseIfChanged (value, propertyName))
				callback.Invoke (value);
		}

		/// <summary>Sets the value of the specified property.</summary>
		/// <typeparam name="T">The type of the property value to be set.</typeparam>
		/// <param name="value">The value to be set.</param>
		/// <param name="propertyName">The property name to set.</param>
		protected void Set<T> (T value, [CallerMemberName] string propertyName = null) {
			SetValueAndRaiseIfChanged (value, propertyName);
		}

		/// <summary>Called when a property value has changed.</summary>
		/// <param name="propertyName">The property name that has changed.</param>
		protected virtual void OnPropertyChanged ([CallerMemberName] string propertyName = null) {
			// With no subscribers nothing is raised. A null name tells WPF bindings that all
			// properties changed.
			PropertyChanged?.Invoke (this, new PropertyChangedEventArgs (propertyName));
		}
	}
}
