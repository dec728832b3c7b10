using System;

namespace Nortabex.EvdaRix.Common
{
    /// <summary>
    /// A generic class for a labeled object. This class is helpful if you want to define an <see cref="Enum"/>
    /// in a different layer.
    /// </summary>
    /// <typeparam name="T">The type of the labeled object.</typeparam>
    public class LabeledObject<T>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LabeledObject{T}"/> class.
        /// </summary>
        /// <param name="label">The label.</param>
        /// <param name="obj">The object.</param>
        public LabeledObject(string label, T obj)
        {
            // Neither argument is checked for null. A null object makes ToString throw.
            Label = label;
            Object = obj;
        }

        /// <summary>
        /// Gets the label.
        /// </summary>
        /// <value>
        /// The label.
        /// </value>
        public string Label { get; }

        /// <summary>
        /// Gets the describing object.
        /// </summary>
        /// <value>
        /// The describing object.
        /// </value>
        public T Object { get; }


        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>A string that represents the current object.</returns>
        public override string ToString()
        {
            // The label and the object are separated by one space. For example, label "Width" and
            // object 12 give "Width 12". A null label gives a leading space.
            return string.Format("{0} {1}", Label, Object.ToString());
        }
    }
}
