/*
 * Each setter copies the builder with MemberwiseClone and changes only the copy, so a chain of
 * setters builds up its own settings. Every Create method then goes through Build. Build puts the
 * origin graph in front of the collected graphs when asked, makes the XY plane, the perspective
 * and a grid from the default graphic options, and sets whether help graphs are shown. The
 * animated variants also go through Build, but they pass their own spatial perspective and add
 * their fixed graphs after Build's list. Members this build does not support throw
 * NotSupportedException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.BLACKCAMSolution.Persistence.Common.DefaultValues;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.ProgramGeneration.Common;
using Nortabex.Visualization.Common;
using DisplayableGraphPair = Nortabex.Visualization.Common.Animation.DisplayableGraphPair;

namespace Nortabex.Visualization
{
    /// <summary>
    /// Builds the diagrams of the designer nodes. Every setter returns a new builder and leaves this one as it was,
    /// so one builder serves every diagram a mapper loads. A diagram gets the origin first unless built WithoutOrigin
    /// (its saved graphs hold it then); an editable diagram gets the grid of the settings. The working plane is XY;
    /// the context is set when a view shows the diagram.
    /// </summary>
    public class DiagramBuilder : IDiagramBuilder
    {
        /// <summary>
        /// Messages for the NotSupportedException thrown by the members in the region at the end.
        /// </summary>
        private const string NoCaller = "Nothing in this build asks for this diagram or setting.";
        private const string NoAnimatedDiagram = "This build animates no double-dresser or out-of-round program.";

        /// <summary>
        /// Nothing is checked for null here: a null value store fails on every Build, and a null
        /// graph factory fails only when the origin is added.
        /// </summary>
        public DiagramBuilder(IDiagramGraphFactory diagramGraphFactory, IUndoRedoService undoRedoService, ValueStore valueStore)
        {
            DiagramGraphFactory = diagramGraphFactory;
            UndoRedoService = undoRedoService;
            ValueStore = valueStore;
        }

        private IDiagramGraphFactory DiagramGraphFactory { get; }
        private IUndoRedoService UndoRedoService { get; }
        private ValueStore ValueStore { get; }
        private bool IsEditable { get; set; }
        /// <summary>
        /// Defaults of a fresh builder: read-only, with origin, help graphs shown, zoom 1, no
        /// twist, projection (0,0,1) and location at the zero point.
        /// </summary>
        private bool HasOrigin { get; set; } = true;
        private bool IsShowHelpGraphs { get; set; } = true;
        private double Zoom { get; set; } = 1d;
        private double Twist { get; set; }
        /// <summary>
        /// The default projection (0,0,1) equals the normal of the working plane that Build
        /// creates.
        /// </summary>
        private IPoint Projection { get; set; } = new Point(0, 0, 1);
        private IPoint Location { get; set; } = new Point(0, 0, 0);
        private List<IDisplayableGraph> Graphs { get; set; } = new List<IDisplayableGraph>();

        /// <summary>
        /// Both branches pass null as the second argument; the grid Build makes is used only by
        /// EditableDiagram and is dropped for a plain Diagram.
        /// </summary>
        public IDiagram Create() => IsEditable
            ? Build((plane, perspective, graphs, grid) => new EditableDiagram(plane, null, perspective, UndoRedoService, graphs, grid))
            : Build((plane, perspective, graphs, grid) => new Diagram(plane, null, perspective, UndoRedoService, graphs));

        /// <summary>
        /// The profile and out-of-round diagrams always get the grid, whether or not Editable was
        /// called.
        /// </summary>
        public IWorkpieceProfileDiagram CreateWorkpieceProfileDiagram() =>
            Build((plane, perspective, graphs, grid) => new WorkpieceProfileDiagram(plane, null, perspective, UndoRedoService, graphs, grid));

        public IOutOfRoundDiagram CreateOutOfRoundDiagram() =>
            Build((plane, perspective, graphs, grid) => new OutOfRoundDiagram(plane, null, perspective, UndoRedoService, graphs, grid));

        public IDiagramBuilder Editable() => With(x => x.IsEditable = true);

        public IDiagramBuilder WithoutOrigin() => With(x => x.HasOrigin = false);

        public IDiagramBuilder ShowHelpGraphs(bool isShowHelpGraphs) => With(x => x.IsShowHelpGraphs = isShowHelpGraphs);

        public IDiagramBuilder SetZoom(double zoom) => With(x => x.Zoom = zoom);

        public IDiagramBuilder SetTwist(double twist) => With(x => x.Twist = twist);

        public IDiagramBuilder SetProjection(IPoint projection) => With(x => x.Projection = projection);

        public IDiagramBuilder SetLocation(IPoint location) => With(x => x.Location = location);

        /// <summary>
        /// The lambda reads this builder's list and assigns a new one to the copy, because the
        /// shallow clone would otherwise share the list. For example, a builder holding [a] gives a
        /// builder holding [a, b] on AddGraphs([b]) and still holds [a] itself.
        /// </summary>
        public IDiagramBuilder AddGraphs(List<IDisplayableGraph> graphs) => With(x => x.Graphs = Graphs.Concat(graphs).ToList());

        /// <summary>
        /// With a zero offset, no fixed graphs and no pairs, the diagram holds only what Build
        /// supplies: the origin when HasOrigin is set, and any graphs added earlier.
        /// </summary>
        public IAnimatedDiagram CreateEmptyAnimatedDiagramWithPerspective(SpatialDiagramPerspective spatialDiagramPerspective) =>
            BuildAnimated(spatialDiagramPerspective, new Vector(0, 0, 0), new IDisplayableGraph[0], new IDisplayableGraphPair[0]);

        /// <summary>
        /// The contour graphs are followed by the NC graph as fixed graphs, and the workpiece is
        /// the only fixed pair. The wheel and the marker are the tools. The marker pair uses one
        /// graph for both 2D and 3D, so it looks the same in either alignment.
        /// </summary>
        public IAnimatedDiagram CreateAnimatedProfileWorkpieceDiagram(AnimationGraphsProfileWorkpiece animationGraphs, TypeOfContour type,
            SpatialDiagramPerspective spatialDiagramPerspective, IVector toolTcpToToolOrigin) =>
            BuildAnimated(spatialDiagramPerspective, toolTcpToToolOrigin, animationGraphs.ContourGraphs.Append<IDisplayableGraph>(animationGraphs.NcGraph),
                new[] { animationGraphs.Workpiece }, animationGraphs.Wheel, new DisplayableGraphPair(animationGraphs.Marker, animationGraphs.Marker));

        public IAnimatedDiagram CreateAnimatedWheelDiagram(AnimationGraphsProfileWheel displayableCollection,
            SpatialDiagramPerspective spatialDiagramPerspective, IVector toolTcpToToolOrigin) =>
            BuildAnimated(spatialDiagramPerspective, toolTcpToToolOrigin, displayableCollection.ContourGraphs.Append<IDisplayableGraph>(displayableCollection.NcGraph),
                new[] { displayableCollection.Wheel }, displayableCollection.Dresser, new DisplayableGraphPair(displayableCollection.Marker, displayableCollection.Marker));

        public IAnimatedDiagram CreateAnimatedWheelRoughingDiagram(AnimationGraphsRoughingWheel displayableCollection,
            SpatialDiagramPerspective spatialDiagramPerspective, IVector toolTcpToToolOrigin) =>
            BuildAnimated(spatialDiagramPerspective, toolTcpToToolOrigin, new[] { displayableCollection.NcGraph },
                displayableCollection.Raw2D.Zip(displayableCollection.Raw3D, (x, y) => new DisplayableGraphPair(x, y)).Append(displayableCollection.Wheel),
                displayableCollection.Dresser, new DisplayableGraphPair(displayableCollection.Marker, displayableCollection.Marker));

        private DiagramBuilder With(Action<DiagramBuilder> change)
        {
            // The copy shares reference members with this builder; only a setter that assigns a
            // new value keeps the two apart.
            var builder = (DiagramBuilder)MemberwiseClone();
            change(builder);
            return builder;
        }

        private T Build<T>(Func<IPlane, DiagramPerspective, IEnumerable<IDisplayableGraph>, IDiagramGrid, T> create) where T : IDiagram
        {
            // Prepending keeps the origin first in the diagram's graph list.
            var graphs = HasOrigin ? Graphs.Prepend(DiagramGraphFactory.CreateOrigin()) : Graphs;
            var options = ValueStore.GraphicOptionsValues;
            // The grid always takes the Default values of the grid options, not their current
            // values.
            var diagram = create(new Plane(new Point(0, 0, 0), new Vector(0, 0, 1)), new DiagramPerspective(Projection, Location, Zoom, Twist),
                graphs, new DiagramGrid(options.IsGridOn.Default, options.GridSpacing.Default));
            // Set after construction, so it also applies to the animated diagrams built through
            // BuildAnimated.
            diagram.ShowHelpGraphs = IsShowHelpGraphs;
            return diagram;
        }

        /// <summary>
        /// The third lambda argument is Build's list: the builder's graphs, with the origin in
        /// front when HasOrigin is set. The animated fixed graphs are concatenated after it.
        /// Build's perspective and grid are ignored here, and the spatial perspective passed in is
        /// used instead.
        /// </summary>
        private IAnimatedDiagram BuildAnimated(SpatialDiagramPerspective perspective, IVector toolTcpToToolOrigin, IEnumerable<IDisplayableGraph> graphs,
            IEnumerable<IDisplayableGraphPair> pairs, params IDisplayableGraphPair[] tools) =>
            Build<IAnimatedDiagram>((plane, _, origin, grid) => new AnimatedDiagram(plane, perspective, UndoRedoService, origin.Concat(graphs), pairs, tools, toolTcpToToolOrigin));

        #region Not called in this build

        /// <summary>
        /// Every member in this region throws NotSupportedException with one of the two messages
        /// above.
        /// </summary>
        public IDiagram Create<T>() => throw new NotSupportedException(NoCaller);

        public IImportDiagram CreateImportDiagram() => throw new NotSupportedException(NoCaller);

        public IDiagramBuilder HasGrid(bool value) => throw new NotSupportedException(NoCaller);

        public IDiagramBuilder AlignSpatial() => throw new NotSupportedException(NoCaller);

        public IDiagramBuilder AddAxis(bool value = true) => throw new NotSupportedException(NoCaller);

        public IAnimatedDiagram CreateAnimatedWheelDoubleDresserRoughingDiagram(AnimationGraphsRoughingWheelDoubleDresser displayableCollection,
            SpatialDiagramPerspective spatialDiagramPerspective, IVector masterTcpToToolOrigin, IVector slaveTcpToToolOrigin) =>
            throw new NotSupportedException(NoAnimatedDiagram);

        public IAnimatedDiagram CreateAnimatedOutOfRoundWorkpieceDiagram(INcGraph ncGraph, IDisplayableGraphPair wheel, IDisplayableGraphPair workpiece,
            IDisplayableGraph workpieceSketch, SpatialDiagramPerspective spatialDiagramPerspective, bool external, bool behindCenter, IPoint tcpStartPoint) =>
            throw new NotSupportedException(NoAnimatedDiagram);

        public IAnimatedDiagram CreateAnimatedWheelDoubleDresserDiagram(AnimationGraphsProfileWheelDoubleDresser displayableCollection,
            SpatialDiagramPerspective spatialDiagramPerspective, IVector toolTcpToToolOrigin) =>
            throw new NotSupportedException(NoAnimatedDiagram);

        #endregion
    }
}
