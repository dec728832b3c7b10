/*
 * Adapts the interactive context to the diagram interfaces, casting interface types to their
 * concrete classes. It passes through display, removal, selection, detection, highlight styles and
 * object placement. Display first lets the representation service set colors and deviation, then
 * shows the shape shaded with tuned selection sensitivity. GetMarkedShapes combines the selected
 * shapes with the detected sub-shape and turns automatic highlighting on or off depending on the
 * selection manager's snap state. Several members move the context's selection iterator, so
 * callers that are iterating must restart it with InitSelected.
 */
using AIS;
using Graphic3d;
using Nortabex.Annotations;
using Nortabex.BLACKCAMSolution.Core;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Visualization;
using Nortabex.Visualization.Common;
using NCollection;
using Prs3d;
using SelectMgr;
using StdSelect;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using TopoDS;
using V3d;

namespace Nortabex.Visualization
{
    [ExcludedFromCodeAnalysis]
    public class DiagramContext : IDiagramContext, ITransforming
    {
        public DiagramContext(AIS_InteractiveContext context, SelectionManager selectionManager, AutomaticHighlighting automaticHighlighting, IGraphRepresentationService graphRepresentationService)
        {
            Context = context;
            SelectionManager = selectionManager;
            AutomaticHighlighting = automaticHighlighting;
            GraphRepresentationService = graphRepresentationService;
        }

        private AIS_InteractiveContext Context { get; }
        private SelectionManager SelectionManager { get; }
        private AutomaticHighlighting AutomaticHighlighting { get; }
        private IGraphRepresentationService GraphRepresentationService { get; }

        public void SetDisplayMode(int mode) => Context.SetDisplayMode(mode, false);
        public void SetDisplayPriority(AIS_Shape aisShape, DisplayPriority displayPriority) => Context.SetDisplayPriority(aisShape, (int)displayPriority);

        public void UpdateCurrentViewer() => Context.UpdateCurrentViewer();

        /// <summary>
        /// Recomputes detection at the pixel under the cursor in the given view and redraws the
        /// viewer; the view must be a V3DView or the cast throws.
        /// </summary>
        public void MoveTo(int x, int y, IV3DView view) => Context.MoveTo(x, y, ((V3DView)view).View, true);

        /// <summary>
        /// InitSelected resets the selection iterator first, so the answer is about the first
        /// selected entry and any iteration already in progress starts over.
        /// </summary>
        public bool HasSelectedShape()
        {
            Context.InitSelected();
            return Context.HasSelectedShape();
        }

        public bool HasDetectedShape() => Context.HasDetected();

        public void InitSelected() => Context.InitSelected();

        public void NextSelected() => Context.NextSelected();

        /// <summary>
        /// A null displayable passes the cast and is ignored; any type other than DisplayableShape
        /// throws InvalidCastException. The viewer is not redrawn.
        /// </summary>
        public void Remove(IDisplayable displayable)
        {
            var shape = (DisplayableShape)displayable;

            if (shape?.AisShape != null)
            {
                Context.Remove(shape.AisShape, false);
            }
        }

        public void Remove(AIS_Shape shape, bool updateViewer)
        {
            if (shape != null)
            {
                Context.Remove(shape, updateViewer);
            }
        }

        public void RemoveAll(bool updateViewer) => Context.RemoveAll(updateViewer);

        /// <summary>
        /// Deactivate clears every active selection mode first, so only the modes named here stay
        /// active afterwards.
        /// </summary>
        public void ActivateAllEdgesInView()
        {
            Context.Deactivate();
            Context.Activate((int)SelectionType.Edge);
        }

        public void ActivateAllFacesInView()
        {
            Context.Deactivate();
            Context.Activate((int)SelectionType.Face);
        }

        public void ActivateAllVerticesAndEdgesInView()
        {
            Context.Deactivate();
            Context.Activate((int)SelectionType.Vertex);
            Context.Activate((int)SelectionType.Edge);
        }

        public void ClearSelected() => Context.ClearSelected(false);

        public void SelectAll(IV3DView view)
        {
            var scale = view.GetScale();
            // The selection rectangle is centred on the pixel origin and grows with the view
            // scale; for example, a scale of 0.5 gives effect 150000, so the rectangle runs from
            // -150000 to 150000.
            var effect = (int)Math.Abs(3.0 * 100000 * scale);
            Context.Select(-effect, -effect, effect, effect, ((V3DView)view).View, true);
        }

        public void Select() => Context.Select(true);

        /// <summary>
        /// Only the owner of the first sensitive entity in the shape's selection for this mode is
        /// added; a shape with no selection for that mode, or with no entities in it, adds nothing.
        /// </summary>
        public void AddSelect(IDisplayable displayable, SelectionMode mode)
        {
            var shape = ((DisplayableShape)displayable).AisShape;
            if (shape.HasSelection((int)mode))
            {
                var entities = shape.Selection((int)mode).Entities();
                if (!entities.IsEmpty())
                {
                    Context.AddSelect(entities.First().BaseSensitive().OwnerId());
                }
            }
        }

        public void HighlightSelected(bool updateViewer)
        {
            Context.HilightSelected(updateViewer);
        }

        /// <summary>
        /// Uses the same first-entity owner as AddSelect, so for a shape with several owners the
        /// answer reflects only that one; returns false when the mode has no selection or no
        /// entities.
        /// </summary>
        public bool IsHighlighted(IDisplayable displayable, SelectionMode mode)
        {
            var shape = ((DisplayableShape)displayable).AisShape;
            if (shape.HasSelection((int)mode))
            {
                var entities = shape.Selection((int)mode).Entities();
                if (!entities.IsEmpty())
                {
                    var currentEntity = entities.First().BaseSensitive();
                    return Context.IsHilighted(currentEntity.OwnerId());
                }
            }
            return false;
        }

        public void ShiftSelect() => Context.ShiftSelect(true);

        public void Select(int x1, int y1, int x2, int y2, IV3DView view) => Context.Select(x1, y1, x2, y2, ((V3DView)view).View, true);

        public void ShiftSelect(int x1, int y1, int x2, int y2, IV3DView view) => Context.ShiftSelect(x1, y1, x2, y2, ((V3DView)view).View, true);

        public bool HasDetected() => Context.HasDetected();

        public bool MoreSelected() => Context.MoreSelected();

        /// <summary>
        /// Returns the sub-shape that the detected owner stands for, such as a single edge, or an
        /// empty shape when nothing is detected or the owner carries no shape.
        /// </summary>
        public TopoDS_Shape DetectedPartOfShape()
        {
            TopoDS_Shape GetShape(StdSelect_BRepOwner owner)
            {
                if (!owner.HasShape())
                {
                    return new TopoDS_Shape();
                }
                return owner.Shape();
            }

            if (!Context.HasDetected())
            {
                return new TopoDS_Shape();
            }
            return GetShape(StdSelect_BRepOwner.DownCast(Context.DetectedOwner()));
        }

        /// <summary>
        /// Unlike DetectedPartOfShape, this returns the whole shape of the detected interactive
        /// object, not the picked sub-shape.
        /// </summary>
        public TopoDS_Shape DetectedShape()
        {
            if (!Context.HasDetected())
            {
                return new TopoDS_Shape();
            }
            return AIS_Shape.DownCast(Context.DetectedInteractive()).Shape();
        }

        public TopoDS_Shape GetHighlightedShape()
        {
            if (!HasDetectedShape())
            {
                return new TopoDS_Shape();
            }
            return DetectedPartOfShape();
        }

        public TopoDS_Shape SelectedShape() => Context.SelectedShape();

        /// <summary>
        /// Graphs whose displayable is not a DisplayableShape are skipped. Attributes are set
        /// before Display so that the presentation is built with the chosen color and deviation.
        /// </summary>
        public void Display(IDisplayableGraph graph, bool updateViewer)
        {
            if (graph.Displayable is DisplayableShape displayable)
            {
                GraphRepresentationService.SetRepresentationAttributes(graph);

                Context.Display(displayable.AisShape, GetDisplayMode(), (int)displayable.SelectionMode, updateViewer);

                SetDisplayPriority(displayable.AisShape, displayable.DisplayPriority);

                // Sensitivity 10 is applied to the shape and edge selection modes, and the
                // selection is then recomputed so the new sensitivity takes effect without
                // rebuilding the presentation.
                if (displayable.SelectionMode != SelectionMode.None)
                {
                    Context.SetSelectionSensitivity(displayable.AisShape, (int)SelectionType.Shape, 10);
                    Context.SetSelectionSensitivity(displayable.AisShape, (int)SelectionType.Edge, 10);
                    Context.RecomputeSelectionOnly(displayable.AisShape);
                }
            }
        }

        /// <summary>
        /// Walks the context's selection from the start and leaves its iterator past the last
        /// entry. The list follows the context's iteration order and is empty when nothing is
        /// selected.
        /// </summary>
        public IList<TopoDS_Shape> GetAllSelectedShapes()
        {
            var selectedShapes = new List<TopoDS_Shape>();
            Context.InitSelected();

            while (Context.MoreSelected())
            {
                selectedShapes.Add(Context.SelectedShape());
                Context.NextSelected();
            }
            return selectedShapes;
        }

        public Prs3d_Drawer DefaultDrawer() => Context.DefaultDrawer();

        public void SetDeviationCoefficients(double value) => Context.SetDeviationCoefficient(value);

        public void SetDeviationAngle(double value) => Context.SetDeviationAngle(value);

        public void Rotate(IDisplayable displayable, IAxis axis, double angle)
        {
            // The transform starts from identity, so the location set holds only this rotation and
            // is not combined with any earlier rotation or translation.
            var trsf = new gp.gp_Trsf();
            trsf.SetRotation(((Axis)axis).GpAxis.Axis(), angle);
            Context.SetLocation(((DisplayableShape) displayable).AisShape, new TopLoc.TopLoc_Location(trsf));
        }

        public void Translate(IDisplayable displayable, IVector vector)
        {
            var trsf = new gp.gp_Trsf();
            trsf.SetTranslation(((Vector)vector).GpVector);
            Context.SetLocation(((DisplayableShape)displayable).AisShape, new TopLoc.TopLoc_Location(trsf));
        }

        public IReadOnlyList<TopoDS_Shape> GetMarkedShapes()
        {
            List<TopoDS_Shape> ClearHighlightReturnNoMarkedShapes()
            {
                AutomaticHighlighting.Off();
                return new List<TopoDS_Shape>();
            }

            IReadOnlyList<TopoDS_Shape> GetMarkedShapesFromContext()
            {
                var shapes = GetAllSelectedShapes();
                // Turning highlighting back on redisplays the detected object if an earlier Off
                // cleared its highlight.
                AutomaticHighlighting.On();

                if (Context.HasDetected())
                {
                    var highlighted = DetectedPartOfShape();

                    // The detected sub-shape is added only when it equals none of the selected
                    // shapes, so a shape that is both selected and under the cursor appears once.
                    if (highlighted != null && shapes.All(x => !x.IsEqual(highlighted)))
                    {
                        shapes.Add(highlighted);
                    }
                }
                return shapes.ToList();
            }

            if (SelectionManager.IsSnapPointIntersection)
            {
                return ClearHighlightReturnNoMarkedShapes();
            }

            return GetMarkedShapesFromContext();
        }

        /// <summary>
        /// Running Display again reapplies the current color and deviation attributes; the viewer
        /// is not updated.
        /// </summary>
        public void Redisplay(IDisplayableGraph displayable) => Display(displayable, false);

        public void SetHighlightStyle(Color color) => Context.HighlightStyle().SetColor(color.ToQuantityColor());

        public void SetSelectionStyle(Color color) => Context.SelectionStyle().SetColor(color.ToQuantityColor());

        private static int GetDisplayMode() => (int)AIS_DisplayMode.AIS_Shaded;
    }
}
