/*
 * Each settings method returns a builder, so presets for contour, help, frame, animation, label,
 * error and other kinds can be chained before a Create call. Create builds a graph for type T from
 * a curve, a curve list or a shape.
 */
using Nortabex.Geometry.Common;
using System.Collections.Generic;

namespace Nortabex.Visualization.Common
{
	public interface IDisplayableGraphBuilder
	{
		/// <summary>
		/// T has no constraint; the implementation decides what each T produces.
		/// </summary>
		IDisplayableGraph Create<T>(ICurve curve);
		IDisplayableGraph Create<T>(IReadOnlyList<ICurve> curves);
		IDisplayableGraph Create<T>(TopoDS.TopoDS_Shape shape);

		IDisplayableGraphBuilder ContourCurveSettings(bool isSelectable, bool isCapturing);
		IDisplayableGraphBuilder HelpCurveSettings(bool isSelectable, bool isCapturing);
		IDisplayableGraphBuilder TempHelpSettings();
		IDisplayableGraphBuilder NoSelectableFaceSettings();
		IDisplayableGraphBuilder CapturingFrameSettings();
		IDisplayableGraphBuilder NotCapturingFrameSettings();
		/// <summary>
		/// The defaults give a static, unselectable graph with transparency 0.
		/// </summary>
		IDisplayableGraphBuilder AnimationSetting(bool isMoving = false, bool isSelectable = false, double transparency = 0);
		IDisplayableGraphBuilder OriginSettings();
		IDisplayableGraphBuilder ErrorSettings();
		IDisplayableGraphBuilder LabelSettings();
		IDisplayableGraphBuilder UnsupportedSettings();
		IDisplayableGraphBuilder TempDimensionGraphSettings();
	}
}
