using System;
using System.Windows;
using System.Windows.Media;

namespace Nortabex.Wpf.Core.Extensions {

	/// <summary>Finds elements in the visual tree below an element.</summary>
	public static class DependencyObjectExtensions {

		/// <summary>Gets the first element below the parent with the given type and name; throws when there is none.</summary>
		public static T GetChild <T>(this DependencyObject parent, string name = "") where T : FrameworkElement {
			return parent.GetChildOrNull <T> (name) ?? throw new InvalidOperationException ($"No {typeof (T).Name} named '{name}' was found.");
		}

		/// <summary>Gets the first element below the parent with the given type and name, or null.</summary>
		public static T GetChildOrNull <T>(this DependencyObject parent, string name = "") where T : FrameworkElement {
			for (var i = 0; i < VisualTreeHelper.GetChildrenCount (parent); i++) {
				var child = VisualTreeHelper.GetChild (parent, i);
				if (child is T element && element.Name == name)
					return element;
				var found = child.GetChildOrNull <T> (name);
				if (found != null)
					return found;
			}
			return null;
		}
	}
}
