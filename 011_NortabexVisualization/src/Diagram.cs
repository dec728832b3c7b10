/*
 * Diagram keeps the list of displayable graphs for one working plane and links that list to a
 * display context and to undo/redo history. Add and Remove change Graphs. Depending on
 * GraphOperationOptions, they can record a snapshot of recordable graphs through
 * ExecuteWithHistory and raise a change notification under the IsGraphsChanged name. Selection and
 * marking queries fetch shapes from the context, convert them to curves and map them back to
 * graphs by curve equality. Graphs has a public setter and is read by every query, so changes made
 * to it directly skip history and notifications.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Nortabex.Annotations;
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.EnumerableExtensions;
using Nortabex.EventHandling;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Geometry.Visualization;
using Nortabex.Geometry.Visualization.DisplayableGraphs;
using Nortabex.StateManagement;
using Nortabex.Visualization.Common;
using TopoDS;
using IObservable = Nortabex.EventHandling.IObservable;

namespace Nortabex.Visualization
{
    [ExcludedFromCodeAnalysis]
    public class Diagram : Observable, IDiagram
    {
        public Diagram(IPlane workingPlane, IDiagramContext context, DiagramPerspective perspective,
            IUndoRedoService undoRedoService, IEnumerable<IDisplayableGraph> initialGraphs = null)
        {
            WorkingPlane = workingPlane;
            Perspective = perspective;
            ShowHelpGraphs = true;
            Context = context;
            UndoRedoService = undoRedoService;
            // Copies the caller's sequence into a new list, so later Add or Remove calls do not
            // touch it; a null sequence gives an empty diagram.
            Graphs = new List<IDisplayableGraph>(initialGraphs ?? new List<IDisplayableGraph>());
            // The first history snapshot holds every initial graph, while ExecuteWithHistory later
            // stores only graphs whose Displayable is recordable.
            UndoRedoMemento = new UndoRedoMemento<ICollection<IDisplayableGraph>>(Graphs.ToList());
        }

        /// <summary>
        /// Backed by Observable's Get/Set store; RaiseGraphsChanged raises a notification under
        /// this property's name without assigning a value.
        /// </summary>
        public bool IsGraphsChanged
        {
            get => Get<bool>();
            set => Set(value);
        }

        public bool Import3DDone { get; set; }

        public IPlane WorkingPlane { get; set; }
        public IDisplayableGraph RadialGrid { get; set; }

        public bool ShowHelpGraphs
        {
            get => Get<bool>();
            set => Set(value);
        }

        public DiagramPerspective Perspective
        {
            get => Get<DiagramPerspective>();
            set => Set(value);
        }

        public List<IDisplayableGraph> Graphs { get; set; }
        public IUndoRedoMemento<ICollection<IDisplayableGraph>> UndoRedoMemento { get; }
        public IDiagramContext Context { get; set; }
        private IUndoRedoService UndoRedoService { get; }

        public void Add(IDisplayableGraph graph, GraphOperationOptions graphOperationOptions = null)
        {
            // A null graph passes through here and is then dropped by the null filter in the list
            // overload.
            Add(new List<IDisplayableGraph> {graph}, graphOperationOptions);
        }

        public void Add(IReadOnlyList<IDisplayableGraph> graphs, GraphOperationOptions graphOperationOptions = null)
        {
            // A null argument is replaced by a default GraphOperationOptions, whose flag values
            // come from that type.
            if (graphOperationOptions == null)
                graphOperationOptions = new GraphOperationOptions();
            if (graphOperationOptions.RecordHistory)
            {
                // The add runs inside ExecuteWithHistory, so the snapshot taken afterwards already
                // contains the new graphs.
                ExecuteWithHistory(() =>
                    Graphs.AddRange(graphs.Where(g => g != null)));
            }
            else
            {
                Graphs.AddRange(graphs.Where(g => g != null));
            }

            // Raised even when nothing was added, for example when every entry in graphs was null.
            if (graphOperationOptions.RaiseGraphsChanged)
            {
                RaiseGraphsChanged();
            }
        }

        public void Remove(IDisplayableGraph graph, GraphOperationOptions graphOperationOptions = null)
        {
            Remove(new List<IDisplayableGraph> {graph}, graphOperationOptions);
        }

        public void Remove(IEnumerable<IDisplayableGraph> graphs, GraphOperationOptions graphOperationOptions = null)
        {
            if (graphOperationOptions == null)
                graphOperationOptions = new GraphOperationOptions();
            // Intersect uses the default equality of the graphs and yields each match once, so
            // only graphs already in the diagram are removed. If none match, the method records no
            // history and raises no notification.
            var commonGraphs = Graphs.Intersect(graphs).ToList();
            if (commonGraphs.Any())
            {
                if (graphOperationOptions.RecordHistory)
                {
                    // List.Remove drops only the first occurrence, so a graph held twice in Graphs
                    // keeps one copy.
                    ExecuteWithHistory(() => { commonGraphs.ForEach(x => Graphs.Remove(x)); });
                }
                else
                {
                    commonGraphs.ForEach(x => Graphs.Remove(x));
                }

                if (graphOperationOptions.RaiseGraphsChanged)
                {
                    RaiseGraphsChanged();
                }
            }
        }

        public void Remove(IEnumerable<ICurve> curves, GraphOperationOptions graphOperationOptions = null)
        {
            // Each curve maps to the first graph whose IsEqual accepts it, and curves with no
            // match are dropped. For curves [A, B] where only A matches graph G, Remove gets [G].
            var g =
                curves.Select(x => Graphs.FirstOrDefault(y => y.IsEqual(x)))
                    .Where(x => x != null).ToList();
            Remove(g, graphOperationOptions);
        }

        public void ExecuteWithHistory(Action action)
        {
            // The action runs before the snapshot, so the memento stores the state after the
            // change; if the action throws, nothing is recorded.
            action();
            UndoRedoMemento.Add(Graphs.Where(x => x.Displayable.IsRecordable).ToList());
            // Passes the memento's current CanUndo/CanRedo to the service after every recorded
            // change.
            UndoRedoService.RaiseUndoRedoChanged(UndoRedoMemento.CanUndo, UndoRedoMemento.CanRedo);
        }

        public void Display(IDisplayableGraph graph)
        {
            Context.Display(graph, true);
        }

        public void Display(IEnumerable<IDisplayableGraph> graphs)
        {
            graphs.ForEach(Display);
        }

        public void ClearDisplayableGraphs()
        {
            Clear<IDisplayableGraph>();
        }

        public void Clear<T>() where T : IDisplayableGraph
        {
            // Materialised with ToList first, because removing from Graphs while enumerating that
            // same list would throw.
            var graphsToClear = Graphs.Where(x => x is T && x.Displayable.IsDeletable).ToList();

            graphsToClear.ForEach(x => Graphs.Remove(x));
            // Graphs that are not deletable stay in both the list and the context. No history or
            // notification is produced, and a Displayable that is not a DisplayableShape passes
            // null to Context.Remove.
            graphsToClear.ForEach(x => Context.Remove((x.Displayable as DisplayableShape)?.AisShape, true));
        }

        public T GetMarkedCurve<T>() where T : ICurve
        {
            // Only the first marked shape is used. The result is default(T) when nothing is marked
            // or no flattened entry of type T equals its curve.
            var curvesmarked = Context.GetMarkedShapes();
            var shapemarked = curvesmarked.FirstOrDefault();

            var markedCurve = shapemarked?.ToCurve<ICurve>();

            var graphCurves = Graphs.Flatten();
            if (markedCurve != null)
                return (T) graphCurves.FirstOrDefault(x => x is T && x.IsEqual(markedCurve));
            return default(T);
        }

        public IDisplayableGraph GetGraph(ICurve curve)
        {
            // Returns the first graph owning a curve equal to the argument, or null when there is
            // none.
            return Graphs.FirstOrDefault(x => x.Curves.Any(y => y.IsEqual(curve)));
        }

        public IEnumerable<ICurve> GetCurves<T>() where T : IDisplayableGraph
        {
            return Graphs.Where(x => x is T).Flatten();
        }

        public IEnumerable<T> GetGraphs<T>() where T : IDisplayableGraph
        {
            return Graphs.OfType<T>();
        }

        public IEnumerable<IContourCurve> GetContourCurves()
        {
            return GetGraphs<ContourGraph>().Select(x => x.ContourCurve).ToList();
        }

        public IEnumerable<IDimensionGraph> GetSelectedDimensions()
        {
            // Selected TempDimensionGraph entries are matched to dimension graphs by Guid rather
            // than by reference.
            var selected = GetSelectedGraphs<TempDimensionGraph>().Select(x => x.Guid);
            return GetGraphs<IDimensionGraph>().Where(x => selected.Contains(x.Guid)).ToList();
        }

        public IEnumerable<IDisplayableGraph> GetSelectedContourAndHelpGraphs()
        {
            // Contour graphs come first, then help graphs; a graph matched under both types
            // appears twice, and Remove's Intersect collapses it to one entry.
            var g = GetSelectedGraphs<IContourGraph>().ToList<IDisplayableGraph>();
            g.AddRange(GetSelectedGraphs<IHelpGraph>());
            return g;
        }

        public void RaiseGraphsChanged()
        {
            RaisePropertyChanged(false, "IsGraphsChanged");
        }


        public int GetMarkedCurvesCount()
        {
            // Counts marked shapes in the context, not graphs found for them.
            return Context.GetMarkedShapes().Count;
        }

        public bool HasSelectedContourOrHelpGraphs()
        {
            return GetSelectedContourAndHelpGraphs().Any();
        }

        public void DeleteSelectedContourAndHelpGraphs()
        {
            var items = GetSelectedContourAndHelpGraphs();
            if (items.Any())
            {
                // Uses explicit options instead of the defaults that a null argument would
                // produce.
                Remove(items, new GraphOperationOptions(true, true));
            }
        }

        public IEnumerable<T> GetSelectedGraphs<T>() where T : IDisplayableGraph
        {
            var shapes = Context.GetAllSelectedShapes();
            return GetGraphsCorrespondingToShapes<T>(shapes);
        }

        public IEnumerable<ICurve> GetSelectedCurves()
        {
            return GetSelectedGraphs<IDisplayableGraph>().Select(x => x.Curves).Flatten();
        }

        public IEnumerable<T> GetMarkedGraphs<T>() where T : IDisplayableGraph
        {
            return GetMarkedGraphs().OfType<T>().ToList();
        }

        /// <summary>
        ///     Filters all graphs of type contained in T corresponding to the specified TopoDS_Shapes.
        /// </summary>
        /// <typeparam name="T">Type of the graphs to retrieve</typeparam>
        /// <param name="shapes">Shapes that determine which graphs are returned</param>
        /// <returns>
        ///     All the graphs in the diagram of the specified type T whose curves matches one or more shapes from the
        ///     specified collection of TopoDS_Shapes.
        /// </returns>
        private IEnumerable<T> GetGraphsCorrespondingToShapes<T>(IEnumerable<TopoDS_Shape> shapes)
            where T : IDisplayableGraph
        {
            // With no shapes, the method returns at once without reading Graphs.
            if (!shapes.Any())
                return new List<T>();
            var shapesAndCurves =
                shapes.Select(x => (shape: x, curves: x.ToCurves<ICurve>(true)));
            var graphs = Graphs.OfType<T>();
            var graphsAndCurves =
                graphs.Select(x => (graph: x, curves: x.Curves.ToList())).ToList();
            var result = new List<(T graph, IEnumerable<ICurve> curves)>();
            shapesAndCurves.ForEach(x =>
            {
                // For each shape, the last remaining graph whose curves match the shape's curves
                // as a multiset wins and is taken out of the candidates, so no graph answers two
                // shapes. Example: shapes S1 and S2 both match graphs G1 and G2 listed in that
                // order; S1 takes G2, S2 takes G1. No match leaves the default tuple, whose curves
                // is null.
                var graphCandidate = graphsAndCurves.LastOrDefault(y => ContainsSameCurves<T>(y.curves, x.curves));
                if (graphCandidate.curves != null)
                {
                    result.Add((graphCandidate.graph, graphCandidate.curves));
                    graphsAndCurves.Remove(graphCandidate);
                }
            });
            // The result follows the order of the shapes, not the order of Graphs.
            return result.Select(x => x.graph);
        }

        #region Helpermethods

        private IReadOnlyList<IDisplayableGraph> GetMarkedGraphs()
        {
            // Each marked shape becomes one sequence of curves built through CurveFactory, and
            // IsEqual compares a graph against that whole sequence.
            var curves =
                Context.GetMarkedShapes()
                    .Select(x => x.ToCurves(false).Select(y => CurveFactory.CreateCurve(y)))
                    .ToList();
            return curves.Select(x => Graphs.FirstOrDefault(y => y.IsEqual(x))).Where(x => x != null).ToList();
        }

        /// <summary>
        ///     Checks if all the curves from the first collection are equal to a curve from the second collection and also that
        ///     the second collection doesn't contain more curves than the first one.
        /// </summary>
        /// <param name="curvesToCheck">The curves which should be contained in the second collection</param>
        /// <param name="curveCollection">The collection to search in</param>
        /// <returns>true if all the curves from the first collection are also included in the second one.</returns>
        internal static bool ContainsSameCurves<T>(IEnumerable<ICurve> curvesToCheck,
            IEnumerable<ICurve> curveCollection)
            where T : IDisplayableGraph
        {
            // Multiset comparison: each curve to check consumes one equal curve from a copy of the
            // collection. Examples: [a, a] against [a, b] fails on the second a, [a] against [a,
            // a] fails on the leftover a, and two empty inputs return true.
            var outlinesList = curvesToCheck.ToList();
            var curvesList = curveCollection.ToList();

            foreach (var curve in outlinesList)
            {
                if (curvesList.Contains(curve, new CurvesComparer()))
                {
                    // Find locates the same element that Contains just confirmed, so the removal
                    // consumes exactly one equal curve.
                    var d = curvesList.Find(x => new CurvesComparer().Equals(x, curve));
                    curvesList.Remove(d);
                }
                else
                {
                    return false;
                }
            }

            return !curvesList.Any();
        }

        private class CurvesComparer : IEqualityComparer<ICurve>
        {
            /// <summary>
            /// Equality is delegated to ICurve.IsEqual, and a null first curve never equals
            /// anything. Contains and Find above call only Equals, so GetHashCode is not consulted
            /// there.
            /// </summary>
            public bool Equals(ICurve curve1, ICurve curve2)
            {
                if (curve1 == null) return false;
                return curve1.IsEqual(curve2);
            }

            public int GetHashCode(ICurve obj)
            {
                return obj.GetHashCode();
            }
        }

        #endregion Helpermethods
    }
}
