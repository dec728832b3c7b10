using Nortabex.BLACKCAMSolution.Common.Enums;
using Nortabex.Geometry.Common;
using Nortabex.ProgramGeneration.Common;
using Nortabex.ProgramGeneration.Common.Data;
using Nortabex.Visualization.Common;

namespace Nortabex.ProgramGeneration.Data
{
	/// <summary>
	/// Contains all features of an out of round workpiece program.
	/// </summary>
	/// <seealso cref="Nortabex.ProgramGeneration.Common.Data.ProgramData" />
	public class OutOfRoundWorkpieceProgramData : ProgramData
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="OutOfRoundWorkpieceProgramData"/> class.
		/// </summary>
		/// <param name="isExternal">if set to <c>true</c> [is external].</param>
		/// <param name="isBehindCenter">if set to <c>true</c> [is behind center].</param>
		/// <param name="rotationDirection">The rotation direction.</param>
		/// <param name="feedType">The feed type.</param>
		/// <param name="rotationsPerMinute">The rotations per minute.</param>
		/// <param name="wheelDiameter">The wheel diameter.</param>
		/// <param name="programName">Name of the program.</param>
		/// <param name="ncCode">The nc code.</param>
		/// <param name="ncCodeComment">The nc code comment.</param>
		/// <param name="programCurveData">The program curve data.</param>
		/// <param name="spatialDiagramPerspective">The spatial diagram perspective.</param>
		/// <param name="animationGraphsOutOfRoundWorkpiece">The animation graphs out of round workpiece.</param>
		public OutOfRoundWorkpieceProgramData(bool isExternal, bool isBehindCenter, Direction rotationDirection,
			ConstFeed feedType, double rotationsPerMinute, double wheelDiameter, string programName, string ncCode,
			string ncCodeComment, IProgramCurveData programCurveData,
			SpatialDiagramPerspective spatialDiagramPerspective,
			AnimationGraphsOutOfRoundWorkpiece animationGraphsOutOfRoundWorkpiece) :
			base(TypeOfContour.Closed, programName, ncCode, ncCodeComment, programCurveData,
				spatialDiagramPerspective)
		{
			// The contour type is always OutOfRound, passed to the base. All properties here are
			// get-only and are set only in this constructor. No value, such as a zero or negative
			// rotation speed or wheel diameter, is checked.
			IsExternal = isExternal;
			IsBehindCenter = isBehindCenter;
			WheelDiameter = wheelDiameter;
			AnimationGraphsOutOfRoundWorkpiece = animationGraphsOutOfRoundWorkpiece;
			RotationDirection = rotationDirection;
			FeedType = feedType;
			RotationsPerMinute = rotationsPerMinute;
		}

		/// <summary>
		/// Gets a value indicating whether this instance is external or internal.
		/// </summary>
		/// <value>
		///   <c>true</c> if this instance is external; otherwise, <c>false</c>.
		/// </value>
		public bool IsExternal { get; }

		/// <summary>
		/// Gets a value indicating whether this instance is behind center or in front of center.
		/// </summary>
		/// <value>
		///   <c>true</c> if this instance is behind center; otherwise, <c>false</c>.
		/// </value>
		public bool IsBehindCenter { get; }

		/// <summary>
		/// Gets the rotation direction.
		/// </summary>
		/// <value>
		/// The rotation direction.
		/// </value>
		public Direction RotationDirection { get; }

		/// <summary>
		/// Gets the new wheel diameter.
		/// </summary>
		/// <value>
		/// The new wheel diameter.
		/// </value>
		public double WheelDiameter { get; }

		/// <summary>
		/// Gets the animation graphs to illustrate the changing radii of the out of round workpiece relative to the
		/// rotates.
		/// </summary>
		/// <value>
		/// The animation graphs to illustrate the changing radii of the out of round workpiece relative to the rotates.
		/// </value>
		public AnimationGraphsOutOfRoundWorkpiece AnimationGraphsOutOfRoundWorkpiece { get; }

		/// <summary>
		/// Gets the rotations of the outofroundworkpiece.
		/// </summary>
		public double RotationsPerMinute { get; }

		/// <summary>
		/// Gets the FeedType.
		/// </summary>
		public ConstFeed FeedType { get; }
	}
}
