/*
 * Adds X and Z words to the ISO builder, plus linear and arc moves built from points, lines or
 * arcs.
 */
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes.PropertyCurves;

namespace Nortabex.PostProcessor.Interfaces
{
  public interface IIsoBuilderXZ<out T> : IIsoBuilder<T>
  {
    T X(double x);

    T Z(double z);
    
    T G00_XZ(IPoint point);

    T G00_ZX(IPoint point);

    T G01_XZ(IPoint point);

    T G01_ZX(IPoint point);

    T G01_XZ(ContourLine line);

    /// <summary>
    /// If relative is omitted, it is false.
    /// </summary>
    T G02_ZX(ContourArc arc, bool relative = false);

    T G03_ZX(ContourArc arc, bool relative = false);

    (string x, string z) GetSpecialProgramValueStrings(ISpecialProgramPoint specialProgramPoint);
  }
}
