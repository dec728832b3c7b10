using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.ProgramGeneration.Common.Data;
using System.Collections.Generic;

namespace Nortabex.ProgramGeneration.Data
{
	/// <summary>
	/// Contains data that is only needed by the Program Generation.
	/// </summary>
	/// <seealso cref="Nortabex.ProgramGeneration.Common.Data.IAdditionalProfileProgramData" />
	public class AdditionalProfileProgramData : IAdditionalProfileProgramData
	{
		/// <summary>
		/// Gets or sets the tool TCP.
		/// </summary>
		/// <value>
		/// The tool TCP.
		/// </value>
		public IPoint ToolTcp { get; set; } = new Point(0, 0, 0);

		/// <summary>
		/// Gets or sets the contact geometries.
		/// </summary>
		/// <value>
		/// The contact geometries.
		/// </value>
		public List<ICurve> ContactGeometry { get; set; } = new List<ICurve>();

		/// <summary>
		/// Gets or sets the curve contact change datas.
		/// </summary>
		/// <value>
		/// The curve contact change datas.
		/// </value>
		public List<ICurveContactChangeData> CurveContactChangeDatas { get; set; } = new List<ICurveContactChangeData>();

		/// <summary>
		/// Gets or sets the profile curves in Geometry Generation coordinates..
		/// </summary>
		/// <value>
		/// The profile curves.
		/// </value>
		public List<ICurve> ProfileCurves { get; set; } = new List<ICurve>();

		/// <summary>
		/// Gets or sets the translation vector used in the Geometry Generation to translate
		/// the profile curves to the coordinate center.
		/// </summary>
		/// <value>
		/// The translation vector.
		/// </value>
		public IVector TranslationVector { get; set; } = new Vector(0, 0, 0);
	}
}
