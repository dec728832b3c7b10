using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes.PropertyCurves;

namespace Nortabex.PostProcessor.Interfaces
{
  /// <summary>
  /// XY builder for contours in the XY plane; moves take their target from IPoint or contour
  /// element endpoints.
  /// </summary>
  public interface IIsoBuilderXY<out T> : IIsoBuilder<T>
  {
    /// <summary>
    /// Single-argument axis calls, beside the inherited overloads with an explicit scale factor.
    /// </summary>
    T X(double x);

    T Y(double y);

    /// <summary>
    /// G00
    /// </summary>
    /// <param name="point">Endpoint of the requested move.</param>
    /// <returns></returns>
    T G00_XY(IPoint point);

    /// <summary>
    /// G1
    /// </summary>
    /// <param name="point">Endpoint of the requested move.</param>
    /// <returns></returns>
    T G01_XY(IPoint point);

    /// <summary>
    /// G01_XY
    /// </summary>
    /// <param name="line">ContourLine with endpoint of the requested move.</param>
    /// <returns></returns>
    T G01_XY(ContourLine line);


    /// <summary>
    /// G2
    /// </summary>
    /// <param name="centerPoint">Center point of the arc.</param>
    /// <param name="endPoint">Endpoint of the requested move.</param>
    /// <returns></returns>
    T G02_XY(IPoint centerPoint, IPoint endPoint);

    /// <summary>
    /// G2
    /// </summary>
    /// <param name="arc">ContourArc with center point and Endpoint of the requested move.</param>
    /// <returns></returns>
    T G02_XY(ContourArc arc);

    /// <summary>
    /// G3
    /// </summary>
    /// <param name="centerPoint">Center point of the arc.</param>
    /// <param name="endPoint">Endpoint of the requested move.</param>
    /// <returns></returns>
    T G03_XY(IPoint centerPoint, IPoint endPoint);

    /// <summary>
    /// G3
    /// </summary>
    /// <param name="arc">ContourArc with center point and Endpoint of the requested move.</param>
    /// <returns></returns>
    T G03_XY(ContourArc arc);

    /// <summary>
    /// Creates I and J positions.
    /// </summary>
    /// <param name="centerPoint">Center point of the arc.</param>
    /// <param name="endPoint">Endpoint of the requested move.</param>
    /// <returns></returns>
    T XYIJ(IPoint centerPoint, IPoint endPoint);
  }
}
