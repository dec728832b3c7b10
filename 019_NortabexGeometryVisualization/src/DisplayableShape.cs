/*
 * Wraps an Open CASCADE TopoDS_Shape together with an AIS_Shape presentation built from it, fixing
 * display priority, selection, capture, deletion and recording flags at construction. The
 * curve-based constructors convert their input to a shape and funnel into the TopoDS_Shape
 * constructor, which configures transparency, steel material and highlight drawers. Translate,
 * Rotate and Mirror leave the instance unchanged and return a new DisplayableShape over a
 * transformed copy with the same settings. Each instance owns its shape and AIS object and
 * releases them on Dispose.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using AIS;
using BRepBuilderAPI;
using Graphic3d;
using gp;
using Nortabex.Annotations;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Visualization.Common;
using Prs3d;
using PrsMgr;
using Standard;
using TopoDS;

namespace Nortabex.Geometry.Visualization
{
    [Immutable]
    [ExcludedFromCodeAnalysis]
    public class DisplayableShape : IDisplayable, ITransformable<IDisplayable, IVector, ISimpleAxis>, ITranslatable<IDisplayable, IVector>, IRotatable<IDisplayable, ISimpleAxis>, IMirrorable<IDisplayable, ISimpleAxis>, IDisposable

    {
        /// <summary>
        /// Copies every setting of an existing displayable onto a new compound built from the given
        /// curves; the source displayable is neither stored nor disposed.
        /// </summary>
        public DisplayableShape(IDisplayable displayable, IEnumerable<ICurve> curves)
            : this(displayable.DisplayPriority, curves.ToCompound(), displayable.IsInfinite, displayable.IsZoomPersistent, displayable.SelectionMode, displayable.IsDeletable, displayable.IsCapturing,
                displayable.IsRecordable, displayable.Transparency)
        {
        }

        public DisplayableShape(DisplayPriority priority, ICurve curve, bool isInfinite = false, bool isZoomPersistent = false, SelectionMode selectionMode = SelectionMode.Undefined,
            bool isDeletable = true, bool isCapturing = false, bool isRecordable = false, double transparency = 0)
            : this(priority, curve.ToShape(), isInfinite, isZoomPersistent, selectionMode, isDeletable, isCapturing, isRecordable, transparency)
        {
        }

        public DisplayableShape(DisplayPriority priority, IEnumerable<ICurve> curves, bool isInfinite = false, bool isZoomPersistent = false, SelectionMode selectionMode = SelectionMode.Undefined,
            bool isDeletable = true, bool isCapturing = false, bool isRecordable = false, double transparency = 0)
            : this(priority, curves.ToCompound(), isInfinite, isZoomPersistent, selectionMode, isDeletable, isCapturing, isRecordable, transparency)
        {
        }

        /// <summary>
        /// Infinite state and transparency are stored only on the AIS object and read back from it,
        /// while the remaining flags are kept in this instance.
        /// </summary>
        public DisplayableShape(DisplayPriority priority, TopoDS_Shape shape, bool isInfinite = false, bool isZoomPersistent = false, SelectionMode selectionMode = SelectionMode.Undefined,
            bool isDeletable = true, bool isCapturing = false, bool isRecordable = false, double transparency = 0)
        {
            Shape = shape;
            AisShape = new AIS_Shape(shape);
            DisplayPriority = priority;
            AisShape.SetTransparency(transparency);
            AisShape.SetMaterial(new Graphic3d_MaterialAspect(Graphic3d_NameOfMaterial.Graphic3d_NOM_STEEL));
            // Separate drawers are installed for selection and dynamic highlighting;
            // SetSelectionColor and SetHighlightColor recolour these rather than the shape's own
            // colour.
            AisShape.SetHilightAttributes(new Prs3d_Drawer());
            AisShape.SetDynamicHilightAttributes(new Prs3d_Drawer());
            AisShape.DynamicHilightAttributes().SetAutoTriangulation(false);

            if (isInfinite)
                AisShape.SetInfiniteState(true);

            // When not requested, IsZoomPersistent keeps its default false.
            if (isZoomPersistent)
            {
                IsZoomPersistent = true;
                AisShape.SetZoomPersistence();
            }

            IsDeletable = isDeletable;
            SelectionMode = selectionMode;
            IsCapturing = isCapturing;
            IsRecordable = isRecordable;
        }

        /// <summary>
        /// Leaves the wrapped shape and AIS object to their own finalizers when Dispose was never called.
        /// </summary>
        ~DisplayableShape()
        {
            Dispose(false);
        }

        /// <summary>
        /// Read live from the AIS object, so it reflects any later change made directly through
        /// AisShape.
        /// </summary>
        public bool IsInfinite => AisShape.IsInfinite();

        public bool IsDeletable { get; }

        public bool IsCapturing { get; }

        public bool IsRecordable { get; }

        public DisplayPriority DisplayPriority { get; }

        public SelectionMode SelectionMode { get; }

        public double Transparency => AisShape.Transparency();

        public TopoDS_Shape Shape { get; }

        public AIS_Shape AisShape { get; }

        public bool IsZoomPersistent { get; }
        public void SetOwnDeviationCoefficient(double coefficient)
        {
            AisShape.SetOwnDeviationCoefficient(coefficient);
        }

        public string ToOccString()
        {
            return Shape.ToStringExtension();
        }

        public void SetAisShapeColor(Color color)
        {
            AisShape.SetColor(color.ToQuantityColor());
        }

        public void SetHighlightColor(Color color)
        {
            AisShape.DynamicHilightAttributes().SetColor(color.ToQuantityColor());
        }

        public void SetSelectionColor(Color color)
        {
            AisShape.HilightAttributes().SetColor(color.ToQuantityColor());
        }

        /// <summary>
        /// Only the concrete Vector type is accepted; another IVector implementation makes the cast
        /// throw.
        /// </summary>
        public IDisplayable Translate(IVector translation)
        {
            var trsf = new gp_Trsf();
            trsf.SetTranslation(((Vector)translation).GpVector);
            // The true argument makes BRepBuilderAPI_Transform copy the geometry, so the original
            // Shape stays unchanged and the result is independent of it.
            TopoDS_Shape shape = new BRepBuilderAPI_Transform(Shape, trsf, true).Shape();
            return CreateDisplayable(shape);
        }

        /// <summary>
        /// The angle goes straight to gp_Trsf.SetRotation, which works in radians.
        /// </summary>
        public IDisplayable Rotate(ISimpleAxis axis, double angle)
        {
            var trsf = new gp_Trsf();
            trsf.SetRotation(axis.ToGpAx1(), angle);
            TopoDS_Shape shape = new BRepBuilderAPI_Transform(Shape, trsf, true).Shape();
            return CreateDisplayable(shape);
        }

        /// <summary>
        /// Uses the axis form of SetMirror, a symmetry about a line rather than a plane.
        /// </summary>
        public IDisplayable Mirror(ISimpleAxis axis)
        {
            var trsf = new gp_Trsf();
            trsf.SetMirror(axis.ToGpAx1());
            TopoDS_Shape shape = new BRepBuilderAPI_Transform(Shape, trsf, true).Shape();
            return CreateDisplayable(shape);
        }

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Native handles are released only on explicit Dispose; transformed copies are separate
        /// instances and must be disposed on their own.
        /// </summary>
        private void Dispose(bool disposing)
        {
            if (!disposing)
                return;
            Shape?.Dispose();
            AisShape?.Dispose();
        }

        /// <summary>
        /// Carries over priority and flags, taking infinite state and transparency from the current
        /// AIS object, so the copy matches what is displayed.
        /// </summary>
        private IDisplayable CreateDisplayable(TopoDS_Shape shape)
        {
            return new DisplayableShape(DisplayPriority, shape, IsInfinite, IsZoomPersistent, SelectionMode, IsDeletable, IsCapturing, IsRecordable, Transparency);
        }
    }
}
