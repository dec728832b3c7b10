using Nortabex.PostProcessor.Interfaces;

namespace Nortabex.PostProcessor.Classes.Iso.Heidenhain
{
    using System;
    using Annotations;
    using BLACKCAMSolution.Common.Enums;
    using Geometry.Common;
    using SpecialProgramValue;

    /// <summary>
    /// Concrete IsoBuilder for XZ axis configuration and Heidenhain programs.
    /// </summary>
    /// <seealso cref="Nortabex.PostProcessor.Classes.Iso.IsoBuilderXZ{Nortabex.PostProcessor.Interfaces.IIsoBuilderHeidenhainXZ}" />
    /// <seealso cref="Nortabex.PostProcessor.Interfaces.IIsoBuilderHeidenhainXZ" />
    [ExcludedFromCodeAnalysis]
#pragma warning disable IDE1006 // Benennungsstile
    public class IsoBuilderHeidenhainXZ : IsoBuilderXZ<IIsoBuilderHeidenhainXZ>, IIsoBuilderHeidenhainXZ
#pragma warning restore IDE1006 // Benennungsstile
    {
        /// <summary>
        /// Written by ControlUnitString with a trailing space, so consecutive tokens stay
        /// separated.
        /// </summary>
        private readonly string _controlUnitString;

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="IsoBuilderHeidenhainXZ"/> class.
        /// </summary>
        /// <param name="controlUnitString">String which identifies the Heidenhain Control Unit</param>
        /// <param name="unitInch">Value is true if inch-unit is wanted, otherwise false.</param>
        /// <param name="xFactor">Factor for X-Axis.</param>
        /// <param name="zFactor">Factor for Z-Axis.</param>
        /// <param name="converter">Converter for number-to-string conversion</param>
        public IsoBuilderHeidenhainXZ(
            string controlUnitString,
            Boolean unitInch, double xFactor, double zFactor,
            IValueConverter converter,
            SpecialProgramValueConverter specialProgramValueConverter
        )
            : base(unitInch, "*\r\n", xFactor, zFactor, converter, specialProgramValueConverter)
            => _controlUnitString = controlUnitString;

        #endregion // Constructors

        #region IIsoBuilderHeidenhainXZ implementation

        /// <summary>
        /// Gets the control unit string.
        /// </summary>
        /// <returns>Formatted string of Control unit</returns>
#pragma warning disable IDE1006 // Benennungsstile
        public IIsoBuilderHeidenhainXZ ControlUnitString => AddString(_controlUnitString + " ");
#pragma warning restore IDE1006 // Benennungsstile

        /// <summary>
        /// Adds the Start of the Program.
        /// </summary>
        /// <param name="programName">Full program name (w/o path).</param>
        /// <returns>Iso-Builder to go ahead with the program</returns>
        public virtual IIsoBuilderHeidenhainXZ Header(String programName)
            => AddString(IsoBuilderHeidenhainHelper.ProgramHeaderString(programName, UnitInch));

        /// <summary>
        /// Adds the end of the Program.
        /// </summary>
        /// <param name="programName">Full program name (w/o path).</param>
        /// <returns>Iso-Builder to go ahead with the program</returns>
        public virtual IIsoBuilderHeidenhainXZ Footer(string programName)
            => AddString(IsoBuilderHeidenhainHelper.ProgramFooterString(programName, UnitInch));

        /// <summary>
        /// Adds the M120 Function.
        /// </summary>
        /// <param name="lookAhead">Number of blocks for look ahead (between 0 and 99)</param>
        /// <returns>Iso-Builder to go ahead with the program</returns>
        public virtual IIsoBuilderHeidenhainXZ M120(int lookAhead = 99)
            => AddString(IsoBuilderHeidenhainHelper.M120String(lookAhead));

        /// <summary>
        /// Sets a 'Q'-Parameter.
        /// </summary>
        /// <param name="parameter">Parameter number</param>
        /// <returns>Iso-Builder to go ahead with the program</returns>
        public virtual IIsoBuilderHeidenhainXZ Q(int parameter)
            => AddString(IsoBuilderHeidenhainHelper.Q(parameter));

        /// <summary>
        /// Adds (parameter) after D-function
        /// </summary>
        /// <returns>Iso-Builder to go ahead with the program</returns>
        public virtual IIsoBuilderHeidenhainXZ D(Int32 parameter)
        {
            // Pads to two digits, so D(9) writes "D09 " and D(28) writes "D28 "; numbers of 100 or
            // more are written in full.
            return AddString("D" + parameter.ToString("00") + " ");
        }

        /// <summary>
        /// Adds (parameter) after ID-function
        /// </summary>
        /// <returns>Iso-Builder to go ahead with the program</returns>
        public virtual IIsoBuilderHeidenhainXZ ID(int parameter)
            => AddString("ID" + parameter + " ");

        /// <summary>
        /// Adds (parameter) after IDX-function
        /// </summary>
        /// <returns>Iso-Builder to go ahead with the program</returns>
        public virtual IIsoBuilderHeidenhainXZ IDX(int parameter)
            => AddString("IDX" + parameter + " ");

        /// <summary>
        /// Adds (nr) after NR-function
        /// </summary>
        /// <returns>Iso-Builder to go ahead with the program</returns>
        public virtual IIsoBuilderHeidenhainXZ NR(int nr)
            => AddString("NR" + nr + " ");

        /// <summary>
        /// Adds (index) after P-function
        /// </summary>
        /// <returns>Iso-Builder to go ahead with the program</returns>
        public virtual IIsoBuilderHeidenhainXZ P(int index)
            => AddString("P" + index.ToString("00") + " ");

        /// <summary>
        /// Adds a complete D09 function
        /// </summary>
        /// <param name="qParameter">Q-Parameter which has to be checked</param>
        /// <param name="equalValue">Value which has to be matched</param>
        /// <param name="label">Label to jump to in case of match</param>
        /// <returns>Iso-Builder to go ahead with the program</returns>
        public virtual IIsoBuilderHeidenhainXZ D09(int qParameter, double equalValue, int label)
            => D(09).P(1).Q(qParameter).P(2).AddString(Converter.DoubleToString(equalValue) + " ").P(3).AddString(label + " ");

        /// <summary>
        /// Adds a complete D18 function
        /// </summary>
        /// <returns>Iso-Builder to go ahead with the program</returns>
        public virtual IIsoBuilderHeidenhainXZ D18(int parameter, int id, int nr, int index)
            => D(18).Q(parameter).ID(id).NR(nr).IDX(index);

        /// <summary>
        /// Adds a complete D26 function (Open Table)
        /// </summary>
        /// <param name="tablePath">Filepath from TNC</param>
        /// <returns>Iso-Builder to go ahead with the program</returns>
        public virtual IIsoBuilderHeidenhainXZ D26(string tablePath)
            => D(26).AddString(tablePath + " ");

        /// <summary>
        /// Adds a complete D28 function (table read)
        /// </summary>
        /// <param name="parameterToStore">Parameter in which the table row value should be saved</param>
        /// <param name="parameterLineIndex">Parameter which holds the line index of the to reading table row</param>
        /// <param name="valueString">Table value to read</param>
        public virtual IIsoBuilderHeidenhainXZ D28(int parameterToStore, int parameterLineIndex, string valueString)
            => D(28).Equals(Q(parameterToStore).ToString(), Q(parameterLineIndex).ToString())
                .AddString("/\"" + valueString + "\" ");

        /// <summary>
        /// Adds the G98-function.
        /// </summary>
        /// <param name="label">Jump label</param>
        /// <returns>Iso-Builder to go ahead with the program</returns>
        public virtual IIsoBuilderHeidenhainXZ G98(int label)
            => G(98).AddString("L" + label + " ");

        /// <summary>
        /// Adds the G216-function. (only available for ITXZ and 640XZ)
        /// </summary>
        /// <param name="tool">Tool number</param>
        /// <returns>Iso-Builder to go ahead with the program</returns>
        public virtual IIsoBuilderHeidenhainXZ G216(int tool)
        {
            // Concrete subclass checks pick the Q parameter that carries the tool number, so the
            // same call writes a different parameter on each control.
            if (this is IsoBuilderHeidenhainGrindPlusITXZ)
                return G(216).AddString("~Q819=+" + tool + " ");

            // Tested after the ITXZ check; a type deriving from both branches would get the ITXZ
            // form.
            if (this is IsoBuilderHeidenhainGrindPlus640XZ)
                return G(216).AddString("~Q804=+" + tool + " ");

            // Any other control, including this base class itself, fails here instead of writing a
            // block the control cannot run.
            throw new NotImplementedException("G216 not implemented for current control unit");
        }

        /// <summary>
        /// Adds the G495-Function.
        /// Function for setting deltas for FEM monitoring
        /// Only available for ITXZ.
        /// </summary>
        /// <param name="qDeltaRadius">Q-Parameter containing radius delta value</param>
        /// <param name="qDeltaOuterEdge">Q-Parameter containing Outer Edge delta value</param>
        /// <param name="qDeltaInnerEdge">Q-Parameter containing Inner Edge delta value</param>
        /// <returns>Iso-Builder to go ahead with the program</returns>
        public virtual IIsoBuilderHeidenhainXZ G495(int qDeltaRadius, int qDeltaOuterEdge, int qDeltaInnerEdge)
            => G(495)
                .Equals(Q(680).ToString(), Q(qDeltaRadius).ToString())
                .Equals(Q(681).ToString(), Q(qDeltaOuterEdge).ToString())
                .Equals(Q(682).ToString(), Q(qDeltaInnerEdge).ToString());

        /// <summary>
        /// Adds the G0 ZX motion Function with Q1 parameter and a modified Z Coordinate
        /// This should be used for the rough profiles.
        /// </summary>
        /// <param name="z">Given Z Coordinate</param>
        /// <param name="variable">Variablename where the calculation has to be intermediate saved in.</param>
        /// <returns>Iso-Builder to go ahead with the program</returns>
        public IIsoBuilderHeidenhainXZ G0_ZX_Q1Modified_Right(double z, string variable)
            => AddString(variable + "=" + ScalableToString(z, ZFactor) + "+Q1");

        /// <summary>
        /// Adds the G0 ZX motion Function with Q1 parameter and a modified Z Coordinate
        /// This should be used for the rough profiles.
        /// </summary>
        /// <param name="z">Given Z Coordinate</param>
        /// <param name="variable">Variablename where the calculation has to be intermediate saved in.</param>
        /// <returns>Iso-Builder to go ahead with the program</returns>
        public IIsoBuilderHeidenhainXZ G0_ZX_Q1Modified_Left(double z, string variable)
            => AddString(variable + "=" + ScalableToString(z, ZFactor) + "-Q1");

        /// <summary>
        /// Adds the G0 ZX motion Function with Z as String.
        /// </summary>
        /// <param name="variable">Given variable Name</param>
        /// <param name="x">Given X Coordinate</param>
        /// <returns>Iso-Builder to go ahead with the program</returns>
        public IIsoBuilderHeidenhainXZ G0_ZX_WithVariableForZ(string variable, double x)
            => G00().AddString("Z+" + variable + " ")
                    .X(x);

        #endregion // IIsoBuilderHeidenhainXZ implementation
    }
}
