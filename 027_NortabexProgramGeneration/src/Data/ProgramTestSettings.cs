namespace Nortabex.ProgramGeneration.Data
{
	/// <summary>
	/// Contains all test settings.
	/// </summary>
	public static class ProgramTestSettings
	{
		/// <summary>
		/// <para>Gets the curve tolerance.</para>
		/// <para>Needed for lines and radii in and out in the nc track.</para>
		/// <para>To remove tiny lines and radii in and out in the Nc track.</para>
		/// </summary>
		/// <value>
		///The curve tolerance.
		/// </value>
		public static double NumericalControlCurveTolerance => 1E-8;

		/// <summary>
		/// <para>Gets the curve tolerance.</para>
		/// <para>Needed for lines and radii in and out in the TCP track.</para>
		/// </summary>
		/// <value>
		/// The curve tolerance.
		/// </value>
		public static double TcpTrackTolerance => 1E-8;
	}
}
