using Nortabex.Annotations;
using Nortabex.Geometry.Common;

namespace Nortabex.PostProcessor.Interfaces
{
  /// <summary>
  /// Heidenhain XZ builder; D, ID, IDX, NR and P write numbered words used by the D-functions
  /// below.
  /// </summary>
  [ExcludedFromCodeAnalysis]
  public interface IIsoBuilderHeidenhainXZ : IIsoBuilderXZ<IIsoBuilderHeidenhainXZ>
  {
    IIsoBuilderHeidenhainXZ Header(string programName);
    
    IIsoBuilderHeidenhainXZ Footer(string programName);

    /// <summary>
    /// Look-ahead defaults to 99 here as in the XY builder.
    /// </summary>
    IIsoBuilderHeidenhainXZ M120(int lookAhead = 99);
    
    //Q
    IIsoBuilderHeidenhainXZ Q(int parameter);

    //D
    IIsoBuilderHeidenhainXZ D(int parameter);

    //ID
    IIsoBuilderHeidenhainXZ ID(int parameter);

    //IDX
    IIsoBuilderHeidenhainXZ IDX(int parameter);

    //NR
    IIsoBuilderHeidenhainXZ NR(int nr);

    //P
    IIsoBuilderHeidenhainXZ P(int index);

    //D09
    /// <summary>
    /// D09 P01 = 0 Q109; Set conditional JUMP
    /// </summary>
    /// <param name="qParameter">Q109 = Q Parameter</param>
    /// <param name="equalValue">0 = equal Value</param>
    /// <param name="label">Life begin index</param>
    /// <returns></returns>
    IIsoBuilderHeidenhainXZ D09(int qParameter, double equalValue, int label);

    //D18
    IIsoBuilderHeidenhainXZ D18(int parameter, int id, int nr, int index);

    //D26: Tabelle aktiv
    IIsoBuilderHeidenhainXZ D26(string tablePath);

    //D28: Tabellenzeile kopieren
    IIsoBuilderHeidenhainXZ D28(int parameterToStore, int parameterLineIndex, string valueString);

    //G98: Unterprogrammverzweigung
    IIsoBuilderHeidenhainXZ G98(int label);

    //G216
    IIsoBuilderHeidenhainXZ G216(int tool);

    //G495
    IIsoBuilderHeidenhainXZ G495(int qDeltaDiameter, int qDeltaOuterEdge, int qDeltaInnerEdge);

    //G0 Rückzug mit dem "Schleihfmuster der Variablelen
    //Z = VarParameter (ex.: Q1)
    //X = Effektiver Durchmesser * Q1/2 (ex. 1 * Q1/2 = 0.5)
    IIsoBuilderHeidenhainXZ G0_ZX_Q1Modified_Right(double z, string variable);

    //Z = VarParameter (ex.: Q1)
    //X = Effektiver Durchmesser * Q1/2 (ex. 1 * Q1/2 = 0.5)
    IIsoBuilderHeidenhainXZ G0_ZX_Q1Modified_Left(double z, string variable);

    //Z = VarParameter (ex.: Q8)
    //X = Radius + Fester Offset
    IIsoBuilderHeidenhainXZ G0_ZX_WithVariableForZ(string variable, double x);
  }
}
