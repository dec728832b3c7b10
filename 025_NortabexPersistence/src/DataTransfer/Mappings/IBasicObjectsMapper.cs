/*
 * Declares conversions between geometry, shape and visualization objects and their persisted
 * forms. Points, vectors, planes and shapes go to and from strings. Curves, diagram perspectives,
 * spatial diagram perspectives and displayable shapes go to and from data types.
 */
using Nortabex.Annotations;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Visualization;
using Nortabex.EvdaRix.Persistence.Common;
using Nortabex.EvdaRix.Persistence.Common.Data;
using Nortabex.Visualization.Common;
using System.Collections.Generic;
using TopoDS;

namespace Nortabex.Persistence.DataTransfer.Mappings
{
    [ExcludedFromCodeAnalysis]
    public interface IBasicObjectsMapper
    {
        string ToString(IPoint point);

        string ToString(IVector vector);

        string ToString(IPlane plane);

        /// <summary>
        /// Counterpart of ToShape below, which takes such a string and returns a shape.
        /// </summary>
        string ToString(TopoDS_Shape shape);

        TopoDS_Shape ToShape(string s);

        IPoint ToPoint(string s);

        IVector ToVector(string s);

        ICurve ToCurve(CurveData data);

        CurveData ToCurveData(ICurve curve);

        DiagramPerspectiveData ToDiagramPerspectiveData(DiagramPerspective diagramPerspective);

        DiagramPerspective ToDiagramPerspective(DiagramPerspectiveData diagramPerspectiveData);

        SpatialDiagramPerspectiveData ToSpatialDiagramPerspectiveData(SpatialDiagramPerspective spatialDiagramPerspective);

        SpatialDiagramPerspective ToSpatialDiagramPerspective(SpatialDiagramPerspectiveData spatialDiagramPerspectiveData);

        /// <summary>
        /// Accepts any IDisplayable, but the reverse method returns the concrete DisplayableShape,
        /// so the two directions differ in type.
        /// </summary>
        DisplayableShapeData ToDisplayableShapeData(IDisplayable displayableShape);

        DisplayableShape ToDisplayableShape(DisplayableShapeData displayableShapeData);

        /// <summary>
        /// Completes the string pair with ToString(IPlane), alongside ToPoint and ToVector.
        /// </summary>
        IPlane ToPlane(string s);

        (IDisplayable Displayable, IReadOnlyList<ICurve> Curves) ToGraphCharacteristics(DisplayableGraphData displayableGraphData);
    }
}
