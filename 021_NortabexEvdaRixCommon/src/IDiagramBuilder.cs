using Nortabex.Annotations;
using Nortabex.Geometry.Common;
using Nortabex.Visualization.Common;
using Nortabex.Visualization.Common.Animation;
using System.Collections.Generic;

namespace Nortabex.EvdaRix.Common
{
    /// <summary>
    /// Defines a builder expecting an arbitrary sequence of method calls to set up a <see cref="IDiagram"/>
    /// according to the needs.
    /// </summary>
    [ExcludedFromCodeAnalysis]
    public interface IDiagramBuilder
    {
        /// <summary>
        /// Creates a <see cref="IDiagram" /> and sets up the <see cref="IDiagram" /> with added items.
        /// </summary>
        IDiagram Create();

        /// <summary>
        /// Creates a <see cref="IDiagram{T}" /> and sets up the <see cref="IDiagram" /> with added items.
        /// </summary>
        /// <remarks>
        /// <see cref="IDiagram{T}" /> is a generic type and there is no possibility to reflexively create them.
        /// Therefore, it is not (and should not be) possible to create a <see cref="IDiagram{T}" /> where T
        /// is not defined and only <see cref="IDiagram" /> can be created.
        ///
        /// If <see cref="Create()" /> is called without a calling this method beforehand, a and only a instance
        /// of <see cref="IDiagram" /> is created.
        /// </remarks>
        /// <typeparam name="T">The type of the specific diagram.</typeparam>
        IDiagram Create<T>();

        /// <summary>
        /// Creates a <see cref="IImportDiagram" /> and sets up the <see cref="IImportDiagram" /> with added items.
        /// </summary>
        IImportDiagram CreateImportDiagram();

        /// <summary>
        /// Creates a <see cref="IWorkpieceProfileDiagram" /> and sets up the <see cref="IWorkpieceProfileDiagram" /> with
        /// added items.
        /// </summary>
        IWorkpieceProfileDiagram CreateWorkpieceProfileDiagram();

        /// <summary>
        /// Creates a <see cref="IOutOfRoundDiagram" /> and sets up the <see cref="IOutOfRoundDiagram" /> with added items.
        /// </summary>
        IOutOfRoundDiagram CreateOutOfRoundDiagram();

        /// <summary>
        /// Creates a <see cref="IAnimatedDiagram" /> only with the axis.
        /// </summary>
        IAnimatedDiagram CreateEmptyAnimatedDiagram();

        /// <summary>
        /// Creates a empty out-of-round workpiece <see cref="IAnimatedDiagram" />.
        /// </summary>
        IAnimatedDiagram CreateAnimatedOutOfRoundWorkpieceDiagram(
            INcGraph ncGraph,
            IDisplayableGraphPair wheel,
            IDisplayableGraphPair workpiece,
            IDisplayableGraph workpieceSketch,
            SpatialDiagramPerspective spatialDiagramPerspective,
            bool external,
            bool behindCenter,
            IPoint tcpStartPoint
            );

        /// <summary>
        /// Creates a profile workpiece <see cref="IAnimatedDiagram" />.
        /// </summary>
        IAnimatedDiagram CreateAnimatedProfileWorkpieceDiagram(
            TypeOfContour type,
            IDisplayableGraphPair wheel,
            IDisplayableGraphPair workpiece,
            IDisplayableGraph marker,
            SpatialDiagramPerspective spatialDiagramPerspective,
            IReadOnlyList<IContourGraph> contour,
            INcGraph ncGraph,
            IVector toolTcpToToolOrigin);

        /// <summary>
        /// Creates a profile wheel <see cref="IAnimatedDiagram" />.
        /// </summary>
        IAnimatedDiagram CreateAnimatedWheelDiagram(IAnimationDisplayableCollectionProfileWheel displayableCollection, SpatialDiagramPerspective spatialDiagramPerspective, IVector toolTcpToToolOrigin);

        /// <summary>
        /// Creates a profile wheel-double dresser <see cref="IAnimatedDiagram" />.
        /// </summary>
        IAnimatedDiagram CreateAnimatedWheelDoubleDresserDiagram(
            IAnimationDisplayableCollectionProfileWheelDoubleDresser displayableCollection,
            SpatialDiagramPerspective spatialDiagramPerspective, IVector toolTcpToToolOrigin
            );

        /// <summary>
        /// Creates a profile wheel roughing <see cref="IAnimatedDiagram" />.
        /// </summary>
        IAnimatedDiagram CreateAnimatedWheelRoughingDiagram(
            IDisplayableGraphPair dresserPair,
            IDisplayableGraphPair workpiecePair,
            DisplayableIEnumerableGraphPair rawWorkpiecePair,
            IDisplayableGraph marker,
            SpatialDiagramPerspective spatialDiagramPerspective,
            INcGraph ncGraph,
            IVector toolTcpToToolOrigin
            );

        /// <summary>
        /// Initializes the grid of the diagram.
        /// </summary>
        /// <param name="value">If set to <c>true</c> a grid is added.</param>
        IDiagramBuilder HasGrid(bool value);

        /// <summary>
        /// Sets the <see cref="IDiagram.IsInteractionAllowed" /> to <c>true</c>
        /// </summary>
        IDiagramBuilder Editable();

        /// <summary>
        /// Sets <see cref="IDiagram.VisualizesCoordinateSystem" /> to <c>false</c>.
        /// </summary>
        IDiagramBuilder WithoutOrigin();

        /// <summary>
        /// Creates a 3D diagram with the specific settings.
        /// If this method is not called, <see cref="IDiagram.IsSpatialAlignment" /> is set
        /// to <c>false</c> (2D without 3D settings).
        /// </summary>
        IDiagramBuilder AlignSpatial();

        /// <summary>
        /// When true an axis is added.
        /// </summary>
        IDiagramBuilder AddAxis(bool value = true);


        /// <summary>
        /// When true help graphs are added.
        /// </summary>
        IDiagramBuilder ShowHelpGraphs(bool isShowHelpGraphs);

        /// <summary>
        /// Adds the zoom of a <see cref="DiagramPerspective"/> to the diagram.
        /// </summary>
        /// <param name="zoom">The zoom value.</param>
        /// <returns><see cref="IDiagramBuilder"/> object.</returns>
        IDiagramBuilder SetZoom(double zoom);

        /// <summary>
        /// Adds the twist of a <see cref="DiagramPerspective"/> to the diagram.
        /// </summary>
        /// <param name="twist">The twist value.</param>
        /// <returns><see cref="IDiagramBuilder"/> object.</returns>
        IDiagramBuilder SetTwist(double twist);

        /// <summary>
        /// Adds the projection of a <see cref="DiagramPerspective"/> to the diagram.
        /// </summary>
        /// <param name="projection">The projection values.</param>
        /// <returns><see cref="IDiagramBuilder"/> object.</returns>
        IDiagramBuilder SetProjection(IPoint projection);

        /// <summary>
        /// Adds the location of a <see cref="DiagramPerspective"/> to the diagram.
        /// </summary>
        /// <param name="location">The location values.</param>
        /// <returns><see cref="IDiagramBuilder"/> object.</returns>
        IDiagramBuilder SetLocation(IPoint location);

        /// <summary>
        /// Add graphs displayable to the diagram.
        /// </summary>
        /// <param name="graphs">The graphs</param>
        /// <returns><see cref="IDiagramBuilder"/> object.</returns>
        IDiagramBuilder AddGraphs(List<IDisplayableGraph> graphs);
    }
}
