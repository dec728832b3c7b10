using System.Collections.Generic;

namespace Nortabex.Wpf.Core.Classes {

	/// <summary>Represents an observable object.</summary>
	public abstract partial class Observable {

		/// <summary>Stores the value of the property and raises <see cref="PropertyChanged" /> when it differs from the stored one.</summary>
		/// <returns>True when the value has changed.</returns>
		private bool SetValueAndRaiseIfChanged <T>(T value, string propertyName) {
			if (EqualityComparer <T>.Default.Equals (Get <T> (propertyName), value))
				return false;
			_properties[propertyName] = value;
			OnPropertyChanged (propertyName);
			return true;
		}
	}
}
