namespace Nortabex.Visualization.Common
{
	/// <summary>
	/// A displayable graph of an NC track (the numerical-control curves of a program).
	/// </summary>
	public interface INcGraph : IDisplayableGraph
	{
	}
}
