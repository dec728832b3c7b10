/*
 * Cuts a shape with a plane given by a root point and a normal, and returns either the section
 * shape or the curves extracted from it. The section build runs on a task bounded by a timeout in
 * milliseconds. GetIntersectionCurves wraps GetIntersectionShape and turns any failure into an
 * empty list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BRepAlgo;
using gp;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Core.Interfaces;
using TopoDS;

namespace Nortabex.Geometry.Core.Tools
{
  public class PlaneIntersection : IPlaneIntersection
  {
    /// <summary>
    /// Timeout is in milliseconds, as Task.Wait(int) expects, so the default is 30 seconds.
    /// </summary>
    public PlaneIntersection(int timeout = 30000)
    {
      Timeout = timeout;
    }


    private int Timeout { get; }


    public TopoDS_Shape GetIntersectionShape(TopoDS_Shape shape, IPoint rootCuttingPlane,
      IVector normalCuttingPlane)
    {
      var intersectionPlane = new gp_Pln(((Point) rootCuttingPlane).GpPoint,
        new gp_Dir(((Vector) normalCuttingPlane).GpVector.XYZ()));
      var shap = new BRepAlgo_Section(shape, intersectionPlane, false);

      // These options must be set before Build runs.
      shap.Approximation(true);
      shap.ComputePCurveOn1(true);
      shap.ComputePCurveOn2(true);

      try
      {
        var task = new Task(() => { shap.Build(); });
        task.Start();
        // Wait returns at the timeout without stopping the task; IsDone decides the outcome, so a
        // build still running counts as a failure.
        task.Wait(Timeout);
        if (shap.IsDone()) return shap.Shape();
      }
      catch
      {
        // ignored
      }

      // Reached on build failure, timeout, or any exception raised inside the try block.
      throw new Exception("Intersection failed!");
    }


    public List<ICurve> GetIntersectionCurves(TopoDS_Shape shape, IPoint rootCuttingPlane,
      IVector normalCuttingPlane)
    {
      try
      {
        return GetIntersectionShape(shape, rootCuttingPlane, normalCuttingPlane).Expand()
          .SelectMany(s => s.ToCurves<ICurve>()).ToList();
      }
      catch
      {
        // Failure and "no intersection" both produce an empty list.
        return new List<ICurve>();
      }
    }
  }
}
