using Nortabex.Annotations;
using Nortabex.EventHandling;
using Nortabex.Geometry.Common;
using Nortabex.StateManagement;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Nortabex.Visualization.Common
{
	/// <summary>
	/// Represents a drawing diagram with several graphs. It contains one single IDiagramComponent of Type IDiagramContext.
	/// Its Graphs are bound to the TopoDS_Shape objects in the context.
	/// </summary>
	[ExcludedFromCodeAnalysis]
	public interface IDiagram : IObservable, INotifyPropertyChanged
	{
		/// <summary>
		/// Flag that callers set or clear around graph changes; RaiseGraphsChanged sends the
		/// notification itself.
		/// </summary>
		bool IsGraphsChanged { get; set; }

		bool Import3DDone { get; set; }

		bool ShowHelpGraphs { get; set; }

		/// <summary>
		/// Undo and redo work on snapshots of the whole graph collection, not on single graphs.
		/// </summary>
		IUndoRedoMemento<ICollection<IDisplayableGraph>> UndoRedoMemento { get; }

		IDiagramContext Context { get; set; }

		DiagramPerspective Perspective { get; set; }

		/// <summary>
		/// Gets or sets the working plane, which is orthogonal to the self.Projection. It is actual reference
		/// to area coordinates.
		/// </summary>
		/// <value>
		/// The working plane.
		/// </value>
		IPlane WorkingPlane { get; set; }

		/// <summary>
		/// Gets or sets the list of added graphs
		/// </summary>
		List<IDisplayableGraph> Graphs { get; set; }

		/// <summary>
		/// Gets or sets the display object of the radial surrounding grid.
		/// </summary>
		/// <value>
		/// The radial surrounding grid.
		/// </value>
		IDisplayableGraph RadialGrid { get; set; }

		void ClearDisplayableGraphs();

		/// <summary>
		/// When graphOperationOptions is null, the implementation picks its own defaults.
		/// </summary>
		void Add(IDisplayableGraph graph, GraphOperationOptions graphOperationOptions = null);

		void Add(IReadOnlyList<IDisplayableGraph> graphs, GraphOperationOptions graphOperationOptions = null);

		/// <summary>
		/// Removes the graphs that match the given curves rather than graph instances.
		/// </summary>
		void Remove(IEnumerable<ICurve> curves, GraphOperationOptions graphOperationOptions = null);

		void Remove(IDisplayableGraph graph, GraphOperationOptions graphOperationOptions = null);

		void Remove(IEnumerable<IDisplayableGraph> graphs, GraphOperationOptions graphOperationOptions = null);

		void Display(IDisplayableGraph graph);

		void Display(IEnumerable<IDisplayableGraph> graphs);

		/// <summary>
		/// Removes every graph of type T.
		/// </summary>
		void Clear<T>() where T : IDisplayableGraph;

		/// <summary>
		/// Runs the action as one step of history, so it can be undone as a single unit.
		/// </summary>
		void ExecuteWithHistory(Action action);

		void RaiseGraphsChanged();

		/// <summary>
		/// Gets the selected and marked curve of type T which implements the <see cref="ICurve"/> interface.
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <returns></returns>
		T GetMarkedCurve<T>() where T : ICurve;

		/// <summary>
		/// Finds the graph that displays the given curve.
		/// </summary>
		IDisplayableGraph GetGraph(ICurve curve);

		IEnumerable<ICurve> GetCurves<T>() where T : IDisplayableGraph;

		IEnumerable<T> GetGraphs<T>() where T : IDisplayableGraph;

		/// <summary>
		/// Gets the selected dimensions, which are graphs of type <see cref="IDimensionGraph"/> and stored
		/// in <see cref="Graphs"/> of the current <see cref="IDiagram"/>.
		/// </summary>
		IEnumerable<IDimensionGraph> GetSelectedDimensions();

		/// <summary>
		/// Covers only contour and help graphs, which DeleteSelectedContourAndHelpGraphs also works
		/// on.
		/// </summary>
		IEnumerable<IDisplayableGraph> GetSelectedContourAndHelpGraphs();

		IEnumerable<T> GetSelectedGraphs<T>() where T : IDisplayableGraph;

		/// <summary>
		/// Gets the <see cref="IContourCurve"/> curves of all graphs that are <see cref="IContourGraph"/>.
		/// </summary>
		/// <returns></returns>
		IEnumerable<IContourCurve> GetContourCurves();

		/// <summary>
		/// Counts marked curves.
		/// </summary>
		int GetMarkedCurvesCount();

		bool HasSelectedContourOrHelpGraphs();

		/// <summary>
		/// Deletes the same set that GetSelectedContourAndHelpGraphs returns.
		/// </summary>
		void DeleteSelectedContourAndHelpGraphs();

		/// <summary>
		/// Marked graphs may differ from selected ones; see GetMarkedCurve.
		/// </summary>
		IEnumerable<T> GetMarkedGraphs<T>() where T : IDisplayableGraph;
	}
}
