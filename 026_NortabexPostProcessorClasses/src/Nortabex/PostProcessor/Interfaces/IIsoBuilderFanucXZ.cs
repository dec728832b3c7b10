using Nortabex.Annotations;
using Nortabex.Geometry.Common;

namespace Nortabex.PostProcessor.Interfaces
{
  /// <summary>
  /// Fanuc XZ builder; every method returns the same builder so calls chain into one block.
  /// </summary>
  [ExcludedFromCodeAnalysis]
  public interface IIsoBuilderFanucXZ : IIsoBuilderXZ<IIsoBuilderFanucXZ>
  {
    IIsoBuilderFanucXZ Header();
    
    IIsoBuilderFanucXZ Footer();

    IIsoBuilderFanucXZ ProgramName(string programName);

    //Vars...
    IIsoBuilderFanucXZ A(double value);

    /// <summary>
    /// C, E, P and Q take whole numbers while A, D, S and T take doubles.
    /// </summary>
    IIsoBuilderFanucXZ C(int nr);

    IIsoBuilderFanucXZ D(double value);

    IIsoBuilderFanucXZ E(int nr);
    
    IIsoBuilderFanucXZ P(int nr);

    IIsoBuilderFanucXZ Q(int nr);

    IIsoBuilderFanucXZ S(double value);

    IIsoBuilderFanucXZ T(double value);

    //107: Safety position 2x Diameter for G00
    IIsoBuilderFanucXZ X107x2();

    //108: Safety position Z for G00
    IIsoBuilderFanucXZ Z108();

    //109: Safety position Z + with of wheel
    IIsoBuilderFanucXZ Z108_WithWheelWidth();

    //110: Safety position Z (leftest point)
    IIsoBuilderFanucXZ Z109();

    //109: Safety position Z + with of wheel
    IIsoBuilderFanucXZ Z109_WithWheelWidth();

    //140: X=0
    IIsoBuilderFanucXZ X140x2(bool isPositive);

    //141: Parameter (distance <-> 0.1µm): Z=1mm
    IIsoBuilderFanucXZ Z141();

    //142: Parameter (distance <-> 0.1µm): Z=10mm
    IIsoBuilderFanucXZ Z142();

    /// <summary>
    /// Overloads with an offset add a shift to the fixed 1 mm and 10 mm Z parameter positions.
    /// </summary>
    IIsoBuilderFanucXZ Z141(double offset);
    IIsoBuilderFanucXZ Z142(double offset);

    //F136 = Dresser analysis
    IIsoBuilderFanucXZ F136();

    //G0 Rückzug mit dem "Schleihfmuster der Variablelen
    IIsoBuilderFanucXZ ZX(ISpecialProgramPoint specialProgramPoint);
    /// <summary>
    /// Single-axis forms of ZX; they write only the named axis of the special point.
    /// </summary>
    IIsoBuilderFanucXZ Z(ISpecialProgramPoint specialProgramPoint);
    IIsoBuilderFanucXZ X(ISpecialProgramPoint specialProgramPoint);

    //G00
    //107: Safety position 2x Diameter for G00
    IIsoBuilderFanucXZ G00_X107x2();

    //108: Safety position Z for G00
    IIsoBuilderFanucXZ G00_Z108();

    //109: Safety position Z + with of wheel
    IIsoBuilderFanucXZ G00_Z108_WithWheelWidth();

    //109: Safety position Z (leftest point)
    IIsoBuilderFanucXZ G00_Z109();

    //109: Safety position Z + with of wheel
    IIsoBuilderFanucXZ G00_Z109_WithWheelWidth();

    //140: X=0
    IIsoBuilderFanucXZ G00_X140x2(bool isPositive);

    //141: Parameter (distance <-> 0.1µm): Z=1mm
    IIsoBuilderFanucXZ G00_Z141();

    //142: Parameter (distance <-> 0.1µm): Z=10mm
    IIsoBuilderFanucXZ G00_Z142();

    IIsoBuilderFanucXZ G00_Z141(double offset);

    IIsoBuilderFanucXZ G00_Z142(double offset);

    //G0 Rückzug mit dem "Schleihfmuster der Variablelen
    IIsoBuilderFanucXZ G00_ZX(ISpecialProgramPoint specialProgramPoint);

    IIsoBuilderFanucXZ G00_Z(ISpecialProgramPoint specialProgramPoint);

    IIsoBuilderFanucXZ G00_X(ISpecialProgramPoint specialProgramPoint);

    //G52
    IIsoBuilderFanucXZ G52_X100_Z101();

    IIsoBuilderFanucXZ G52_X102_Z103();

    /// <summary>
    /// Generalises the two fixed G52 forms to any pair of variable numbers a and b.
    /// </summary>
    IIsoBuilderFanucXZ G52_XA_ZB(int a, int b);

    //Abrichtzyklen
    IIsoBuilderFanucXZ G200(int e, int c, int q, double deltaRadius, double offset, double offsetWidth);

    /// <summary>
    /// Shorter G200 form, taking a program number p in place of the radius and offset values.
    /// </summary>
    IIsoBuilderFanucXZ G200(int p, int e, int q);

    /// <summary>
    /// Called with start true to open and false to close, so calls are expected in pairs.
    /// </summary>
    IIsoBuilderFanucXZ G209_E(bool start);

    IIsoBuilderFanucXZ G216(int edgeNumber);

    IIsoBuilderFanucXZ G268(int q);

    /// <summary>
    /// G268 overloads differ by extra words: a text and two values, or an edge number and an X/Z
    /// position.
    /// </summary>
    IIsoBuilderFanucXZ G268(int q, string a, double b, double d);

    IIsoBuilderFanucXZ G268(int q, int e, double x, double z);

    //G0 mit Abrichtdatensatz
    IIsoBuilderFanucXZ G0_ZX_118(double z, double x);

    IIsoBuilderFanucXZ G0_ZX_119(double z, double x);

    /// <summary>
    /// Right and Left variants move only in Z on the corresponding side.
    /// </summary>
    IIsoBuilderFanucXZ G0_Z_145_Right(double z);

    IIsoBuilderFanucXZ G0_Z_145_Left(double z);

    IIsoBuilderFanucXZ Equal(int varId, double equalValue);

    IIsoBuilderFanucXZ Equal(int varId, string equalValue);

    /// <summary>
    /// Emits a conditional assignment: when variable varId equals equalValue, resultId is set to
    /// value.
    /// </summary>
    IIsoBuilderFanucXZ IfEqual(int varId, double equalValue, int resultId, double value);
  }
}
