/*
 * Converts program data between the in-memory ProgramData types and their stored ProgramDataData
 * counterparts, in both directions. The constructor fills two ordered lists of factory delegates,
 * one per direction. ToProgramData and ToProgramDataData bind the input to each factory in turn
 * and call Create on the first TypeMapping whose CanMap reports true. Each Create helper copies
 * scalar fields directly, sends graphs through the displayable-graph mapper, and sends curves,
 * tool points and perspectives through the basic-objects mapper. Both mappers are injected once,
 * and nothing in the class changes the lists after construction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.Annotations;
using Nortabex.EnumerableExtensions;
using Nortabex.Geometry.Common;
using Nortabex.EvdaRix.Common.Programs;
using Nortabex.EvdaRix.Persistence.Common;
using Nortabex.EvdaRix.Persistence.Common.Data;
using Nortabex.Persistence.ImageSerialization;
using Nortabex.ProgramGeneration.Animation;
using Nortabex.Visualization.Common;
using Nortabex.Visualization.Common.Animation;

namespace Nortabex.Persistence.DataTransfer.Mappings
{
    [ExcludedFromCodeAnalysis]
    public class ProgramDataMapper: IProgramDataMapper
    {
        /// <summary>
        /// The lambdas in both lists call the private Create helpers on this instance. Those
        /// helpers read the two mapper properties only when a mapping's Create runs, after
        /// construction has finished.
        /// </summary>
        public ProgramDataMapper(IBasicObjectsMapper basicObjectsMapper, IDisplayableGraphMapper displayableGraphMapper)
        {
            BasicObjectsMapper = basicObjectsMapper;
            DisplayableGraphMapper = displayableGraphMapper;
            // This list handles loading. Each entry is a factory rather than a ready mapping,
            // because the TypeMapping has to wrap the specific object passed to ToProgramData.
            // Every predicate is an is test, so a null input satisfies none of them.
            ProgramDataMappings = new List<Func<ProgramDataData, ITypeMapping<ProgramData>>>
            {
                x => new TypeMapping<ProgramDataData, ProgramData>(x, y => y is OutOfRoundWorkpieceProgramDataData, y => CreateOutOfRoundWorkpieceProgramData((OutOfRoundWorkpieceProgramDataData)y)),
                x => new TypeMapping<ProgramDataData, ProgramData>(x, y => y is ProfileWorkpieceProgramDataData, y => CreateProfileWorkpieceProgramData((ProfileWorkpieceProgramDataData)y)),
                x => new TypeMapping<ProgramDataData, ProgramData>(x, y => y is ProfileWheelProgramDataData, y => CreateProfileWheelProgramData((ProfileWheelProgramDataData)y)),
                x => new TypeMapping<ProgramDataData, ProgramData>(x, y => y is ProfileWheelDoubleDresserProgramDataData, y => CreateProfileWheelDoubleDresserProgramData((ProfileWheelDoubleDresserProgramDataData)y)),
                x => new TypeMapping<ProgramDataData, ProgramData>(x, y => y is ProfileWheelRoughingProgramDataData, y => CreateProfileWheelRoughingProgramData((ProfileWheelRoughingProgramDataData)y))
            };

            // This list handles saving and has one more entry than the loading list. The last
            // entry matches a null ProgramData and writes an EmptyProgramDataData with empty name
            // and code strings and fixed perspective values. An is test is false for null, so no
            // earlier entry can take a null input ahead of it.
            ProgramDataDataMappings = new List<Func<ProgramData, ITypeMapping<ProgramDataData>>>
            {
                x => new TypeMapping<ProgramData, ProgramDataData>(x, y => y is OutOfRoundWorkpieceProgramData, y => CreateOutOfRoundWorkpieceProgramDataData((OutOfRoundWorkpieceProgramData)y)),
                x => new TypeMapping<ProgramData, ProgramDataData>(x, y => y is ProfileWorkpieceProgramData, y => CreateProfileWorkpieceProgramDataData((ProfileWorkpieceProgramData)y)),
                x => new TypeMapping<ProgramData, ProgramDataData>(x, y => y is ProfileWheelProgramData, y => CreateProfileWheelProgramDataData((ProfileWheelProgramData)y)),
                x => new TypeMapping<ProgramData, ProgramDataData>(x, y => y is ProfileWheelDoubleDresserProgramData, y => CreateProfileWheelDoubleDresserProgramDataData((ProfileWheelDoubleDresserProgramData)y)),
                x => new TypeMapping<ProgramData, ProgramDataData>(x, y => y is ProfileWheelRoughingProgramData, y => CreateProfileWheelRoughingProgramDataData((ProfileWheelRoughingProgramData)y)),
                x => new TypeMapping<ProgramData, ProgramDataData>(x, y => y == null, y => new EmptyProgramDataData(string.Empty, string.Empty, new SpatialDiagramPerspectiveData(true, 1, 1, "0;0;1", "0;0;0")))
            };
        }

        /// <summary>
        /// Converts curves, tool TCP points (to and from a string) and spatial diagram perspectives
        /// in both directions.
        /// </summary>
        private IBasicObjectsMapper BasicObjectsMapper { get; }

        /// <summary>
        /// Converts every marker, 2D, 3D, NC, contour and raw graph in both directions.
        /// </summary>
        private IDisplayableGraphMapper DisplayableGraphMapper { get; }

        /// <summary>
        /// This list is ordered, and the first entry that accepts the input is used, both here and
        /// in the list below.
        /// </summary>
        private List<Func<ProgramDataData, ITypeMapping<ProgramData>>> ProgramDataMappings { get; }
        private List<Func<ProgramData, ITypeMapping<ProgramDataData>>> ProgramDataDataMappings { get; }

        /// <summary>
        /// Select is lazy, so factories run one at a time and First stops at the first mapping
        /// whose CanMap is true; later factories are never invoked. If no entry accepts the input,
        /// First throws InvalidOperationException. For example, a
        /// ProfileWheelRoughingProgramDataData fails the first four is tests and is created by the
        /// fifth entry. If one listed type derived from a type listed earlier, the earlier entry
        /// would capture it, so a more specific type must sit above its base.
        /// </summary>
        public ProgramData ToProgramData(ProgramDataData data)
        {
            return ProgramDataMappings.Select(x => x(data)).First(x => x.CanMap()).Create();
        }

        /// <summary>
        /// This is the same lookup over the saving list. Here the final entry's predicate accepts a
        /// null ProgramData, so it yields an empty record rather than reaching First's exception.
        /// </summary>
        public ProgramDataData ToProgramDataData(ProgramData data)
        {
            return ProgramDataDataMappings.Select(x => x(data)).First(x => x.CanMap()).Create();
        }

        /// <summary>
        /// Copies the flags, feed type, speed, diameter and NC text unchanged, converts the six
        /// graphs one by one, and maps all three curve lists of ProgramCurveData. Profile curves
        /// keep every converted element. The TCP and NC track lists go through OfType, which drops
        /// any converted curve that is not TrackCurveData or NumericalControlCurveData
        /// respectively, including nulls. A saved track can therefore be shorter than the in-memory
        /// one.
        /// </summary>
        private OutOfRoundWorkpieceProgramDataData CreateOutOfRoundWorkpieceProgramDataData(OutOfRoundWorkpieceProgramData data)
        {
            return new OutOfRoundWorkpieceProgramDataData(
                data.IsExternal,
                data.IsBehindCenter,
                data.IsRotationDirectionCcw,
                data.FeedType,
                data.RotationsPerMinute,
                data.WheelDiameter,
                data.ProgramName,
                data.NcCode,
                data.NcCodeComment,
                DisplayableGraphMapper.ToDisplayableGraphData(data.Wheel2D),
                DisplayableGraphMapper.ToDisplayableGraphData(data.Wheel3D),
                DisplayableGraphMapper.ToDisplayableGraphData(data.Workpiece2D),
                DisplayableGraphMapper.ToDisplayableGraphData(data.Workpiece3D),
                DisplayableGraphMapper.ToDisplayableGraphData(data.WorkpieceSketch),
                DisplayableGraphMapper.ToDisplayableGraphData(data.NcGraph),
                data.ProgramCurveData.Profile.Select(x => BasicObjectsMapper.ToCurveData(x)).ToList(),
                data.ProgramCurveData.TcpTrack.Select(x => BasicObjectsMapper.ToCurveData(x)).OfType<TrackCurveData>().ToList(),
                BasicObjectsMapper.ToSpatialDiagramPerspectiveData(data.SpatialDiagramPerspective),
                data.ProgramCurveData.NcTrack.Select(x => BasicObjectsMapper.ToCurveData(x)).OfType<NumericalControlCurveData>().ToList());
        }

        /// <summary>
        /// The tool TCP point is written as a string and read back with ToPoint on load. Only the
        /// TCP and NC tracks of ProgramCurveData are saved for this type; its Profile list is not
        /// written, and loading rebuilds ProgramCurveData with a null profile.
        /// </summary>
        private ProfileWorkpieceProgramDataData CreateProfileWorkpieceProgramDataData(ProfileWorkpieceProgramData data)
        {
            return new ProfileWorkpieceProgramDataData(
                BasicObjectsMapper.ToString(data.ToolTcp),
                DisplayableGraphMapper.ToDisplayableGraphData(data.Marker),
                DisplayableGraphMapper.ToDisplayableGraphData(data.Wheel2D),
                DisplayableGraphMapper.ToDisplayableGraphData(data.Wheel3D),
                DisplayableGraphMapper.ToDisplayableGraphData(data.Workpiece2D),
                DisplayableGraphMapper.ToDisplayableGraphData(data.Workpiece3D),
                DisplayableGraphMapper.ToDisplayableGraphData(data.NcGraph),
                BasicObjectsMapper.ToSpatialDiagramPerspectiveData(data.SpatialDiagramPerspective),
                data.ContourGraphs.Select(x => DisplayableGraphMapper.ToDisplayableGraphData(x)).ToList(),
                data.ProgramName,
                data.NcCode,
                data.NcCodeComment,
                data.ProgramCurveData.TcpTrack.Select(x => BasicObjectsMapper.ToCurveData(x)).OfType<TrackCurveData>().ToList(),
                data.ProgramCurveData.NcTrack.Select(x => BasicObjectsMapper.ToCurveData(x)).OfType<NumericalControlCurveData>().ToList());
        }
        
        /// <summary>
        /// Reads the marker, dresser, wheel and NC graphs out of the nested DisplayableCollection
        /// and flattens each dresser and wheel Graph2D/Graph3D pair into separate arguments.
        /// CreateProfileWheelProgramData regroups them into DisplayableGraphPair objects. Contour
        /// graphs are taken from the program's own ContourGraphs property, not from the collection.
        /// </summary>
        private ProfileWheelProgramDataData CreateProfileWheelProgramDataData(ProfileWheelProgramData data)
        {
            return new ProfileWheelProgramDataData(
                BasicObjectsMapper.ToString(data.ToolTcp),
                DisplayableGraphMapper.ToDisplayableGraphData(data.DisplayableCollection.Marker),
                DisplayableGraphMapper.ToDisplayableGraphData(data.DisplayableCollection.Dresser.Graph2D),
                DisplayableGraphMapper.ToDisplayableGraphData(data.DisplayableCollection.Dresser.Graph3D),
                DisplayableGraphMapper.ToDisplayableGraphData(data.DisplayableCollection.Wheel.Graph2D),
                DisplayableGraphMapper.ToDisplayableGraphData(data.DisplayableCollection.Wheel.Graph3D),
                DisplayableGraphMapper.ToDisplayableGraphData(data.DisplayableCollection.NcGraph),
                BasicObjectsMapper.ToSpatialDiagramPerspectiveData(data.SpatialDiagramPerspective),
                data.ContourGraphs.Select(x => DisplayableGraphMapper.ToDisplayableGraphData(x)).ToList(),
                data.ProgramName,
                data.NcCode,
                data.NcCodeComment,
                data.ProgramCurveData.TcpTrack.Select(x => BasicObjectsMapper.ToCurveData(x)).OfType<TrackCurveData>().ToList(),
                data.ProgramCurveData.NcTrack.Select(x => BasicObjectsMapper.ToCurveData(x)).OfType<NumericalControlCurveData>().ToList());
        }
        
        /// <summary>
        /// Flattens a collection that holds two dressers, each with its own marker and 2D/3D pair,
        /// plus the wheel pair and the NC graph. Unlike the single-dresser case, contour graphs
        /// come from DisplayableCollection.ContourGraphs. The program name and NC text come early
        /// in this argument list, not after the graphs as in the other profile types.
        /// </summary>
        private ProfileWheelDoubleDresserProgramDataData CreateProfileWheelDoubleDresserProgramDataData(ProfileWheelDoubleDresserProgramData data)
        {
            return new ProfileWheelDoubleDresserProgramDataData(
                BasicObjectsMapper.ToString(data.ToolTcp),
                data.ProgramName,
                data.NcCode,
                data.NcCodeComment,
                DisplayableGraphMapper.ToDisplayableGraphData(data.DisplayableCollection.MasterDresserMarker),
                DisplayableGraphMapper.ToDisplayableGraphData(data.DisplayableCollection.MasterDresser.Graph2D),
                DisplayableGraphMapper.ToDisplayableGraphData(data.DisplayableCollection.MasterDresser.Graph3D),
                DisplayableGraphMapper.ToDisplayableGraphData(data.DisplayableCollection.SlaveDresserMarker),
                DisplayableGraphMapper.ToDisplayableGraphData(data.DisplayableCollection.SlaveDresser.Graph2D),
                DisplayableGraphMapper.ToDisplayableGraphData(data.DisplayableCollection.SlaveDresser.Graph3D),
                DisplayableGraphMapper.ToDisplayableGraphData(data.DisplayableCollection.Wheel.Graph2D),
                DisplayableGraphMapper.ToDisplayableGraphData(data.DisplayableCollection.Wheel.Graph3D),
                DisplayableGraphMapper.ToDisplayableGraphData(data.DisplayableCollection.NcGraph),
                BasicObjectsMapper.ToSpatialDiagramPerspectiveData(data.SpatialDiagramPerspective),
                data.DisplayableCollection.ContourGraphs.Select(x => DisplayableGraphMapper.ToDisplayableGraphData(x)).ToList(),
                data.ProgramCurveData.TcpTrack.Select(x => BasicObjectsMapper.ToCurveData(x)).OfType<TrackCurveData>().ToList(),
                data.ProgramCurveData.NcTrack.Select(x => BasicObjectsMapper.ToCurveData(x)).OfType<NumericalControlCurveData>().ToList());
        }
        
        /// <summary>
        /// Roughing programs keep their dresser and wheel graphs as plain properties rather than in
        /// a collection. They also carry two raw graph lists, Raw2D and Raw3D, which are converted
        /// element by element in their existing order.
        /// </summary>
        private ProfileWheelRoughingProgramDataData CreateProfileWheelRoughingProgramDataData(ProfileWheelRoughingProgramData data)
        {
            return new ProfileWheelRoughingProgramDataData(
                BasicObjectsMapper.ToString(data.ToolTcp),
                DisplayableGraphMapper.ToDisplayableGraphData(data.Marker),
                DisplayableGraphMapper.ToDisplayableGraphData(data.Dresser2D),
                DisplayableGraphMapper.ToDisplayableGraphData(data.Dresser3D),
                DisplayableGraphMapper.ToDisplayableGraphData(data.Wheel2D),
                DisplayableGraphMapper.ToDisplayableGraphData(data.Wheel3D),
                DisplayableGraphMapper.ToDisplayableGraphData(data.NcGraph),
                BasicObjectsMapper.ToSpatialDiagramPerspectiveData(data.SpatialDiagramPerspective),
                data.Raw2D.Select(x => DisplayableGraphMapper.ToDisplayableGraphData(x)).ToList(),
                data.Raw3D.Select(x => DisplayableGraphMapper.ToDisplayableGraphData(x)).ToList(),
                data.ProgramName,
                data.NcCode,
                data.NcCodeComment,
                data.ProgramCurveData.TcpTrack.Select(x => BasicObjectsMapper.ToCurveData(x)).OfType<TrackCurveData>().ToList(),
                data.ProgramCurveData.NcTrack.Select(x => BasicObjectsMapper.ToCurveData(x)).OfType<NumericalControlCurveData>().ToList());
        }

        /// <summary>
        /// Rebuilds the workpiece program with all three curve lists. Track and NC track elements
        /// are cast after conversion. A stored curve that converts to a type other than the
        /// expected interface throws InvalidCastException and aborts the whole load, while a null
        /// result passes through the cast unchanged. The NC graph is cast to INcGraph in the same
        /// way.
        /// </summary>
        private ProgramData CreateOutOfRoundWorkpieceProgramData(OutOfRoundWorkpieceProgramDataData data)
        {
            return new OutOfRoundWorkpieceProgramData(
                data.IsExternal,
                data.IsBehindCenter,
                data.IsRotationDirectionCcw,
                data.FeedType,
                data.WheelDiameter,
                data.RotationsPerMinute,
                data.ProgramName,
                data.NcCode,
                data.NcCodeComment,
                DisplayableGraphMapper.ToDisplayableGraph(data.Wheel2DData),
                DisplayableGraphMapper.ToDisplayableGraph(data.Wheel3DData),
                DisplayableGraphMapper.ToDisplayableGraph(data.Workpiece2DData),
                DisplayableGraphMapper.ToDisplayableGraph(data.Workpiece3DData),
                DisplayableGraphMapper.ToDisplayableGraph(data.WorkpieceSketchData),
                (INcGraph)DisplayableGraphMapper.ToDisplayableGraph(data.NcGraphData),
                new ProgramCurveData(data.Profile.Select(x => BasicObjectsMapper.ToCurve(x)).ToList(), data.Track.Select(x => (ITcpTrackCurve)BasicObjectsMapper.ToCurve(x)).ToList(), data.NcTrack.Select(x => (INumericalControlCurve)BasicObjectsMapper.ToCurve(x)).ToList()),
                BasicObjectsMapper.ToSpatialDiagramPerspective(data.SpatialDiagramPerspectiveData));
        }

        /// <summary>
        /// The profile slot of ProgramCurveData is null, and a new empty ICurve list is passed as a
        /// separate argument, so neither carries stored curves after a load. Each contour graph is
        /// cast to IContourGraph, which throws on any converted graph of another type.
        /// </summary>
        private ProgramData CreateProfileWorkpieceProgramData(ProfileWorkpieceProgramDataData data)
        {
            return new ProfileWorkpieceProgramData(
                data.ProgramName,
                data.NcCode,
                data.NcCodeComment,
                BasicObjectsMapper.ToPoint(data.ToolTcp),
                DisplayableGraphMapper.ToDisplayableGraph(data.MarkerData),
                DisplayableGraphMapper.ToDisplayableGraph(data.Wheel2DData),
                DisplayableGraphMapper.ToDisplayableGraph(data.Wheel3DData),
                DisplayableGraphMapper.ToDisplayableGraph(data.Workpiece2DData),
                DisplayableGraphMapper.ToDisplayableGraph(data.Workpiece3DData),
                (INcGraph)DisplayableGraphMapper.ToDisplayableGraph(data.NcGraphData),
                data.ContourGraphsData.Select(x => (IContourGraph)DisplayableGraphMapper.ToDisplayableGraph(x)).ToList(),
                new ProgramCurveData(null, data.Track.Select(x => (ITcpTrackCurve)BasicObjectsMapper.ToCurve(x)).ToList(), data.NcTrack.Select(x => (INumericalControlCurve)BasicObjectsMapper.ToCurve(x)).ToList()),
                new List<ICurve>(),
                BasicObjectsMapper.ToSpatialDiagramPerspective(data.SpatialDiagramPerspectiveData));
        }

        /// <summary>
        /// Builds the dresser and wheel pairs first, then wraps them with the NC graph, contour
        /// graphs and marker into the animation collection. The program object takes this
        /// collection in place of separate graph arguments. The collection's argument order (NC
        /// graph, wheel, contours, dresser, marker) differs from the saving order, so match
        /// arguments by name, not by position, when editing.
        /// </summary>
        private ProgramData CreateProfileWheelProgramData(ProfileWheelProgramDataData data)
        {
            var dresser = new DisplayableGraphPair(DisplayableGraphMapper.ToDisplayableGraph(data.Dresser2DData), DisplayableGraphMapper.ToDisplayableGraph(data.Dresser3DData));
            var wheel = new DisplayableGraphPair(DisplayableGraphMapper.ToDisplayableGraph(data.Wheel2DData), DisplayableGraphMapper.ToDisplayableGraph(data.Wheel3DData));
            var displayables = new AnimationDisplayableCollectionProfileWheel(
                (INcGraph)DisplayableGraphMapper.ToDisplayableGraph(data.NcGraphData),
                wheel,
                data.ContourGraphsData.Select(x => (IContourGraph)DisplayableGraphMapper.ToDisplayableGraph(x)).ToList(),
                dresser,
                DisplayableGraphMapper.ToDisplayableGraph(data.MarkerData));

            // As with the other profile loads, the profile curve slot is null and an empty ICurve
            // list fills the separate curve argument.
            return new ProfileWheelProgramData(
                data.ProgramName,
                data.NcCode,
                data.NcCodeComment,
                BasicObjectsMapper.ToPoint(data.ToolTcp),
                displayables,
                new ProgramCurveData(null, data.Track.Select(x => (ITcpTrackCurve)BasicObjectsMapper.ToCurve(x)).ToList(), data.NcTrack.Select(x => (INumericalControlCurve)BasicObjectsMapper.ToCurve(x)).ToList()),
                new List<ICurve>(),
                BasicObjectsMapper.ToSpatialDiagramPerspective(data.SpatialDiagramPerspectiveData));
        }

        /// <summary>
        /// Follows the same pattern with three pairs: wheel, master dresser and slave dresser, plus
        /// a separate marker for each dresser. Every pair is a DisplayableGraphPair, so exchanging
        /// the master and slave data here would still compile and would swap the two dressers
        /// without any error.
        /// </summary>
        private ProgramData CreateProfileWheelDoubleDresserProgramData(ProfileWheelDoubleDresserProgramDataData data)
        {
            var wheel = new DisplayableGraphPair(DisplayableGraphMapper.ToDisplayableGraph(data.Wheel2DData), DisplayableGraphMapper.ToDisplayableGraph(data.Wheel3DData));
            var masterDresser = new DisplayableGraphPair(DisplayableGraphMapper.ToDisplayableGraph(data.MasterDresser2DData), DisplayableGraphMapper.ToDisplayableGraph(data.MasterDresser3DData));
            var slaveDresser = new DisplayableGraphPair(DisplayableGraphMapper.ToDisplayableGraph(data.SlaveDresser2DData), DisplayableGraphMapper.ToDisplayableGraph(data.SlaveDresser3DData));
            var displayables = new AnimationDisplayableCollectionProfileWheelDoubleDresser(
                (INcGraph)DisplayableGraphMapper.ToDisplayableGraph(data.NcGraphData),
                wheel,
                data.ContourGraphsData.Select(x => (IContourGraph)DisplayableGraphMapper.ToDisplayableGraph(x)).ToList(),
                masterDresser,
                slaveDresser,
                DisplayableGraphMapper.ToDisplayableGraph(data.MasterDresserMarkerData),
                DisplayableGraphMapper.ToDisplayableGraph(data.SlaveDresserMarkerData));

            return new ProfileWheelDoubleDresserProgramData(
                data.ProgramName,
                data.NcCode,
                data.NcCodeComment,
                BasicObjectsMapper.ToPoint(data.ToolTcp),
                displayables,
                new ProgramCurveData(null, data.Track.Select(x => (ITcpTrackCurve)BasicObjectsMapper.ToCurve(x)).ToList(), data.NcTrack.Select(x => (INumericalControlCurve)BasicObjectsMapper.ToCurve(x)).ToList()),
                new List<ICurve>(),
                BasicObjectsMapper.ToSpatialDiagramPerspective(data.SpatialDiagramPerspectiveData));
        }

        /// <summary>
        /// Roughing programs take their graphs directly rather than through a collection. Raw2D and
        /// Raw3D are converted with no cast, unlike the NC graph and the contour graphs of the
        /// other types. As in the other profile loads, the profile curve list is null.
        /// </summary>
        private ProgramData CreateProfileWheelRoughingProgramData(ProfileWheelRoughingProgramDataData data)
        {
            return new ProfileWheelRoughingProgramData(
                data.ProgramName,
                data.NcCode,
                data.NcCodeComment,
                BasicObjectsMapper.ToPoint(data.ToolTcp),
                DisplayableGraphMapper.ToDisplayableGraph(data.MarkerData),
                DisplayableGraphMapper.ToDisplayableGraph(data.Dresser2DData),
                DisplayableGraphMapper.ToDisplayableGraph(data.Dresser3DData),
                DisplayableGraphMapper.ToDisplayableGraph(data.Wheel2DData),
                DisplayableGraphMapper.ToDisplayableGraph(data.Wheel3DData),
                (INcGraph)DisplayableGraphMapper.ToDisplayableGraph(data.NcGraphData),
                data.Raw2D.Select(x => DisplayableGraphMapper.ToDisplayableGraph(x)).ToList(),
                data.Raw3D.Select(x => DisplayableGraphMapper.ToDisplayableGraph(x)).ToList(),
                new ProgramCurveData(null, data.Track.Select(x => (ITcpTrackCurve)BasicObjectsMapper.ToCurve(x)).ToList(), data.NcTrack.Select(x => (INumericalControlCurve)BasicObjectsMapper.ToCurve(x)).ToList()),
                BasicObjectsMapper.ToSpatialDiagramPerspective(data.SpatialDiagramPerspectiveData));
        }
    }
}
