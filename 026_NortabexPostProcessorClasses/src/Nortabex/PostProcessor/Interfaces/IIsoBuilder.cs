/*
 * Defines a fluent builder for ISO NC words. Every word method returns T so calls can be chained.
 * The text is read with ToString and cleared with ResetString, and line numbering has its own
 * counter and reset.
 */
using Nortabex.Annotations;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes.PropertyCurves;

namespace Nortabex.PostProcessor.Interfaces
{
  [ExcludedFromCodeAnalysis]
  public interface IIsoBuilder<out T>
  {
    IValueConverter Converter { get; }

    bool UnitInch { get; }

    string ToString();

    void ResetString();

    T AddString(string str);

    T X(double value, double scaleFactor);

    T Y(double value, double scaleFactor);

    T Z(double value, double scaleFactor);
    
    T B(double value);

    T R(double value);

    T I(double value, double scaleFactor = 1d);

    T J(double value, double scaleFactor = 1d);

    T LineNumber();

    int CurrentLineNumber { get; }

    void ResetLineNumber(int startValue = 1);

    string LineFeed();

    T F(double feed);

    T Tool(int toolId);

    T Equals(string first, string second);

    T G(int nr);

    T G00();
    T G01();
    T G02();
    T G03();
    
    T G40();
    T G41();
    T G42();
    T G52();
    T G90();
    T G91();

    T G209();

    T M(int nr);

    T M99();

    T M128();

    T M129();

    T M144();

    T M145();
  }
}
