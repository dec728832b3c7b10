/*
 * Holds the shared state of the Heidenhain GrindPlus profile-wheel post processors: the curves,
 * settings, ISO builder and dresser helper handed in at construction. Curves has a protected
 * setter so a subclass can swap in a working copy of the list.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Common;
using Nortabex.PostProcessor.Classes.ProgramSettings;
using Nortabex.PostProcessor.Interfaces;

namespace Nortabex.PostProcessor.Classes.ProfileWheel.ContourParallel.SingleDresser;

public abstract class HeidenhainGrindPlusProfileWheelBase : PostProcessor
{
    protected HeidenhainGrindPlusProfileWheelBase(List<INumericalControlCurve> curves,
        ProgramSettingsProfileWheelBase settings, IIsoBuilderHeidenhainXZ isoBuilder,
        IDresserHelper<IIsoBuilderHeidenhainXZ> dresserHelper)
    {
        Curves = curves;
        IsoBuilder = isoBuilder;
        Settings = settings;
        DresserHelper = dresserHelper;
    }

    protected IIsoBuilderHeidenhainXZ IsoBuilder { get; }

    protected List<INumericalControlCurve> Curves { get; set; }

    protected ProgramSettingsProfileWheelBase Settings { get; }

    protected IDresserHelper<IIsoBuilderHeidenhainXZ> DresserHelper { get; }

    protected double LastFeed { get; set; }

    /// <summary>
    /// Two below the builder's current line counter, e.g. a counter of 25 gives 23.
    /// </summary>
    protected int GetNcLineIndex()
        => IsoBuilder.CurrentLineNumber - 2;
}
