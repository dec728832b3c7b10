/*
 * Builder contract for diagrams. Its configuration methods return the builder, so grid, axes,
 * origin, zoom, twist, projection, location, help graphs and added graphs can be chained before a
 * Create call. The Create methods produce plain, generic-typed, import, workpiece profile,
 * out-of-round or animated diagrams. Each animated variant takes the graph set for its machining
 * case, a spatial perspective, and the vectors or points that place the tool relative to its tool
 * center point.
 */
using System.Collections.Generic;
using Nortabex.Annotations;
using Nortabex.Geometry.Common;
using Nortabex.Visualization.Common;
using Nortabex.ProgramGeneration.Common;

namespace Nortabex.BLACKCAMSolution.Common
{
	[ExcludedFromCodeAnalysis]
	public interface IDiagramBuilder
	{
		IDiagram Create();
		IDiagram Create<T>();
		IImportDiagram CreateImportDiagram();
		IWorkpieceProfileDiagram CreateWorkpieceProfileDiagram();
		IOutOfRoundDiagram CreateOutOfRoundDiagram();
		IAnimatedDiagram CreateEmptyAnimatedDiagramWithPerspective(SpatialDiagramPerspective spatialDiagramPerspective);
		/// <summary>
		/// The double-dresser roughing variant takes two offsets, one from the master and one from
		/// the slave tool center point to the tool origin.
		/// </summary>
		IAnimatedDiagram CreateAnimatedWheelDoubleDresserRoughingDiagram(AnimationGraphsRoughingWheelDoubleDresser displayableCollection,
			SpatialDiagramPerspective spatialDiagramPerspective,
			IVector masterTcpToToolOrigin, IVector slaveTcpToToolOrigin);
		/// <summary>
		/// Unlike the other animated variants, this one takes separate graphs, external and
		/// behind-center flags, and a TCP start point instead of a bundled graph set.
		/// </summary>
		IAnimatedDiagram CreateAnimatedOutOfRoundWorkpieceDiagram(INcGraph ncGraph, IDisplayableGraphPair wheel, IDisplayableGraphPair workpiece,
			IDisplayableGraph workpieceSketch, SpatialDiagramPerspective spatialDiagramPerspective,
			bool external, bool behindCenter, IPoint tcpStartPoint);
		IAnimatedDiagram CreateAnimatedProfileWorkpieceDiagram(AnimationGraphsProfileWorkpiece animationGraphs, TypeOfContour type,
			SpatialDiagramPerspective spatialDiagramPerspective, IVector toolTcpToToolOrigin);
		IAnimatedDiagram CreateAnimatedWheelDiagram(AnimationGraphsProfileWheel displayableCollection,
			SpatialDiagramPerspective spatialDiagramPerspective, IVector toolTcpToToolOrigin);
		IAnimatedDiagram CreateAnimatedWheelDoubleDresserDiagram(AnimationGraphsProfileWheelDoubleDresser displayableCollection,
			SpatialDiagramPerspective spatialDiagramPerspective, IVector toolTcpToToolOrigin);
		IAnimatedDiagram CreateAnimatedWheelRoughingDiagram(AnimationGraphsRoughingWheel displayableCollection,
			SpatialDiagramPerspective spatialDiagramPerspective, IVector toolTcpToToolOrigin);

		/// <summary>
		/// Each option method returns IDiagramBuilder, so a sequence such as
		/// HasGrid(true).AddAxis().SetZoom(2) can feed straight into Create.
		/// </summary>
		IDiagramBuilder HasGrid(bool value);
		IDiagramBuilder Editable();
		IDiagramBuilder WithoutOrigin();
		IDiagramBuilder AlignSpatial();
		IDiagramBuilder AddAxis(bool value = true);
		IDiagramBuilder ShowHelpGraphs(bool isShowHelpGraphs);
		IDiagramBuilder SetZoom(double zoom);
		IDiagramBuilder SetTwist(double twist);
		IDiagramBuilder SetProjection(IPoint projection);
		IDiagramBuilder SetLocation(IPoint location);
		IDiagramBuilder AddGraphs(List<IDisplayableGraph> graphs);
	}

}
