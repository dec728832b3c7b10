namespace Nortabex.Geometry.Tools.ToArcConverter {
	/// <summary>
	/// Errors codes on try to convert a spline to arcs.
	/// </summary>
	public enum SplineToArcsConvertingError {
		/// <summary>
		/// Conversion was successful.
		/// </summary>
		NoError,
		
		/// <summary>
		/// Conversion failed.
		/// </summary>
		ConversionFailed,
		/// <summary>
		/// Max iterations reached during conversion.
		/// </summary>
		MaxIterationsReached,
	}
}
