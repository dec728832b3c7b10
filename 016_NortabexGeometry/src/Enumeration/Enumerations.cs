/*
 * Groups small enums for alignment, error results and profile or roughing classification. None of
 * them sets explicit values, so each member's number is its position, starting at 0.
 */
namespace Nortabex.Geometry.Enumeration
{
	public enum Alignment
	{
		Left,
		Center,
		Right,
	}

	public enum CurvatureReplacingError
	{
		/// <summary>
		/// NoError is 0, so a default CurvatureReplacingError reads as NoError.
		/// </summary>
		NoError,
		ArcError,
		PolylineError,
		SplineError,
		NotSupportedElement,
	}

	public enum ProfileDirection
	{
		Up,
		Straight,
		Down,
	}

	public enum RoughingError
	{
		/// <summary>
		/// As in the other error enums here, NoError is 0 and CannotRough is 5.
		/// </summary>
		NoError,
		StartProfileNoContactAtStartPoint,
		StartProfileNoContactAtEndPoint,
		EndProfileNoContactAtStartPoint,
		EndProfileNoContactAtEndPoint,
		CannotRough,
	}

	public enum RoughingSectionType
	{
		MaximumStartProfile,
		MaximumEndProfileLeft,
		MaximumEndProfileRight,
	}

	public enum TypeOfRoughingProfile
	{
		StartProfile,
		EndProfile,
	}

	public enum TypeOfSpecialRoughingProfilePoint
	{
		Maximum,
		Minimum,
	}
}
