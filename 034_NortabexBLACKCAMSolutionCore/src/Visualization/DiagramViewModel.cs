using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.EventHandling;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Extensions;
using Nortabex.StateManagement;
using Nortabex.Visualization.Common;

namespace Nortabex.BLACKCAMSolution.Core
{
    /// <summary>
    /// The view model of the diagram now shown: it draws the diagram's graphs through the context into the
    /// view, and finds the snap point under the cursor among the curves near it.
    /// </summary>
    public class DiagramViewModel : Observable, IDiagramViewModel, ISnapPointHandler
    {
        /// <summary>
        /// Curves closer to the cursor than this many pixels are near it; the context selects within the same.
        /// </summary>
        private const int SnapPixels = 10;

        public DiagramViewModel(IV3DView view, IDiagramContext context, SelectionManager selectionManager,
            ITempGraphHandler snapPointGraphHandler, ITempGraphsFactory tempGraphsFactory)
        {
            View = view;
            Context = context;
            SelectionManager = selectionManager;
            SnapPointGraphHandler = snapPointGraphHandler;
            TempGraphsFactory = tempGraphsFactory;
        }

        public bool HasGrid { get => Get<bool>(); set => Set(value); }
        public bool IsRotationAllowed { get => Get<bool>(); set => Set(value); }
        public bool CenterCircle { get => Get<bool>(); set => Set(value); }
        public double GridDistance { get => Get<double>(); set => Set(value); }
        public IDiagram Current { get => Get<IDiagram>(); set => Set(value); }
        public IV3DView View { get; }
        public IDiagramContext Context { get; }
        private SelectionManager SelectionManager { get; }
        private ITempGraphHandler SnapPointGraphHandler { get; }
        private ITempGraphsFactory TempGraphsFactory { get; }

        public void SelectAll() => Context.SelectAll(View);

        /// <summary>
        /// Removes everything shown and displays the diagram's graphs again; help graphs only while shown.
        /// </summary>
        public void Redraw()
        {
            Context.RemoveAll(false);
            if (Current != null)
                Current.Display(Current.Graphs.Where(x => Current.ShowHelpGraphs || !(x is IHelpGraph)).ToList());
            Update();
        }

        public void Update() => Context.UpdateCurrentViewer();

        public void Undo() => StepHistory(x => x.Undo());

        public void Redo() => StepHistory(x => x.Redo());

        public void Redisplay() => Redisplay(x => true);

        public void RedisplayWithoutFaces() => Redisplay(x => x.Displayable.SelectionMode != SelectionMode.Face);

        public void ClearSelected() => Context.ClearSelected();

        public IPoint GetDiagramPoint(int x, int y) => View.GetDiagramPoint(x, y);

        public void AlignAreal() => View.AlignAreal();

        public void AlignSpatial() => View.AlignSpatial();

        public void RedrawScalablesAndUpdate()
        {
            RedisplayScalables();
            Update();
        }

        public void RedisplayScalables() => Redisplay(x => x is IScalableCurveCollectionGraph);

        public void MoveTo(IPoint location) => View.SetViewLocation(location);

        public void Rotate(int x, int y)
        {
            if (IsRotationAllowed)
                View.Rotation(x, y);
        }

        public void StartRotation(int x, int y)
        {
            if (IsRotationAllowed)
                View.StartRotation(x, y);
        }

        /// <summary>
        /// Displaying a graph again gives it its type's colour.
        /// </summary>
        public void ResetColors() => Redisplay();

        public IPoint GetViewPoint(int x, int y) => View.GetCoordinates(x, y);

        public IPoint DisplayAndGetSnapPoint(int x, int y)
        {
            var snap = GetSnapPoint(x, y);
            DeleteCurrentSnapPoint();
            if (snap.Item1)
            {
                var scale = View.GetScale();
                SnapPointGraphHandler.Display(SelectionManager.IsSnapPointIntersection
                    ? TempGraphsFactory.CreateIntersectionSnapPointGraph(scale, snap.Item3)
                    : TempGraphsFactory.CreateSnapPointGraph(scale, snap.Item3));
            }
            return snap.Item3;
        }

        public ValueTuple<bool, bool, IPoint> GetSnapPoint(int x, int y) => GetSnapPointForNearCurves(GetViewPoint(x, y));

        public List<ICurve> GetNearCurves(IPoint coordinates) => NearCurves(Current.GetCurves<IDisplayableGraph>(), coordinates);

        public List<ICurve> GetNearHelpCurves(IPoint coordinates) => NearCurves(Current.GetCurves<IHelpGraph>(), coordinates);

        /// <summary>
        /// Gives whether a curve is near, whether the point snapped to an end, middle or intersection of the
        /// near curves (otherwise it lies on the nearest curve), and the point. With no curve near, the
        /// coordinates come back unchanged.
        /// </summary>
        public ValueTuple<bool, bool, IPoint> GetSnapPointForNearCurves(IPoint coordinates)
        {
            SelectionManager.IsSnapPointIntersection = false;
            var curves = GetNearCurves(coordinates);
            if (!curves.Any())
                return (false, false, coordinates);
            var distance = SnapDistance();
            var intersection = curves.SelectMany((x, i) => x.Intersect(curves.Skip(i + 1)))
                .Select(x => x.Point).OrderBy(x => x.Distance(coordinates)).FirstOrDefault(x => x.Distance(coordinates) < distance);
            if (intersection != null)
            {
                SelectionManager.IsSnapPointIntersection = true;
                return (true, true, intersection);
            }
            var point = curves.SelectMany(x => new[] { x.StartPoint, x.EndPoint, x.MiddlePoint })
                .OrderBy(x => x.Distance(coordinates)).First();
            if (point.Distance(coordinates) < distance)
                return (true, true, point);
            return (true, false, curves.Select(x => coordinates.ProjectOn(x).Nearest).Where(x => x != null).OrderBy(x => x.Distance).First().Point);
        }

        public void DeleteCurrentSnapPoint() => SnapPointGraphHandler.Clear();

        private void Redisplay(Func<IDisplayableGraph, bool> predicate)
        {
            Current?.Graphs.Where(predicate).ToList().ForEach(Context.Redisplay);
            Update();
        }

        private double SnapDistance() => View.GetScreenDistanceInPixel(SnapPixels);

        private List<ICurve> NearCurves(IEnumerable<ICurve> curves, IPoint coordinates)
        {
            var distance = SnapDistance();
            return curves.Where(x => coordinates.ProjectOn(x).Any(y => y.Distance < distance)).ToList();
        }

        /// <summary>
        /// The history holds the diagram's recordable graphs after each change: those are replaced by the state
        /// stepped to, the others stay, and all is drawn again.
        /// </summary>
        private void StepHistory(Action<IUndoRedoMemento<ICollection<IDisplayableGraph>>> step)
        {
            step(Current.UndoRedoMemento);
            Current.Graphs = Current.Graphs.Where(x => !x.Displayable.IsRecordable).Union(Current.UndoRedoMemento.Current).ToList();
            Redraw();
        }
    }
}
