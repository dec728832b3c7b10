using Nortabex.Geometry.Common;

namespace Nortabex.ProgramGeneration.Common.Data
{
    /// <summary>
    /// Contains the following geometrical data across domains:
    /// <para>
    /// 
    /// <see cref="IProgramCurveData.Profile"/>
    /// </para>
    /// <para>
    /// 
    /// <see cref="IProgramCurveData.TcpTrack"/>
    /// </para>
    /// <para>
    /// 
    /// <see cref="IProgramCurveData.NcTrack"/>
    /// </para>
    /// <para>
    /// 
    /// <see cref="IRoughingCurves"/>
    /// </para>
    /// <para>
    /// Furthermore contains rough planning information.
    /// </para>
    /// </summary>
    public interface IProgramCurveDataRoughing : IProgramCurveData
    {
        /// <summary>
        /// Contains the following geometrical data across domains:
        /// <para>
        /// - Initial curve
        /// </para>
        /// <para>
        /// - Target curve
        /// </para>
        /// <para>
        /// - CorrectedLastCurve
        /// </para>
        /// <para>
        /// List of remaining removal
        /// </para>
        /// <para>
        /// List of roughing segments
        /// </para>
        /// </summary>
        IRoughingCurves RoughingCurves { get; set; }
    }
}
