/*
 * Lets the user cut the workpieces in the diagram with a plane and turns the cut into preview
 * curves. The constructor gathers every workpiece shape into one compound and sizes the preview
 * face from its bounding box. Input runs through three parameter steps: pick a face to set the
 * plane's normal and base point, then set an offset along that normal by pointing or snapping,
 * then confirm. Build only draws the offset plane. RaiseFinished runs the real intersection, moves
 * the section into the XY plane and publishes its curves, and it finishes the construction only
 * when that succeeds.
 */
namespace Nortabex.Topology.Construction.Builder
{
  using System;
  using System.Linq;
  using System.Collections.Generic;

  using BRep;
  using BRepBuilderAPI;
  using gp;
  using TopAbs;
  using TopoDS;

  using Nortabex.Geometry.Common;
  using Nortabex.Geometry.Construction.Common;
  using Nortabex.Geometry.Core.Classes;
  using Nortabex.Geometry.Core.Interfaces;
  using Nortabex.Geometry.Core.Extensions;
  using Nortabex.Geometry.Core.Tools;
  using Nortabex.Geometry.Tools;
  using Nortabex.Geometry.Visualization;
  using Nortabex.Geometry.Visualization.DisplayableGraphs;
  using Nortabex.BLACKCAMSolution.Common;
  using Nortabex.Visualization.Common;

  public class PlaneIntersectionBuilder:
    IntersectionBuilder,
    IPreviewable
  {
    /// <summary>
    /// Compound of all workpiece shapes, or null when the diagram has none; BuildIntersection does
    /// nothing without it.
    /// </summary>
    private readonly TopoDS_Shape _tempShape;

    public PlaneIntersectionBuilder(
      IDiagramContext context,
      IDiagram diagram,
      IV3DView view,
      IObservableConstruction observableConstruction,
      IObservablePreview observablePreview, 
      TempShapeHandler tempShapeHandler,
      IParameterCollection parameters, 
      IMessageDialog messageDialog,
      IPlaneIntersection planeIntersection
      ) : base(
        context,
        diagram,
        view,
        observableConstruction,
        observablePreview,
        tempShapeHandler,
        parameters,
        messageDialog,
        planeIntersection
        )
    {
      // Only faces are pickable at first, because the first step reads its direction from a face
      // normal.
      Context.ActivateAllFacesInView();
      // The parameters are read by position: first the direction, second the offset, third the
      // confirmation.
      this.PlaneDirection = parameters.First();
      this.Offset = parameters.ElementAt(1);
      this.Confirm = parameters.ElementAt(2);
      var workpieces = Diagram.GetGraphs<WorkpieceGraph>().Select(x => ((DisplayableShape)x.Displayable).Shape).ToList();

      if(workpieces.Count > 0)
      {
        var builder = new BRep_Builder();
        var comp = new TopoDS_Compound();
        builder.MakeCompound(ref comp);
        this._tempShape = comp;
        
        for(var j = 0; j < workpieces.Count; j++)
        {
          builder.Add(ref this._tempShape, workpieces[j]);
        }

        // The bounding box call overwrites all six limits, so their zero starting values never
        // reach the result.
        var zMax = 0.0;
        var zMin = 0.0;
        var xMax = 0.0;
        var xMin = 0.0;
        var yMax = 0.0;
        var yMin = 0.0;

        this._tempShape.GetBoundingBox(
          ref xMin, 
          ref xMax, 
          ref yMin, 
          ref yMax, 
          ref zMin, 
          ref zMax
          );

        // lower is the smallest of the three minima and upper the smallest of the three maxima;
        // for a box x 0..10, y 0..20, z 0..5 this gives lower 0, upper 5 and Delta 10.
        var lower = Math.Min(xMin, yMin);
        lower = Math.Min(lower, zMin);
        var upper = Math.Min(xMax, yMax);
        upper = Math.Min(upper, zMax);

        // Delta is the half-width of the square face drawn to show the cutting plane.
        this.Delta = 2 * (upper - lower);
      }
      else
      {
        this._tempShape = null;
      }
    }

    private IParameter PlaneDirection
    {
      get;
    }

    private IParameter Offset
    {
      get;
    }

    private IParameter Confirm
    {
      get;
    }

    /// <summary>
    /// Stays 0 when there are no workpieces, but no plane is drawn in that case anyway.
    /// </summary>
    private double Delta
    {
      get;
    }

    /// <summary>
    /// Root point of the picked face normal; the offset is applied from here.
    /// </summary>
    private IPoint BasePoint
    {
      get;
      set;
    }

    /// <summary>
    /// Plane through BasePoint with the picked normal, used to measure the offset of the pointed
    /// location.
    /// </summary>
    private gp_Pln BasePlane
    {
      get;
      set;
    }

    /// <summary>
    /// Recomputed only in the direction step, so once a face has given a normal, every later Update
    /// also advances the step.
    /// </summary>
    private bool HasValidDirection
    {
      get;
      set;
    }

    public void Preview(IPoint point)
    {
      // Which step is active decides what the pointer position means.
      if(Parameters.Current == this.PlaneDirection)
      {
        gp_Pnt sp = new gp_Pnt();
        var direction = this.GetDirectionOfSelectedFace(ref sp);
        // No face under the cursor, or a face with no normal, leaves the direction unset and keeps
        // faces pickable.
        this.HasValidDirection = direction != null;

        if(this.HasValidDirection)
        {
          this.PlaneDirection.Value = direction;

          this.BasePoint = new Point(sp);
          this.BasePlane = new gp_Pln(
            ((Point)this.BasePoint).GpPoint,
            new gp_Dir(direction.X, direction.Y, direction.Z)
            );

          // After the face, vertices and edges become pickable so the offset can snap to them.
          this.Context.ActivateAllVerticesAndEdgesInView();
        }
        else
        {
          this.Context.ActivateAllFacesInView();
        }

        // The old preview plane is removed before a new one is drawn for the new direction.
        this.TempShapeHandler.Delete(true);
        this.Build();
      }
      else if(Parameters.Current == this.Offset)
      {
        this.Context.ActivateAllVerticesAndEdgesInView();

        var snap = this.GetSimplySnapPoint();
        // A detected vertex or edge replaces the raw pointer position.
        point = snap.Item1 ? snap.Item2 : point;

        this.Offset.Value = this.ValuedDistancePointPlane(
          this.BasePlane, 
          point
        );

        this.Build();
      }
      else if(Parameters.Current == this.Confirm)           
      {
        this.Confirm.Value = true;
      }
    }

    public override void Update(IPoint point)
    {
      // Preview first stores the value for the current step; only then is the step advanced and
      // checked.
      this.Preview(point);

      if(this.HasValidDirection)
      {
        this.Context.ClearSelected();
        this.Parameters.SetCurrentToNext();
      }

      if(this.Parameters.AreValid())
      {
        // Called once all parameters are valid; the construction finishes only if the intersection
        // succeeds.
        this.RaiseFinished(null);
      }
    }

    public override void Build()
    {
      // Only the plane is drawn here; the intersection is computed in RaiseFinished.
      if(this.PlaneDirection.Value != null && this.Offset.Value != null)
      {
        this.BuildIntersection(false);
      }
    }

    public override void RaiseFinished(IEnumerable<object> toRemove = null)
    {
      // On failure ShowErrorMessageAndStepBack has already run and the builder stays open.
      if(this.BuildIntersection(true))
      {
        Context.ActivateAllEdgesInView();
        base.RaiseFinished(toRemove);
      }
    }

    /// <summary>
    /// Returns the signed distance of the point from the plane, positive on the side the normal
    /// points to.
    /// </summary>
    public double ValuedDistancePointPlane(gp_Pln plane, IPoint point)
    {
      double A = 0, B = 0, C = 0, D = 0;
      plane.Coefficients(ref A, ref B, ref C, ref D);

      // With the unit normal the divisor equals A*nx+B*ny+C*nz.
      var pnV = new Vector(plane.Axis().Direction()).Normalize();

      var nom = A * point.X + B * point.Y + C * point.Z + D;
      var div = A * pnV.X + B * pnV.Y + C * pnV.Z;

      // The two sign flips cancel, so the result is nom / div; for the plane z = 0 with normal
      // (0,0,1), point (1,2,3) gives 3.
      return (-1) * nom / div * (-1);
    }

    private TopoDS_Face GetSelectedFace()
    {
      TopoDS_Face face = null;
      TopoDS_Shape sh = null;

      try
      {
        // Any exception while reading the detected shape is swallowed and treated as no selection.
        sh = Context.DetectedPartOfShape();
      }
      catch { }

      // Only a non-null face is returned; vertices, edges and other shapes give null.
      if(sh != null && !sh.IsNull() && sh.ShapeType() == TopAbs_ShapeEnum.TopAbs_FACE)
      {
        var tempFace = TopoDS.ToFace(sh);

        if(!tempFace.IsNull())
        {
          face = tempFace;
        }
      }

      return face;
    }

    private IVector GetDirectionOfSelectedFace(ref gp_Pnt rootPoint)
    {
      gp_Dir dir = null;

      // Get selected face
      var f = this.GetSelectedFace();

      if(f != null)
      {
        // GetNormal also writes the point the normal starts from into rootPoint.
        dir = f.GetNormal(out rootPoint);
      }

      if(dir == null)
      {
        return null;
      }
      else
      {
        return new Vector(dir.X(), dir.Y(), dir.Z());
      }
    }

    private ValueTuple<bool, IPoint> GetSimplySnapPoint()
    {
      if(Context.HasDetectedShape())
      {
        // A vertex snaps to its own position.
        if(Context.DetectedPartOfShape().ShapeType() == TopAbs_ShapeEnum.TopAbs_VERTEX)
        {
          var edge = BRep_Tool.Pnt(TopoDS.ToVertex(Context.DetectedPartOfShape()));
          var spot = new gp_Pnt(edge.XYZ());
          return new ValueTuple<bool, IPoint>(true, new Point(spot));
        }
        else if(Context.DetectedPartOfShape().ShapeType() == TopAbs_ShapeEnum.TopAbs_EDGE)
        {
          var curve = Context.DetectedPartOfShape().ToGeomAdaptorCurve();
          var trans = TopoDS.ToEdge(Context.DetectedPartOfShape()).Location().Transformation().TranslationPart();
          // An edge snaps to the point at the middle of its parameter range.
          var spot = curve.Value((curve.FirstParameter() + curve.LastParameter()) / 2);
          return new ValueTuple<bool, IPoint>(true, new Point(spot));
        }
      }

      // false tells the caller to keep its own point; the origin returned here is not used.
      return new ValueTuple<bool, IPoint>(false, new Point(0, 0, 0));
    }

    private bool BuildIntersection(bool calc)
    {
      var success = false;
      // The plane lies at BasePoint moved off times the unit normal; a negative offset moves it
      // against the normal.
      var dir = ((Vector)this.PlaneDirection.Value).Normalize();
      var off = (double)this.Offset.Value;
      var sp = this.BasePoint.Translate(dir.Multiply(off));

      if(this._tempShape != null && !this._tempShape.IsNull())
      {
        var p = new gp_Pln(((Point)sp).GpPoint, new gp_Dir(((Vector)dir).GpVector.XYZ()));

        // A square of side 2 * Delta on the plane, drawn as the preview of the cut.
        var mf = new BRepBuilderAPI_MakeFace(p, -this.Delta, this.Delta, -this.Delta, this.Delta);
        mf.Build();
        var f = mf.Shape();
        f.Infinite(true);

        this.TempShapeHandler.Display(f, true);
        this.Context.UpdateCurrentViewer();

        if(calc)
        {
          // The view gets the diagram's current working plane before the diagram's plane is
          // replaced by the cut plane.
          this.View.SetWorkingPlane(this.Diagram.WorkingPlane);
          this.Diagram.WorkingPlane = new Plane(p);

          var cursor = System.Windows.Forms.Cursor.Current;

          try
          {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            var shape = this.PlaneIntersection.GetIntersectionShape(this._tempShape, sp, dir);

            if(shape != null && !shape.IsNull())
            {
              // The result is copied so the rotations below do not change the shape returned by
              // the intersection.
              var copy = shape.MakeCopy();
              
              var dirAP = new Vector(dir).Normalize();
              var trsf = new gp_Trsf();
              var shTemp = copy;
              // Turning about X by atan(Y/Z) removes the Y part of the normal, e.g. (0,1,1)
              // becomes (0,0,√2); a NaN from 0/0 skips this turn.
              var angle = Math.Atan(dirAP.Y / dirAP.Z);
              if(!double.IsNaN(angle))
              {
                trsf.SetRotation(new gp_Ax1(new gp_Pnt(0, 0, 0), new gp_Dir(1, 0, 0)), angle);

                var tr = new BRepBuilderAPI_Transform(copy, trsf, true);

                dirAP = (Vector)dirAP.Rotate(new Vector(1, 0, 0), angle);
                sp = sp.Rotate(new SimpleAxis(new Point(0, 0, 0), new Vector(1, 0, 0)), angle);
                shTemp = tr.Shape();
              }

              // Turning about Y by -atan(X/Z) then removes the X part, so the normal points along
              // Z and the section lies parallel to XY.
              var angle2 = Math.Atan(dirAP.X / dirAP.Z);
              if(!double.IsNaN(angle2))
              {
                trsf.SetRotation(new gp_Ax1(new gp_Pnt(0, 0, 0), new gp_Dir(0, 1, 0)), -angle2);

                var tr = new BRepBuilderAPI_Transform(shTemp, trsf, true);

                sp = sp.Rotate(new SimpleAxis(new Point(0, 0, 0), new Vector(0, 1, 0)), -angle2);
                shTemp = tr.Shape();
              }

              // The cut point is moved along with the shape; its height shows how far the section
              // lies above or below z = 0.
              var dist = new Point(0, 0, sp.Z).Distance(new Point(0, 0, 0));

              if(dist > 1E-10)
              {
                // Shifts the section along Z onto the plane z = 0, skipped when it already lies
                // within 1E-10 of it.
                trsf.SetTranslation(new gp_Pnt(0, 0, sp.Z), new gp_Pnt(0, 0, 0));
                var tr = new BRepBuilderAPI_Transform(shTemp, trsf, true);

                sp = sp.Translate(new Vector(new Point(0, 0, sp.Z), new Point(0, 0, 0)));
                shTemp = tr.Shape();
              }

              var curves = shTemp.Expand()
                .SelectMany(s => s.ToCurves<ICurve>(false))
                .ToList();

              if(curves.Count > 0)
              {
                success = true;

                // On success the diagram's displayable graphs are cleared and replaced by the
                // section curves.
                this.Diagram.ClearDisplayableGraphs();
                ObservablePreview.RaisePreviewAvailable(ImportTools.PrepareImportedCurves(curves)); 
              }
              else
              {
                // An empty section, a null shape or any exception goes to the same error path, and
                // success stays false.
                this.ShowErrorMessageAndStepBack();
              }
            }
            else
            {
              this.ShowErrorMessageAndStepBack();
            }
          }
          catch
          {
            this.ShowErrorMessageAndStepBack();
          }
          finally
          {
            // The previous cursor is restored even when the intersection throws.
            System.Windows.Forms.Cursor.Current = cursor;
          }
        }
      }

      return success;
    }
  }
}
