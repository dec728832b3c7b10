/*
 * Builds the post-processor for a requested control unit and machining kind: out-of-round,
 * workpiece profile (loop or equidistant), and profile wheel with one or two dressers, with or
 * without roughing. Each public Create method dispatches on ControlUnitType, either by a switch,
 * by a dictionary lookup, or by first splitting Heidenhain from Fanuc with IsHeidenhain and then
 * switching inside a local function. The ISO builder comes from the injected IsoBuilderFactory as
 * an interface type and is down-cast to the concrete class each post-processor constructor
 * expects, so a builder of another class ends in InvalidCastException. Profile wheel paths also
 * get a dresser helper from DresserHelperFactory, built around that same builder instance.
 * Unsupported units end in NotImplementedException from a switch or KeyNotFoundException from a
 * dictionary indexer.
 */
using Nortabex.PostProcessor.Classes.Iso.Fanuc;
using Nortabex.PostProcessor.Classes.Iso.Heidenhain;
using Nortabex.PostProcessor.Classes.OutOfRound;
using Nortabex.PostProcessor.Classes.ProfileWheel.ContourParallel.DoubleDresser;
using Nortabex.PostProcessor.Classes.ProfileWheel.ContourParallel.SingleDresser;
using Nortabex.PostProcessor.Classes.ProfileWheel.Helper;
using Nortabex.PostProcessor.Classes.ProfileWheel.Roughing.DoubleDresser;
using Nortabex.PostProcessor.Classes.ProfileWheel.Roughing.SingleDresser;
using Nortabex.PostProcessor.Classes.ProgramSettings;
using Nortabex.PostProcessor.Classes.WorkpieceProfile;
using Nortabex.PostProcessor.Interfaces;
using System.Collections.Generic;
using System;
using Nortabex.Annotations;
using Nortabex.BLACKCAMSolution.Common.Enums;
using Nortabex.BLACKCAMSolution.Common.Programs;
using Nortabex.Geometry.Common;

namespace Nortabex.PostProcessor.Classes
{
    /// <summary>
    /// Holds no state beyond the injected IsoBuilderFactory, so one call never affects another
    /// through fields of this class.
    /// </summary>
    [ExcludedFromCodeAnalysis]
    public class PostProcessorFactory : IPostProcessorFactory
    {
        /// <summary>
        /// Only stores the factory and does not check it for null, so a null factory surfaces as a
        /// NullReferenceException on the first Create call that requests a builder.
        /// </summary>
        public PostProcessorFactory(IsoBuilderFactory isoBuilderFactory)
        {
            IsoBuilderFactory = isoBuilderFactory;
        }

        private IsoBuilderFactory IsoBuilderFactory { get; }

        /// <summary>
        /// Out-of-round programs use the XY builder interfaces, unlike every other method here,
        /// which requests XZ builders.
        /// </summary>
        public IPostProcessor CreateOutOfRoundPostprocessor(ControlUnitType controlUnit, List<INumericalControlCurve> curves,
            ProgramSettingsOutOfRound programSettings, bool unitInch)
        {
            // As a local function, the builder is only requested once a matching case has been
            // chosen, so the default case throws before the factory is called at all.
            IsoBuilderHeidenhainOutOfRound GetIsoBuilderHeidenhain() => (IsoBuilderHeidenhainOutOfRound) IsoBuilderFactory.CreateOutOfRoundIsoBuilder<IIsoBuilderHeidenhainXY>(controlUnit, programSettings.NumberOfDigits, unitInch);

            IsoBuilderFanucOutOfRound GetIsoBuilderFanuc() => (IsoBuilderFanucOutOfRound) IsoBuilderFactory.CreateOutOfRoundIsoBuilder<IIsoBuilderFanucXY>(controlUnit, programSettings.NumberOfDigits, unitInch);
            // Fanuc0i18i21i has no case here, so it falls to the default and throws, although the
            // other Create methods support it.
            switch (controlUnit)
            {
                case ControlUnitType.HeidenhainGRINDplusIT_1000:
                    return new HeidenhainGrindPlusIT1000OutOfRound(curves, programSettings, GetIsoBuilderHeidenhain());
                case ControlUnitType.HeidenhainGRINDplus_H640_1:
                    return new HeidenhainGrindPlus6401OutOfRound(curves, programSettings, GetIsoBuilderHeidenhain());
                case ControlUnitType.HeidenhainGRINDplus_H640_17:
                    return new HeidenhainGrindPlus64017OutOfRound(curves, programSettings, GetIsoBuilderHeidenhain());
                case ControlUnitType.Fanuc31i_300:
                    return new Fanuc31i300OutOfRound(curves, programSettings, GetIsoBuilderFanuc());
                case ControlUnitType.Fanuc31i_400:
                    return new Fanuc31i400OutOfRound(curves, programSettings, GetIsoBuilderFanuc());
                case ControlUnitType.Fanuc31i_600:
                    return new Fanuc31i600OutOfRound(curves, programSettings, GetIsoBuilderFanuc());
                default:
                    throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Uses a dictionary to pick the family, and then a switch inside that family's local
        /// function to pick the concrete class.
        /// </summary>
        public IPostProcessor CreateWorkpieceProfileLoopPostprocessor(ControlUnitType controlUnit, List<INumericalControlCurve> curves,
            ProgramSettingsWorkpieceProfile programSettings, bool unitInch)
        {
            // Reached only for the three Heidenhain keys of the dictionary below, so its default
            // case cannot be hit through this method.
            IPostProcessor GetHeidenhain()
            {
                // Requested from CreateWorkpieceProfileLoopIsoBuilder; the equidistant method
                // builds the same post-processor classes but casts its Heidenhain builder to the
                // equidistant builder class instead.
                IsoBuilderHeidenhainWorkpieceProfileLoop GetIsoBuilderHeidenhain() => (IsoBuilderHeidenhainWorkpieceProfileLoop) IsoBuilderFactory.CreateWorkpieceProfileLoopIsoBuilder<IIsoBuilderHeidenhainXZ>(controlUnit, programSettings.NumberOfDigits, unitInch);

                switch (controlUnit)
                {
                    case ControlUnitType.HeidenhainGRINDplusIT_1000:
                        return new HeidenhainGrindPlusIT1000WorkpieceProfile(curves, programSettings, GetIsoBuilderHeidenhain());
                    case ControlUnitType.HeidenhainGRINDplus_H640_1:
                        return new HeidenhainGrindPlus6401WorkpieceProfile(curves, programSettings, GetIsoBuilderHeidenhain());
                    case ControlUnitType.HeidenhainGRINDplus_H640_17:
                        return new HeidenhainGrindPlus64017WorkpieceProfile(curves, programSettings, GetIsoBuilderHeidenhain());
                    default:
                        throw new NotImplementedException();
                }
            }

            // Reached only for the four Fanuc keys of the dictionary, so its default case cannot
            // be hit through this method.
            IPostProcessor GetFanuc()
            {
                // Loop and equidistant Fanuc builders are both cast to
                // IsoBuilderFanucWorkpieceProfile, so both factory methods must return that class
                // for Fanuc units.
                IsoBuilderFanucWorkpieceProfile GetIsoBuilderFanuc() => (IsoBuilderFanucWorkpieceProfile) IsoBuilderFactory.CreateWorkpieceProfileLoopIsoBuilder<IIsoBuilderFanucXZ>(controlUnit, programSettings.NumberOfDigits, unitInch);

                switch (controlUnit)
                {
                    case ControlUnitType.Fanuc31i_300:
                        return new Fanuc31i300WorkpieceProfile(curves, programSettings, GetIsoBuilderFanuc());
                    case ControlUnitType.Fanuc31i_400:
                        return new Fanuc31i400WorkpieceProfile(curves, programSettings, GetIsoBuilderFanuc());
                    case ControlUnitType.Fanuc31i_600:
                        return new Fanuc31i600WorkpieceProfile(curves, programSettings, GetIsoBuilderFanuc());
                    case ControlUnitType.Fanuc0i18i21i:
                        return new Fanuc0i18i21iWorkpieceProfile(curves, programSettings, GetIsoBuilderFanuc());
                    default:
                        throw new NotImplementedException();
                }
            }

            // The dictionary is built anew on each call and only maps keys to delegates; nothing
            // is constructed until Invoke. For example, Fanuc31i_400 selects GetFanuc, whose
            // switch returns a Fanuc31i400WorkpieceProfile. A unit not in the dictionary throws
            // KeyNotFoundException from the indexer, not NotImplementedException.
            return new Dictionary<ControlUnitType, Func<IPostProcessor>>
            {
                {ControlUnitType.HeidenhainGRINDplusIT_1000, GetHeidenhain},
                {ControlUnitType.HeidenhainGRINDplus_H640_1, GetHeidenhain},
                {ControlUnitType.HeidenhainGRINDplus_H640_17, GetHeidenhain},
                {ControlUnitType.Fanuc31i_300, GetFanuc},
                {ControlUnitType.Fanuc31i_400, GetFanuc},
                {ControlUnitType.Fanuc31i_600, GetFanuc},
                {ControlUnitType.Fanuc0i18i21i, GetFanuc}
            }[controlUnit].Invoke();
        }

        /// <summary>
        /// Returns the same post-processor classes as the loop variant; only the builder differs,
        /// requested from CreateWorkpieceProfileEquidistantIsoBuilder.
        /// </summary>
        public IPostProcessor CreateWorkpieceProfileEquidistantPostprocessor(ControlUnitType controlUnit, List<INumericalControlCurve> curves,
            ProgramSettingsWorkpieceProfile programSettings, bool unitInch)
        {
            // Deferred like the loop variant, so only the builder of the matching family is
            // requested.
            IsoBuilderHeidenhainWorkpieceProfileEquidistant GetIsoBuilderHeidenhain() => (IsoBuilderHeidenhainWorkpieceProfileEquidistant) IsoBuilderFactory.CreateWorkpieceProfileEquidistantIsoBuilder<IIsoBuilderHeidenhainXZ>(controlUnit, programSettings.NumberOfDigits, unitInch);

            IsoBuilderFanucWorkpieceProfile GetIsoBuilderFanuc() => (IsoBuilderFanucWorkpieceProfile) IsoBuilderFactory.CreateWorkpieceProfileEquidistantIsoBuilder<IIsoBuilderFanucXZ>(controlUnit, programSettings.NumberOfDigits, unitInch);

            // A flat switch covers both families; each case picks the builder getter of its own
            // family.
            switch (controlUnit)
            {
                case ControlUnitType.HeidenhainGRINDplusIT_1000:
                    return new HeidenhainGrindPlusIT1000WorkpieceProfile(curves, programSettings, GetIsoBuilderHeidenhain());
                case ControlUnitType.HeidenhainGRINDplus_H640_1:
                    return new HeidenhainGrindPlus6401WorkpieceProfile(curves, programSettings, GetIsoBuilderHeidenhain());
                case ControlUnitType.HeidenhainGRINDplus_H640_17:
                    return new HeidenhainGrindPlus64017WorkpieceProfile(curves, programSettings, GetIsoBuilderHeidenhain());
                case ControlUnitType.Fanuc31i_300:
                    return new Fanuc31i300WorkpieceProfile(curves, programSettings, GetIsoBuilderFanuc());
                case ControlUnitType.Fanuc31i_400:
                    return new Fanuc31i400WorkpieceProfile(curves, programSettings, GetIsoBuilderFanuc());
                case ControlUnitType.Fanuc31i_600:
                    return new Fanuc31i600WorkpieceProfile(curves, programSettings, GetIsoBuilderFanuc());
                case ControlUnitType.Fanuc0i18i21i:
                    return new Fanuc0i18i21iWorkpieceProfile(curves, programSettings, GetIsoBuilderFanuc());
                // Any unit outside the seven listed cases throws here, before any builder is
                // requested.
                default:
                    throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Builder and helper are created before the lookup and passed in as objects, so for an
        /// unsupported unit they are built (or come back as nulls) and the indexer then throws
        /// KeyNotFoundException.
        /// </summary>
        public IPostProcessor CreateProfileWheelPostprocessor(ControlUnitType controlUnit, List<INumericalControlCurve> curves,
            ProgramSettingsProfileWheel programSettings, bool unitInch)
        {
            (object isoBuilder, object dresserHelper) = GetDresserIsoBuilderAndHelper(controlUnit, programSettings, unitInch);

            // Each lambda casts the untyped builder and helper to what its constructor takes. The
            // IT_1000 entry casts to IsoBuilderHeidenhainGrindPlusITXZ, while the roughing and
            // double-dresser IT_1000 paths cast the output of the same
            // CreateProfileWheelIsoBuilder call to IsoBuilderHeidenhainGrindPlusITProfileWheel.
            return new Dictionary<ControlUnitType, Func<object, object, IPostProcessor>>
            {
                {ControlUnitType.HeidenhainGRINDplusIT_1000, (builder, helper) => new HeidenhainGrindPlusIT1000ProfileWheel(curves, programSettings, (IsoBuilderHeidenhainGrindPlusITXZ) builder, (IDresserHelper<IIsoBuilderHeidenhainXZ>) helper)},
                {ControlUnitType.HeidenhainGRINDplus_H640_1, (builder, helper) => new HeidenhainGrindPlus6401ProfileWheel(curves, programSettings, (IsoBuilderHeidenhainGrindPlus640ProfileWheel) builder, (IDresserHelper<IIsoBuilderHeidenhainXZ>) helper)},
                {ControlUnitType.HeidenhainGRINDplus_H640_17, (builder, helper) => new HeidenhainGrindPlus64017ProfileWheel(curves, programSettings, (IsoBuilderHeidenhainGrindPlus640ProfileWheel) builder, (IDresserHelper<IIsoBuilderHeidenhainXZ>) helper)},
                {ControlUnitType.Fanuc31i_300, (builder, helper) => new Fanuc31i300ProfileWheel(curves, programSettings, (IsoBuilderFanucProfileWheel) builder, (IDresserHelper<IIsoBuilderFanucXZ>) helper)},
                {ControlUnitType.Fanuc31i_400, (builder, helper) => new Fanuc31i400ProfileWheel(curves, programSettings, (IsoBuilderFanucProfileWheel) builder, (IDresserHelper<IIsoBuilderFanucXZ>) helper)},
                {ControlUnitType.Fanuc31i_600, (builder, helper) => new Fanuc31i600ProfileWheel(curves, programSettings, (IsoBuilderFanucProfileWheel) builder, (IDresserHelper<IIsoBuilderFanucXZ>) helper)},
                {ControlUnitType.Fanuc0i18i21i, (builder, helper) => new Fanuc0i18i21iProfileWheel(curves, programSettings, (IsoBuilderFanucProfileWheel) builder, (IDresserHelper<IIsoBuilderFanucXZ>) helper)}
            }[controlUnit].Invoke(isoBuilder, dresserHelper);
        }

        /// <summary>
        /// Double-dresser helpers are requested through the generic getter, so the builder and
        /// helper come back already typed for the family and only the builder needs a concrete
        /// cast.
        /// </summary>
        public IPostProcessor CreateProfileWheelDoubleDresserPostprocessor(ControlUnitType controlUnit, List<INumericalControlCurve> curves,
            ProgramSettingsProfileWheelDoubleDresser programSettings, bool unitInch)
        {
            // T is IIsoBuilderHeidenhainXZ here, matching the Heidenhain branch of
            // GetDoubleDresserIsoBuilderAndHelper, so its tuple casts hold.
            IPostProcessor CreateHeidenhain()
            {
                (IIsoBuilderXZ<IIsoBuilderHeidenhainXZ> isoBuilder, IDoubleDresserHelper<IIsoBuilderHeidenhainXZ> dresserHelper) =
                    GetDoubleDresserIsoBuilderAndHelper<IIsoBuilderHeidenhainXZ>(controlUnit, programSettings, unitInch);

                switch (controlUnit)
                {
                    case ControlUnitType.HeidenhainGRINDplusIT_1000:
                        return new HeidenhainGrindPlusIT1000ProfileWheelDoubleDresser(curves, programSettings, (IsoBuilderHeidenhainGrindPlusITProfileWheel) isoBuilder, dresserHelper);
                    case ControlUnitType.HeidenhainGRINDplus_H640_1:
                        return new HeidenhainGrindPlus6401ProfileWheelDoubleDresser(curves, programSettings, (IsoBuilderHeidenhainGrindPlus640ProfileWheel) isoBuilder, dresserHelper);
                    case ControlUnitType.HeidenhainGRINDplus_H640_17:
                        return new HeidenhainGrindPlus64017ProfileWheelDoubleDresser(curves, programSettings, (IsoBuilderHeidenhainGrindPlus640ProfileWheel) isoBuilder, dresserHelper);
                    default:
                        throw new NotImplementedException();
                }
            }

            // Also reached for any unit that is not Heidenhain; for units outside the Fanuc cases
            // the getter returns two nulls and the switch default then throws
            // NotImplementedException.
            IPostProcessor CreateFanuc()
            {
                (IIsoBuilderXZ<IIsoBuilderFanucXZ> isoBuilder, IDoubleDresserHelper<IIsoBuilderFanucXZ> dresserHelper) =
                    GetDoubleDresserIsoBuilderAndHelper<IIsoBuilderFanucXZ>(controlUnit, programSettings, unitInch);

                switch (controlUnit)
                {
                    case ControlUnitType.Fanuc31i_300:
                        return new Fanuc31i300ProfileWheelDoubleDresser(curves, programSettings, (IsoBuilderFanucProfileWheel) isoBuilder, dresserHelper);
                    case ControlUnitType.Fanuc31i_400:
                        return new Fanuc31i400ProfileWheelDoubleDresser(curves, programSettings, (IsoBuilderFanucProfileWheel) isoBuilder, dresserHelper);
                    case ControlUnitType.Fanuc31i_600:
                        return new Fanuc31i600ProfileWheelDoubleDresser(curves, programSettings, (IsoBuilderFanucProfileWheel) isoBuilder, dresserHelper);
                    case ControlUnitType.Fanuc0i18i21i:
                        // This model alone needs the concrete DoubleDresserHelperFanuc0i18i21i, so
                        // DresserHelperFactory must return that class for Fanuc0i18i21i, or the
                        // cast throws.
                        return new Fanuc0i18i21iProfileWheelDoubleDresser(curves, programSettings, (IsoBuilderFanucProfileWheel) isoBuilder,
                            (DoubleDresserHelperFanuc0i18i21i) dresserHelper);
                    default:
                        throw new NotImplementedException();
                }
            }

            // The family test picks which local function runs, and with it the type argument
            // passed to the generic getter.
            return controlUnit.IsHeidenhain() ? CreateHeidenhain() : CreateFanuc();
        }

        /// <summary>
        /// Single-dresser roughing reuses the untyped getter, and each case casts both the builder
        /// and the helper to its family.
        /// </summary>
        public IPostProcessor CreateProfileWheelRoughingPostprocessor(ControlUnitType controlUnit, List<INumericalControlCurve> curves,
            ProgramSettingsProfileWheelRoughing programSettings, bool unitInch)
        {
            // The builder and helper are created before the switch, so an unsupported Heidenhain
            // unit still reaches the factories before the default case throws.
            IPostProcessor CreateHeidenhain()
            {
                (object isoBuilder, object dresserHelper) = GetDresserIsoBuilderAndHelper(controlUnit, programSettings, unitInch);

                switch (controlUnit)
                {
                    case ControlUnitType.HeidenhainGRINDplusIT_1000:
                        return new HeidenhainGrindPlusIT1000ProfileWheelRoughing(curves, programSettings, (IsoBuilderHeidenhainGrindPlusITProfileWheel) isoBuilder,
                            (IDresserHelper<IIsoBuilderHeidenhainXZ>) dresserHelper);
                    case ControlUnitType.HeidenhainGRINDplus_H640_1:
                        return new HeidenhainGrindPlus6401ProfileWheelRoughing(curves, programSettings, (IsoBuilderHeidenhainGrindPlus640ProfileWheel) isoBuilder, (IDresserHelper<IIsoBuilderHeidenhainXZ>) dresserHelper);
                    case ControlUnitType.HeidenhainGRINDplus_H640_17:
                        return new HeidenhainGrindPlus64017ProfileWheelRoughing(curves, programSettings, (IsoBuilderHeidenhainGrindPlus640ProfileWheel) isoBuilder, (IDresserHelper<IIsoBuilderHeidenhainXZ>) dresserHelper);
                    default:
                        throw new NotImplementedException();
                }
            }

            // Any non-Heidenhain unit lands here; if it is not Fanuc either, the getter returns
            // two nulls and the switch default throws.
            IPostProcessor CreateFanuc()
            {
                (object isoBuilder, object dresserHelper) = GetDresserIsoBuilderAndHelper(controlUnit, programSettings, unitInch);

                switch (controlUnit)
                {
                    case ControlUnitType.Fanuc31i_300:
                        return new Fanuc31i300ProfileWheelRoughing(curves, programSettings, (IsoBuilderFanucProfileWheel) isoBuilder, (IDresserHelper<IIsoBuilderFanucXZ>) dresserHelper);
                    case ControlUnitType.Fanuc31i_400:
                        return new Fanuc31i400ProfileWheelRoughing(curves, programSettings, (IsoBuilderFanucProfileWheel) isoBuilder, (IDresserHelper<IIsoBuilderFanucXZ>) dresserHelper);
                    case ControlUnitType.Fanuc31i_600:
                        return new Fanuc31i600ProfileWheelRoughing(curves, programSettings, (IsoBuilderFanucProfileWheel) isoBuilder, (IDresserHelper<IIsoBuilderFanucXZ>) dresserHelper);
                    case ControlUnitType.Fanuc0i18i21i:
                        return new Fanuc0i18i21iProfileWheelRoughing(curves, programSettings, (IsoBuilderFanucProfileWheel) isoBuilder, (IDresserHelper<IIsoBuilderFanucXZ>) dresserHelper);
                    default:
                        throw new NotImplementedException();
                }
            }

            // Same family split as the double-dresser method.
            return controlUnit.IsHeidenhain() ? CreateHeidenhain() : CreateFanuc();
        }

        /// <summary>
        /// Combines the typed double-dresser getter with roughing post-processors.
        /// </summary>
        public IPostProcessor CreateProfileWheelDoubleDresserRoughingPostprocessor(ControlUnitType controlUnit, List<INumericalControlCurve> curves,
            ProgramSettingsProfileWheelRoughingDoubleDresser programSettings, bool unitInch)
        {
            // T is the Heidenhain XZ interface, matching the Heidenhain branch of the generic
            // getter.
            IPostProcessor CreateHeidenhain()
            {
                (IIsoBuilderXZ<IIsoBuilderHeidenhainXZ> isoBuilder, IDoubleDresserHelper<IIsoBuilderHeidenhainXZ> dresserHelper) =
                    GetDoubleDresserIsoBuilderAndHelper<IIsoBuilderHeidenhainXZ>(controlUnit, programSettings, unitInch);

                switch (controlUnit)
                {
                    case ControlUnitType.HeidenhainGRINDplusIT_1000:
                        return new HeidenhainGrindPlusIT1000ProfileWheelDoubleDresserRoughing(curves, programSettings, (IsoBuilderHeidenhainGrindPlusITProfileWheel) isoBuilder, dresserHelper);
                    case ControlUnitType.HeidenhainGRINDplus_H640_1:
                        return new HeidenhainGrindPlus6401ProfileWheelDoubleDresserRoughing(curves, programSettings, (IsoBuilderHeidenhainGrindPlus640ProfileWheel) isoBuilder, dresserHelper);
                    case ControlUnitType.HeidenhainGRINDplus_H640_17:
                        return new HeidenhainGrindPlus64017ProfileWheelDoubleDresserRoughing(curves, programSettings, (IsoBuilderHeidenhainGrindPlus640ProfileWheel) isoBuilder, dresserHelper);
                    default:
                        throw new NotImplementedException();
                }
            }

            // T is the Fanuc XZ interface, matching the Fanuc branch of the generic getter.
            IPostProcessor CreateFanuc()
            {
                (IIsoBuilderXZ<IIsoBuilderFanucXZ> isoBuilder, IDoubleDresserHelper<IIsoBuilderFanucXZ> dresserHelper) =
                    GetDoubleDresserIsoBuilderAndHelper<IIsoBuilderFanucXZ>(controlUnit, programSettings, unitInch);

                switch (controlUnit)
                {
                    case ControlUnitType.Fanuc31i_300:
                        // These constructors take settings, builder, curves, helper in that order,
                        // and the builder is cast only to the IIsoBuilderFanucXZ interface, not to
                        // a concrete class.
                        return new Fanuc31i300ProfileWheelDoubleDresserRoughing(programSettings, (IIsoBuilderFanucXZ) isoBuilder, curves, dresserHelper);
                    case ControlUnitType.Fanuc31i_400:
                        return new Fanuc31i400ProfileWheelDoubleDresserRoughing(programSettings, (IIsoBuilderFanucXZ) isoBuilder, curves, dresserHelper);
                    case ControlUnitType.Fanuc31i_600:
                        return new Fanuc31i600ProfileWheelDoubleDresserRoughing(programSettings, (IIsoBuilderFanucXZ) isoBuilder, curves, dresserHelper);
                    case ControlUnitType.Fanuc0i18i21i:
                        // As with the non-roughing double-dresser method, Fanuc0i18i21i needs the
                        // concrete DoubleDresserHelperFanuc0i18i21i.
                        return new Fanuc0i18i21iProfileWheelDoubleDresserRoughing(programSettings, (IIsoBuilderFanucXZ) isoBuilder, curves, (DoubleDresserHelperFanuc0i18i21i) dresserHelper);
                    default:
                        throw new NotImplementedException();
                }
            }

            return controlUnit.IsHeidenhain() ? CreateHeidenhain() : CreateFanuc();
        }

        /// <summary>
        /// The caller chooses T to match the unit's family. The tuple casts to the T-typed
        /// interfaces succeed only if the returned objects also implement them, which the callers
        /// ensure by choosing T after IsHeidenhain.
        /// </summary>
        private (IIsoBuilderXZ<T>, IDoubleDresserHelper<T>) GetDoubleDresserIsoBuilderAndHelper<T>(ControlUnitType controlUnit, ProgramSettingsProfileWheelBase programSettings, bool unitInch)
            where T : IIsoBuilderXZ<T>
        {
            // Unlike GetDresserIsoBuilderAndHelper, the family is decided by listing units
            // explicitly rather than by IsHeidenhain and IsFanuc.
            switch (controlUnit)
            {
                case ControlUnitType.HeidenhainGRINDplusIT_1000:
                case ControlUnitType.HeidenhainGRINDplus_H640_1:
                case ControlUnitType.HeidenhainGRINDplus_H640_17:
                {
                    // The builder is built first because the helper is created around it, so the
                    // helper and the post-processor receive the same builder instance.
                    IIsoBuilderXZ<IIsoBuilderHeidenhainXZ> isoBuilder = IsoBuilderFactory.CreateProfileWheelIsoBuilder<IIsoBuilderHeidenhainXZ>(controlUnit, programSettings.NumberOfDigits, unitInch);
                    IDoubleDresserHelper<IIsoBuilderHeidenhainXZ> doubleDresserHelper = DresserHelperFactory.CreateDoubleDresserHelper(controlUnit, programSettings, isoBuilder);
                    return ((IIsoBuilderXZ<T>) isoBuilder, (IDoubleDresserHelper<T>) doubleDresserHelper);
                }
                // Fanuc0i18i21i shares this branch; its helper's concrete class is only enforced
                // later, by the caller's cast.
                case ControlUnitType.Fanuc31i_300:
                case ControlUnitType.Fanuc0i18i21i:
                case ControlUnitType.Fanuc31i_400:
                case ControlUnitType.Fanuc31i_600:
                {
                    // The builder is created before the helper, which is built around this same
                    // instance.
                    IIsoBuilderXZ<IIsoBuilderFanucXZ> isoBuilder = IsoBuilderFactory.CreateProfileWheelIsoBuilder<IIsoBuilderFanucXZ>(controlUnit, programSettings.NumberOfDigits, unitInch);
                    IDoubleDresserHelper<IIsoBuilderFanucXZ> doubleDresserHelper = DresserHelperFactory.CreateDoubleDresserHelper(controlUnit, programSettings, isoBuilder);
                    return ((IIsoBuilderXZ<T>) isoBuilder, (IDoubleDresserHelper<T>) doubleDresserHelper);
                }
                // Returns nulls rather than throwing, leaving the caller's switch default to
                // report the unsupported unit.
                default:
                    return (null, null);
            }
        }

        /// <summary>
        /// The single-dresser helpers are IDresserHelper&lt;T&gt; with different T per family, so
        /// both values are returned as object and every caller casts them to its own family.
        /// </summary>
        private (object, object) GetDresserIsoBuilderAndHelper(ControlUnitType controlUnit,
            ProgramSettingsProfileWheelBase programSettings, bool unitInch)
        {
            // Heidenhain is tested first, so a unit for which both IsHeidenhain and IsFanuc held
            // would take this branch.
            if (controlUnit.IsHeidenhain())
            {
                // The builder is created first and then handed to the helper, so both refer to one
                // builder.
                IIsoBuilderXZ<IIsoBuilderHeidenhainXZ> isoBuilder = IsoBuilderFactory.CreateProfileWheelIsoBuilder<IIsoBuilderHeidenhainXZ>(controlUnit, programSettings.NumberOfDigits, unitInch);
                IDresserHelper<IIsoBuilderHeidenhainXZ> dresserHelper = DresserHelperFactory.CreateDresserHelper(controlUnit, programSettings, isoBuilder);
                return (isoBuilder, dresserHelper);
            }
            else if (controlUnit.IsFanuc())
            {
                // The same order applies for the Fanuc family: builder first, then a helper built
                // around it.
                IIsoBuilderXZ<IIsoBuilderFanucXZ> isoBuilder = IsoBuilderFactory.CreateProfileWheelIsoBuilder<IIsoBuilderFanucXZ>(controlUnit, programSettings.NumberOfDigits, unitInch);
                IDresserHelper<IIsoBuilderFanucXZ> dresserHelper = DresserHelperFactory.CreateDresserHelper(controlUnit, programSettings, isoBuilder);
                return (isoBuilder, dresserHelper);
            }
            else
            {
                // Units of neither family yield two nulls; callers then fail at their dictionary
                // lookup or switch default.
                return (null, null);
            }
        }
    }
}
