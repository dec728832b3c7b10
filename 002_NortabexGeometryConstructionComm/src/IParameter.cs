namespace Nortabex.Geometry.Construction.Common {
    /// <summary>
    /// Interface for a construction parameter that can
    /// be set up over user input.
    /// </summary>
    public interface IParameter {
        /// <summary>
        /// The label indicates what is happening when the next
        /// value of this parameter is to set.
        /// </summary>
        string Label { get; set; }
        /// <summary>
        /// The value of this parameter.
        /// </summary>
        object Value { get; set; }
        /// <summary>
        /// The display value should be allowed to be <see langword="null"/>.
        /// The <see cref="object.ToString"/> method should be used
        /// instead.
        /// </summary>
        string DisplayValue { get; set; }
    }
}
