/*
 * Builds Fanuc ISO program text for an XZ machine through a fluent chain: every method appends a
 * word or expression and returns the builder, so calls read in program order. Numeric words pass
 * through the base class's scaling with the injected converter. Macro helpers write bracketed
 * expressions over numbered # variables, which the control evaluates. The G-prefixed helpers start
 * a motion or cycle and then append their address words in a fixed order.
 */
using System;
using Nortabex.Annotations;
using Nortabex.Geometry.Common;
using Nortabex.PostProcessor.Interfaces;
using Nortabex.PostProcessor.Classes.Iso.SpecialProgramValue;

namespace Nortabex.PostProcessor.Classes.Iso.Fanuc
{
	[ExcludedFromCodeAnalysis]
	public class IsoBuilderFanucXZ : IsoBuilderXZ<IIsoBuilderFanucXZ>, IIsoBuilderFanucXZ

	{
		/// <summary>
		/// Passes CR LF, the axis factors, the converter and the special value converter to the
		/// base builder.
		/// </summary>
		public IsoBuilderFanucXZ(bool unitInch, double xFactor, double zFactor, IValueConverter converter, SpecialProgramValueConverter specialProgramValueConverter) : base(unitInch, "\r\n", xFactor, zFactor, converter, specialProgramValueConverter) { }

		public virtual IIsoBuilderFanucXZ Header()
		{
			return AddString(IsoBuilderFanucHelper.ProgramHeaderString());
		}

		public virtual IIsoBuilderFanucXZ Footer()
		{
			return AddString(IsoBuilderFanucHelper.ProgramFooterString());
		}

		public virtual IIsoBuilderFanucXZ ProgramName(string programName)
		{
			// The name is written after a colon, e.g. ProgramName("100") appends ":100 ".
			return AddString(":" + programName + " ");
		}

		public virtual IIsoBuilderFanucXZ A(double value)
		{
			// Each word ends with a space separator; A, B, D, S and T values go through scalable
			// conversion, while C, E, P and Q write their integers unchanged.
			return AddString("A" + ScalableToString(value) + " "); 
		}

		public override IIsoBuilderFanucXZ B(double value) 
		{
			return AddString("B" + ScalableToString(value) + " "); 
		}

		public virtual IIsoBuilderFanucXZ C(int nr)
		{
			return AddString("C" + nr + " ");
		}

		public virtual IIsoBuilderFanucXZ D(double value) 
		{
			return AddString("D" + ScalableToString(value) + " "); 
		}

		public virtual IIsoBuilderFanucXZ E(int nr) 
		{
			return AddString("E" + nr + " "); 
		}

		public virtual IIsoBuilderFanucXZ P(int nr)
		{
			return AddString("P" + nr + " ");
		}

		public virtual IIsoBuilderFanucXZ Q(int nr)
		{
			return AddString("Q" + nr + " ");
		}

		public virtual IIsoBuilderFanucXZ S(double value)
		{
			return AddString("S" + ScalableToString(value) + " "); 
		}

		public virtual IIsoBuilderFanucXZ T(double value) 
		{
			return AddString("T" + ScalableToString(value) + " "); 
		}

		/// <summary>
		/// Emits #107 doubled inside brackets, an expression for the control to evaluate, not a
		/// number computed here.
		/// </summary>
		public IIsoBuilderFanucXZ X107x2()
		{
			return AddString("X[#107*2] ");
		}

		public IIsoBuilderFanucXZ Z108()
		{
			return AddString("Z#108 ");
		}

		public IIsoBuilderFanucXZ Z108_WithWheelWidth()
		{
			return AddString("Z[#108+#101] ");
		}

		/// <summary>
		/// The minus sign is part of the emitted text, negating #109 on the control.
		/// </summary>
		public IIsoBuilderFanucXZ Z109()
		{
			return AddString("Z-#109 ");
		}

		public IIsoBuilderFanucXZ Z109_WithWheelWidth()
		{
			return AddString("Z[-#109-#101] ");
		}

		public virtual IIsoBuilderFanucXZ X140x2(bool isPositive)
		{
			if (isPositive)
			{
				return AddString("X[#140*2] ");
			}
			else
			{
				return AddString("X[-#140*2] ");
			}
		}

		public virtual IIsoBuilderFanucXZ X140x2(double offset)
		{
			// A positive product of offset and XFactor gets an explicit plus before the formatted
			// value; zero or negative products append the formatted value directly and rely on it
			// carrying its own sign.
			if (offset * XFactor > 0)
			{
				return AddString("X[#140*2 +" + ScalableToString(offset, XFactor) + "] ");
			}
			else
			{
				return AddString("X[#140*2" + ScalableToString(offset, XFactor) + "] ");
			}
		}

		public IIsoBuilderFanucXZ Z141()
		{
			return AddString("Z#141 ");
		}

		public IIsoBuilderFanucXZ Z141(double wheelWidth)
		{
			return AddString("Z[#141+" + ScalableToString(wheelWidth) + "]");
		}

		public IIsoBuilderFanucXZ Z142()
		{
			return AddString("Z-#142 ");
		}

		public IIsoBuilderFanucXZ Z142(double wheelWidth)
		{
			return AddString("Z[-#142-" + ScalableToString(wheelWidth) + "]");
		}

		public IIsoBuilderFanucXZ F136()
		{
			return AddString("F#136 ");
		}

		public IIsoBuilderFanucXZ G00_ZX(ISpecialProgramPoint specialProgramPoint)
		{
			return G00().ZX(specialProgramPoint);
		}

		public IIsoBuilderFanucXZ G00_Z(ISpecialProgramPoint specialProgramPoint)
		{
			return G00().Z(specialProgramPoint);
		}

		public IIsoBuilderFanucXZ G00_X(ISpecialProgramPoint specialProgramPoint)
		{
			return G00().X(specialProgramPoint);
		}

		public IIsoBuilderFanucXZ G01_ZX(ISpecialProgramPoint specialProgramPoint)
		{
			return G01().ZX(specialProgramPoint);
		}

		/// <summary>
		/// Z is written before X; both are bracketed expressions from the special program value
		/// strings.
		/// </summary>
		public IIsoBuilderFanucXZ ZX(ISpecialProgramPoint specialProgramPoint)
		{
			return Z(specialProgramPoint).X(specialProgramPoint);
		}

		public IIsoBuilderFanucXZ Z(ISpecialProgramPoint point)
		{
			// Item2 of the returned pair is the Z text and Item1 the X text.
			var zValue = GetSpecialProgramValueStrings(point).Item2;
			return AddString("Z[" + zValue + "] ");
		}

		public IIsoBuilderFanucXZ X(ISpecialProgramPoint point)
		{
			var xValue = GetSpecialProgramValueStrings(point).Item1;
			return AddString("X[" + xValue + "] ");
		}

		public IIsoBuilderFanucXZ G00_X107x2()
		{
			return G00().X107x2();
		}

		public IIsoBuilderFanucXZ G00_Z108()
		{
			return G00().Z108();
		}

		public IIsoBuilderFanucXZ G00_Z108_WithWheelWidth()
		{
			return G00().Z108_WithWheelWidth();
		}

		public IIsoBuilderFanucXZ G00_Z109()
		{
			return G00().Z109();
		}

		public IIsoBuilderFanucXZ G00_Z109_WithWheelWidth()
		{
			return G00().Z109_WithWheelWidth();
		}

		public IIsoBuilderFanucXZ G00_X140x2(bool isPositive)
		{
			return G00().X140x2(isPositive);
		}

		public IIsoBuilderFanucXZ G00_Z141()
		{
			return G00().Z141();
		}

		public IIsoBuilderFanucXZ G00_Z142()
		{
			return G00().Z142();
		}

		public IIsoBuilderFanucXZ G00_Z141(double offset)
		{
			return G00().Z141(offset);
		}

		public IIsoBuilderFanucXZ G00_Z142(double offset)
		{
			return G00().Z142(offset);
		}

		public IIsoBuilderFanucXZ G52_X100_Z101()
		{
			// G52() returns text that is prefixed here, not appended on its own.
			return AddString(G52() + "X#100 Z#101 ");
		}

		public IIsoBuilderFanucXZ G52_XA_ZB(int a, int b)
		{
			return AddString(G52() + "X#" + a + " Z#" + b);
		}

		public IIsoBuilderFanucXZ G52_X102_Z103()
		{
			return AddString(G52() + "X#102 Z#103 ");
		}

		public IIsoBuilderFanucXZ G200(int e, int c, int q, double deltaRadius, double offset, double offsetWidth)
		{
			// Words follow a fixed order, E C Q R S T; deltaRadius goes to the base R word, and
			// offset and offsetWidth go to the scaled S and T words.
			return G(200).E(e).C(c).Q(q).R(deltaRadius).S(offset).T(offsetWidth);
		}

		public IIsoBuilderFanucXZ G200(int p, int e, int q)
		{
			return G(200).P(p).E(e).Q(q);
		}

		public IIsoBuilderFanucXZ G209_E(bool start)
		{
			// true writes E1 and false writes E0.
			return G(209).E(start ? 1 : 0);
		}

		public IIsoBuilderFanucXZ G216(int edgeNumber)
		{
			return G(216).E(edgeNumber);
		}

		public IIsoBuilderFanucXZ G268(int q)
		{
			return G(268).Q(q);
		}

		public IIsoBuilderFanucXZ G268(int q, string a, double b, double d)
		{
			// The A text is written verbatim and unscaled, unlike A(double).
			return G(268).Q(q).AddString("A" + a + " ").B(b).D(d);
		}

		public IIsoBuilderFanucXZ G268(int q, int e, double x, double z)
		{
			return G(268).Q(q).E(e).X(x).Z(z);
		}

		public IIsoBuilderFanucXZ G0_ZX_118(double z, double x)
		{
			// z is scaled with ZFactor and then offset by subtracting #118 on the control; the
			// _119 variant adds #119 instead.
			return G00().AddString("Z[" + ScalableToString(z, ZFactor) + "-#118] ").X(x);
		}

		public IIsoBuilderFanucXZ G0_ZX_119(double z, double x)
		{
			return G00().AddString("Z[" + ScalableToString(z, ZFactor) + "+#119] ").X(x);
		}

		/// <summary>
		/// Right subtracts #145 from the scaled z and Left adds it.
		/// </summary>
		public IIsoBuilderFanucXZ G0_Z_145_Right(double z)
		{
			return G00().AddString("Z[" + ScalableToString(z, ZFactor) + "-#145] ");
		}

		public IIsoBuilderFanucXZ G0_Z_145_Left(double z)
		{
			return G00().AddString("Z[" + ScalableToString(z, ZFactor) + "+#145] ");
		}

		public IIsoBuilderFanucXZ Equal(int varId, double equalValue)
		{
			// Uses unscaled DoubleToString, so DecimalDigits and the converter subclass fix the
			// format and NcCurveScaleFactor is not applied.
			return Equal(varId, Converter.DoubleToString(equalValue));
		}

		public IIsoBuilderFanucXZ Equal(int varId, string equalValue)
		{
			return AddString("#" + varId + " = " + equalValue + " ");
		}

		public IIsoBuilderFanucXZ IfEqual(int varId, double equalValue, int resultId, double value)
		{
			// Condition and assignment share one line: with a fixed converter at two decimals,
			// IfEqual(5, 1, 6, 2) writes "IF[#5 EQ 1.00] THEN #6 = 2.00 ".
			return AddString("IF[#" + varId + " EQ " + Converter.DoubleToString(equalValue) + "] THEN ").Equal(resultId, value);
		}
	}
}
