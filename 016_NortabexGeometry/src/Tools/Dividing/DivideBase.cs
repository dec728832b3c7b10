/*
 * Keeps Parameters[j] paired with Curves[j] and turns those lists into flat point, tangent and
 * normal lists, element start offsets and split curves. Each derived list is built on first access
 * and then cached. Subclasses must therefore finish filling Parameters, including duplicate
 * removal, before any accessor is read. Later edits to Parameters do not reach lists that have
 * already been built.
 */
using System.Collections.Generic;
using System.Linq;
using Nortabex.Annotations;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Tools;

namespace Nortabex.Geometry.Tools.Dividing
{
  /// <summary>
  /// This base class is used to create divided curves.<br/>
  /// No special or optimized dividing based on curve type is implemented here.
  /// </summary>
  [ExcludedFromCodeAnalysis]
  public abstract class DivideBase
  {
    #region Private fields

    private List<IPoint> _points;
    private List<IVector> _tangents;
    private List<IVector> _normals;
    private List<int> _elementStartIndex;
    private List<ICurve> _dividedCurves;

    #endregion

    #region Constructors

    public DivideBase(ICurve curve, bool removeDoubleEntriesAtTransitions = true) 
      : this(new List<ICurve>() { curve })
    {
    }

    public DivideBase(List<ICurve> curves)
    {
      Parameters = new List<List<double>>();
      Curves = curves;
    }
    #endregion

    #region Accesses

    public List<List<double>> Parameters { get; }

    public List<IPoint> Points
    {
      get
      {
        if (_points == null)
        {
          _points = new List<IPoint>();
          for (int j = 0; j < Parameters.Count; j++)
          {
            for (int i = 0; i < Parameters[j].Count; i++)
            {
              _points.Add(Curves[j].Point(Parameters[j][i]));
            }
          }
        }
        return _points;
      }
    }

    public List<IVector> Tangents
    {
      get
      {
        if (_tangents == null)
        {
          _tangents = new List<IVector>();
          for (int j = 0; j < Parameters.Count; j++)
          {
            for (int i = 0; i < Parameters[j].Count; i++)
            {
              _tangents.Add(Curves[j].Derivative(Parameters[j][i]).Tangent);
            }
          }
        }
        return _tangents;
      }
    }

    public List<IVector> Normals
    {
      get
      {
        if (_normals == null)
        {
          _normals = new List<IVector>();
          for (int j = 0; j < Parameters.Count; j++)
          {
            for (int i = 0; i < Parameters[j].Count; i++)
            {
              _normals.Add(Curves[j].GetPointTangentNormal(Parameters[j][i]).Normal);
            }
          }
        }
        return _normals;
      }
    }

    public List<int> ElementStartIndex
    {
      get
      {
        if (_elementStartIndex == null)
        {
          // Each entry is the flat index in Points, Tangents and Normals where curve j's first
          // parameter lands. For example, lists of 3, 5 and 4 parameters give 0, 3 and 8; the last
          // list's count is never needed.
          _elementStartIndex = new List<int> { 0 };
          for (int i = 0; i < Parameters.Count - 1; i++)
          {
            _elementStartIndex.Add(_elementStartIndex.Last() + Parameters[i].Count);
          }
        }
        return _elementStartIndex;
      }
    }

    public List<ICurve> DividedCurves
    {
      get
      {
        if (_dividedCurves == null)
        {
          _dividedCurves = new List<ICurve>();
          for (int i = 0; i < Curves.Count; i++)
          {
            // Splits each curve at its own parameters and concatenates the pieces in curve order.
            _dividedCurves.AddRange(GeometryCoreTools.DivideCurveWithParameters(this.Curves[i], this.Parameters[i]));
          }
        }
        return _dividedCurves;
      }
    }
    internal List<ICurve> Curves { get; }
    #endregion

    #region Private methods

    /// <summary>
    /// Drops the first parameter of the next curve when its point lies within 10e-8 of the previous
    /// curve's last point, so a shared endpoint appears only once in the flat lists. Pairs where
    /// either list is empty are skipped. ElementStartIndex reflects the shortened counts only if it
    /// is first read after this runs.
    /// </summary>
    internal void RemoveDoubleEntriesAtTransitions()
    {
      for (int i = 0; i < Parameters.Count - 1; i++)
      {
        if (Parameters[i].Count > 0 &&
            Parameters[i + 1].Count > 0 &&
            Curves[i].Point(Parameters[i][Parameters[i].Count - 1]).IsEqual(Curves[i + 1].Point(Parameters[i + 1][0]), 10e-8))
        {
          Parameters[i + 1].RemoveAt(0);
        }
      }
    }
    #endregion
  }
}
