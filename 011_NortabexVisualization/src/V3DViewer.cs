/*
 * Wraps an OpenCASCADE V3d_Viewer so callers can toggle and size its rectangular grid, set the
 * privileged plane and background color, and create views and interactive contexts. Each context
 * it creates takes its highlight and selection colors from the ValueStore given at construction.
 * Grid changes redraw the viewer at once.
 */
using AIS;
using gp;
using Nortabex.BLACKCAMSolution.Persistence.Common.DefaultValues;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Visualization;
using Nortabex.Visualization.Common;
using Quantity;
using System.Drawing;
using V3d;
using Point = Nortabex.Geometry.Core.Classes.Point;

namespace Nortabex.Visualization
{
    public class V3DViewer : IViewGrid
    {
        public V3DViewer(V3d_Viewer viewer, ValueStore valueStore)
        {
            Viewer = viewer;
            ValueStore = valueStore;
        }

        private V3d_Viewer Viewer { get; }
        private ValueStore ValueStore { get; }

        public void On()
        {
            // Gives the drawn grid a 2000 by 2000 extent with zero offset before it is activated.
            Viewer.SetRectangularGridGraphicValues(2000, 2000, 0);

            Viewer.ActivateGrid(Aspect.Aspect_GridType.Aspect_GT_Rectangular, Aspect.Aspect_GridDrawMode.Aspect_GDM_Lines);

            Viewer.Redraw();
        }

        public void Off()
        {
            Viewer.DeactivateGrid();

            Viewer.Redraw();
        }

        public void SetDistance(double distance)
        {
            // Zero or negative spacing is ignored, which keeps the previous grid and skips the
            // redraw.
            if (distance > 0)
            {
                // Uses equal steps on both axes, an origin at 0,0 and no rotation.
                Viewer.SetRectangularGridValues(0, 0, distance, distance, 0);

                Viewer.Redraw();
            }
        }

        public void SetPrivilegedPlane(IPlane plane)
        {
            // plane.Location must be a Point for the cast to succeed, and the plane direction
            // becomes the axis's main direction.
            Viewer.SetPrivilegedPlane(new gp_Ax3(((Point)plane.Location).GpPoint, new gp_Dir(plane.Direction.X, plane.Direction.Y, plane.Direction.Z)));
        }
        public AIS_InteractiveContext CreateContext()
        {
            var context = new AIS_InteractiveContext(Viewer);

            // A small deviation coefficient gives finer tessellation of curved shapes.
            context.SetDeviationCoefficient(0.00001);

            SetSelectionColors(context);

            return context;
        }

        public V3d_View CreateView() => Viewer.CreateView();
        
        public void SetDefaultBackgroundColor(Color color)
        {
            Viewer.SetDefaultBackgroundColor(color.ToQuantityColor());
        }

        private void SetSelectionColors(AIS_InteractiveContext aisContext)
        {
            Quantity_Color highlightColor = ValueStore.Colors.Highlighted.Default.ToQuantityColor();
            Quantity_Color selectionColor = ValueStore.Colors.Selected.Default.ToQuantityColor();

            aisContext.HighlightStyle().SetColor(highlightColor);
            aisContext.SelectionStyle().SetColor(selectionColor);
        }
    }
}
