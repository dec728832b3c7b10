/*
 * Declares two-way conversions between geometry or visualization objects and their persisted
 * forms. Points, vectors and planes become strings and back, and curves, diagram perspectives and
 * displayable shapes become data objects and back. A string can also be read as a TopoDS_Shape.
 */
namespace Nortabex.BLACKCAMSolution.Persistence.DataTransfer.Mappings;

using System.Collections.Generic;
using Nortabex.Annotations;
using Nortabex.BLACKCAMSolution.Persistence.Common;
using Nortabex.BLACKCAMSolution.Persistence.Common.Data;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Visualization;
using Nortabex.Visualization.Common;
using TopoDS;

[ExcludedFromCodeAnalysis]
public interface IBasicObjectsMapper
{
    string ToString(IPoint point);

    string ToString(IVector vector);

    string ToString(IPlane plane);

    TopoDS_Shape ToShape(string s);

    IPoint ToPoint(string s);

    IVector ToVector(string s);

    /// <summary>
    /// The return is nullable, so callers must handle CurveData that yields no curve.
    /// </summary>
    ICurve? ToCurve(CurveData data);

    CurveData ToCurveData(ICurve curve);

    DiagramPerspectiveData ToDiagramPerspectiveData(DiagramPerspective diagramPerspective);

    DiagramPerspective ToDiagramPerspective(DiagramPerspectiveData diagramPerspectiveData);

    SpatialDiagramPerspectiveData ToSpatialDiagramPerspectiveData(SpatialDiagramPerspective spatialDiagramPerspective);

    SpatialDiagramPerspective ToSpatialDiagramPerspective(SpatialDiagramPerspectiveData spatialDiagramPerspectiveData);

    /// <summary>
    /// Accepts any IDisplayable, but the reverse method returns the concrete DisplayableShape type.
    /// </summary>
    DisplayableShapeData ToDisplayableShapeData(IDisplayable displayableShape);

    DisplayableShape ToDisplayableShape(DisplayableShapeData displayableShapeData);

    IPlane ToPlane(string s);

    (IDisplayable display, IReadOnlyList<ICurve> curves) ToGraphCharacteristics(DisplayableGraphData displayableGraphData);
}
