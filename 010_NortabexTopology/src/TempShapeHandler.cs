/*
 * Shows at most one temporary shape in a diagram context at a time. Display first removes the
 * previously shown graph without a viewer update. It then wraps a non-null shape in a
 * DisplayableShape and a HelpGraph built from the shape's curves, shows it, and keeps that graph
 * so the next Display or Delete can remove it. CreateAisShape builds a blue AIS_Shape without
 * displaying it or touching this state.
 */
using System.Linq;
using AIS;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Geometry.Visualization;
using Nortabex.Geometry.Visualization.DisplayableGraphs;
using Nortabex.Visualization.Common;
using Quantity;
using TopoDS;
using PrsMgr;

namespace Nortabex.Topology
{
    /// <summary>
    /// Helper class for dealing with <see cref="TopoDS_Shape"/>.
    /// </summary>
    public class TempShapeHandler
    {
        /// <summary>
        /// Constructor initializing a new instance of <see cref="TempShapeHandler"/>.
        /// </summary>
        /// <param name="context"></param>
        public TempShapeHandler(IDiagramContext context)
        {
            Context = context;
        }

        #region properties
        private IDiagramContext Context { get; }
        /// <summary>
        /// Holds the only graph this handler has shown; null when nothing is displayed.
        /// </summary>
        private IDisplayableGraph LastDisplayableGraph { get; set; }
        #endregion

        #region methods
        /// <summary>
        /// Displays a temporary Shape.
        /// </summary>
        /// <param name="newShape"></param>
        /// <param name="transparency"></param>
        public void Display(TopoDS_Shape newShape, bool transparency)
        {
            // The old graph is removed without a viewer update, while the new graph below is
            // displayed with true.
            Delete(false);
            //only display if it's a valid shape
            if (newShape != null && !newShape.IsNull())
            {
                // Transparency true maps to 0.3 and false maps to 1.
                var displayable = new DisplayableShape(DisplayPriority.BelowLocatedInstance, newShape, transparency : transparency ? 0.3 : 1);
                DisplayShape(displayable);
            }

            void DisplayShape(DisplayableShape displayable) {
                // If the displayable has no AIS shape, nothing is displayed or stored, and the
                // previous graph stays removed.
                if (displayable.AisShape != null) {
                    LastDisplayableGraph = new HelpGraph(displayable, newShape.ToCurves().Select(CurveFactory.CreateCurve).ToList());
                    Context.Display(LastDisplayableGraph, true);
                }
            }
        }

        /// <summary>
        /// Deletes temporary Shape.
        /// </summary>
        /// <param name="updateViewer"></param>
        public void Delete(bool updateViewer = true)
        {
            if (LastDisplayableGraph != null)
            {
                // Removal goes through the AIS shape of the stored DisplayableShape, the only kind
                // Display stores.
                Context.Remove(((DisplayableShape)LastDisplayableGraph.Displayable).AisShape, updateViewer);
                LastDisplayableGraph = null;
            }
        }

        public AIS_Shape CreateAisShape(TopoDS_Shape newShape, bool transparency) {
            // Null shapes and null-handle shapes give null instead of an AIS object.
            if (newShape != null && !newShape.IsNull()) {
                var ais = new AIS_Shape(newShape);
                ais.SetColor(new Quantity_Color(Quantity_NameOfColor.Quantity_NOC_BLUE1));
                if (transparency) {
                    ais.SetTransparency(0.3);
                }
                return ais;
            }

            return null;
        }
        #endregion
    }
}
