/*
 * Carries no members; it sets a displayable graph apart by type.
 */
namespace Nortabex.Visualization.Common
{
	public interface IWorkpieceGraph : IDisplayableGraph
	{
	}
}
