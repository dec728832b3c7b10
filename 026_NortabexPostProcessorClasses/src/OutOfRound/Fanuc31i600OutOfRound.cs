/*
 * Fanuc 31i-600 out-of-round variant that inherits Fanuc31i400OutOfRound unchanged; its
 * constructor only forwards arguments.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Common;
using Nortabex.PostProcessor.Classes.ProgramSettings;

namespace Nortabex.PostProcessor.Classes.OutOfRound;

public class Fanuc31i600OutOfRound : Fanuc31i400OutOfRound
{
    public Fanuc31i600OutOfRound(List<INumericalControlCurve> curves, ProgramSettingsOutOfRound programSettings,
        Iso.Fanuc.IsoBuilderFanucOutOfRound iso)
        : base(curves, programSettings, iso)
    {
    }
}
