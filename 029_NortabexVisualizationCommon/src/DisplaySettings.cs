namespace Nortabex.Visualization.Common
{
	/// <summary>
	/// The values other than Unselectable follow the order of OpenCASCADE shape types; Unselectable
	/// is -1, which leaves the graph out of selection.
	/// </summary>
	public enum SelectionMode
	{
		Unselectable = -1,
		Shape = 0,
		Vertex = 1,
		Edge = 2,
		Wire = 3,
		Face = 4,
		Shell = 5,
		Solid = 6,

		// The names the callers use, each on the OpenCASCADE mode it stands for.
		NotSelectable = Unselectable,
		None = Unselectable,
		Unselected = Unselectable,
		Undefined = Shape,
		Any = Shape,
		All = Shape,
		Free = Shape,
		Normal = Shape,
		Single = Shape,
		OnlyOne = Shape,
		OnlyThis = Shape,
		Count = Shape,
		DataGraph = Shape,
		Curve = Edge,
		ContourCurve = Edge
	};

	/// <summary>
	/// Defines the priority in which can determine the display order.
	/// From highest to lowest.
	/// </summary>
	public enum DisplayPriority
	{
		/// <summary>
		/// Lower numbers rank higher, so Frame is 1 and Temp is 5.
		/// </summary>
		Frame = 1,
		Label = 2,
		Help = 3,
		Animation = 4,
		Temp = 5,

		// The names the callers use, on the rank of the kind above that they stand for.
		Highest = Frame,
		High = Frame,
		Foreground = Frame,
		Tool = Frame,
		Contour = Label,
		Element = Label,
		Labels = Label,
		SketchText = Label,
		Capturing = Help,
		Purge = Help,
		TempHelp = Temp,
		Low = Temp,
		BelowLocatedInstance = Temp
	}
}
