/*
 * Converts program data in both directions between the program objects used for generation and
 * animation and their flat data-transfer records. The constructor builds two ordered lists of
 * factories, one for each direction. Each factory wraps an input in a TypeMapping that holds a
 * type test and a creator; ToProgramData or ToProgramDataData takes the first mapping whose CanMap
 * is true and calls Create on it. The creators flatten or rebuild each object: graphs go through
 * the two displayable-graph mappers, and curves, points and the spatial diagram perspective go
 * through BasicObjectsMapper. Beyond these injected mappers and the two lists, which are filled
 * once in the constructor, the mapper holds no state.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Nortabex.Annotations;
using Nortabex.BLACKCAMSolution.Persistence.Common;
using Nortabex.BLACKCAMSolution.Persistence.Common.Data;
using Nortabex.Geometry.Common;
using Nortabex.ProgramGeneration.Common;
using Nortabex.ProgramGeneration.Common.Data;
using Nortabex.ProgramGeneration.Data;
using Nortabex.Visualization.Common;
using Nortabex.Visualization.Common.Animation;

namespace Nortabex.BLACKCAMSolution.Persistence.DataTransfer.Mappings
{
	/// <summary>
	/// Creates <see cref="ProgramData"/> objects from <see cref="ProgramDataData"/> objects andn vice versa.
	/// </summary>
	[ExcludedFromCodeAnalysis]
	public class ProgramDataMapper : IProgramDataMapper
	{
		/// <summary>
		/// The constructor does not check the three mappers for null. A null mapper only shows up
		/// when a conversion that uses it runs, because the list lambdas call the Create methods
		/// lazily.
		/// </summary>
		public ProgramDataMapper(IBasicObjectsMapper basicObjectsMapper, IDisplayableGraphToDataMapper displayableGraphToDataMapper, IDisplayableGraphDataToGraphMapper displayableGraphDataToGraphMapper)
		{
			BasicObjectsMapper=basicObjectsMapper;
			DisplayableGraphToDataMapper=displayableGraphToDataMapper;
			DisplayableGraphDataToGraphMapper=displayableGraphDataToGraphMapper;

			// There is one factory for each stored program kind, and they are tried in list order.
			// Each test uses is, so an object also passes the entry for any type it derives from.
			// If these types share a hierarchy, the entry placed earlier wins. A null input fails
			// every test in this list.
			ProgramDataMappings=new List<Func<ProgramDataData, ITypeMapping<ProgramData>>>
			{
				x => new TypeMapping<ProgramDataData, ProgramData>(x, y => y is OutOfRoundWorkpieceProgramDataData, y => CreateOutOfRoundWorkpieceProgramData((OutOfRoundWorkpieceProgramDataData)y)),
				x => new TypeMapping<ProgramDataData, ProgramData>(x, y => y is ProfileWorkpieceProgramDataData, y => CreateProfileWorkpieceProgramData((ProfileWorkpieceProgramDataData)y)),
				x => new TypeMapping<ProgramDataData, ProgramData>(x, y => y is ProfileWheelProgramDataData, y => CreateProfileWheelProgramData((ProfileWheelProgramDataData)y)),
				x => new TypeMapping<ProgramDataData, ProgramData>(x, y => y is ProfileWheelDoubleDresserProgramDataData, y => CreateProfileWheelDoubleDresserProgramData((ProfileWheelDoubleDresserProgramDataData)y)),
				x => new TypeMapping<ProgramDataData, ProgramData>(x, y => y is ProfileWheelRoughingProgramDataData, y => CreateProfileWheelRoughingProgramData((ProfileWheelRoughingProgramDataData)y)),
				x => new TypeMapping<ProgramDataData, ProgramData>(x, y => y is ProfileWheelRoughingDoubleDresserProgramDataData, y => CreateProfileWheelRoughingDoubleDresserProgramData((ProfileWheelRoughingDoubleDresserProgramDataData)y))
			};

			// This list mirrors the one above and is used when saving. Its last test is y==null,
			// and its creator returns an EmptyProgramDataData, so a null program becomes an empty
			// record. A new program kind needs an entry here and in ProgramDataMappings, or it
			// converts in one direction only.
			ProgramDataDataMappings=new List<Func<IProgramData, ITypeMapping<ProgramDataData>>>
			{
				x => new TypeMapping<IProgramData, ProgramDataData>(x, y => y is OutOfRoundWorkpieceProgramData, y => CreateOutOfRoundWorkpieceProgramDataData((OutOfRoundWorkpieceProgramData)y)),
				x => new TypeMapping<IProgramData, ProgramDataData>(x, y => y is ProfileWorkpieceProgramData, y => CreateProfileWorkpieceProgramDataData((ProfileWorkpieceProgramData)y)),
				x => new TypeMapping<IProgramData, ProgramDataData>(x, y => y is ProfileWheelProgramData, y => CreateProfileWheelProgramDataData((ProfileWheelProgramData)y)),
				x => new TypeMapping<IProgramData, ProgramDataData>(x, y => y is ProfileWheelDoubleDresserProgramData, y => CreateProfileWheelDoubleDresserProgramDataData((ProfileWheelDoubleDresserProgramData)y)),
				x => new TypeMapping<IProgramData, ProgramDataData>(x, y => y is ProfileWheelRoughingProgramData, y => CreateProfileWheelRoughingProgramDataData((ProfileWheelRoughingProgramData)y)),
				x => new TypeMapping<IProgramData, ProgramDataData>(x, y => y is ProfileWheelRoughingDoubleDresserProgramData, y => CreateProfileWheelRoughingDoubleDresserProgramDataData((ProfileWheelRoughingDoubleDresserProgramData)y)),
				x => new TypeMapping<IProgramData, ProgramDataData>(x, y => y==null, y=> new EmptyProgramDataData())
			};
		}

		/// <summary>
		/// Converts curves, points to and from strings, and spatial diagram perspectives, for both
		/// directions.
		/// </summary>
		private IBasicObjectsMapper BasicObjectsMapper { get; }
		/// <summary>
		/// Used only when saving, to turn live graphs into graph records.
		/// </summary>
		private IDisplayableGraphToDataMapper DisplayableGraphToDataMapper { get; }
		/// <summary>
		/// Used only when loading, to turn graph records back into graphs. Callers cast the results
		/// to INcGraph or IContourGraph where needed.
		/// </summary>
		private IDisplayableGraphDataToGraphMapper DisplayableGraphDataToGraphMapper { get; }

		/// <summary>
		/// Holds factories rather than finished mappings, so each call builds new TypeMapping
		/// objects bound to its own input. The lists are assigned only in the constructor.
		/// </summary>
		private List<Func<ProgramDataData, ITypeMapping<ProgramData>>> ProgramDataMappings { get; }
		/// <summary>
		/// The factories for the save direction, including the null entry.
		/// </summary>
		private List<Func<IProgramData, ITypeMapping<ProgramDataData>>> ProgramDataDataMappings { get; }

		/// <summary>
		/// Returns a new <see cref="ProgramData"/> object using data from this <see cref="ProgramDataData"/> object.
		/// </summary>
		public IProgramData ToProgramData(ProgramDataData data)
		{
			// Select is deferred, so factories run one at a time until First meets a mapping that
			// can map; later factories are never invoked. For example, an
			// OutOfRoundWorkpieceProgramDataData passes the first test, so only one TypeMapping is
			// built. If nothing matches, First throws InvalidOperationException. This happens for
			// a null input or for a record kind with no entry.
			return ProgramDataMappings.Select(x => x(data)).First(x => x.CanMap()).Create();
		}

		/// <summary>
		/// Uses the same first-match lookup as ToProgramData, over ProgramDataDataMappings. A null
		/// program yields an EmptyProgramDataData, but a non-null program of an unlisted type still
		/// makes First throw.
		/// </summary>
		public ProgramDataData ToProgramDataData(IProgramData data)
		{
			return ProgramDataDataMappings.Select(x => x(data)).First(x => x.CanMap()).Create();
		}

		/// <summary>
		/// Flattens an out-of-round workpiece program. The rotation direction is stored as a bool
		/// that is true only for CounterClockWise, so any other Direction value reads back as
		/// ClockWise. Each of the six animation graphs becomes a separate record. Unlike the
		/// profile kinds, this kind also saves the Profile curves.
		/// </summary>
		private OutOfRoundWorkpieceProgramDataData CreateOutOfRoundWorkpieceProgramDataData(OutOfRoundWorkpieceProgramData data)
		{
			// TcpTrack and NcTrack curves pass through OfType after conversion. A curve whose data
			// form is not TrackCurveData or NumericalControlCurveData is dropped without error, so
			// the saved list can be shorter than the source. Profile curves are kept whatever
			// their data type. Here RotationsPerMinute comes before WheelDiameter, which is the
			// reverse of the load side.
			return new OutOfRoundWorkpieceProgramDataData(data.IsExternal, data.IsBehindCenter, data.RotationDirection == Direction.CounterClockWise, data.FeedType, data.RotationsPerMinute, data.WheelDiameter,
				data.ProgramName, data.NcCode, data.NcCodeComment, DisplayableGraphToDataMapper.ToDisplayableGraphData(data.AnimationGraphsOutOfRoundWorkpiece.Wheel2D), DisplayableGraphToDataMapper.ToDisplayableGraphData(data.AnimationGraphsOutOfRoundWorkpiece.Wheel3D), DisplayableGraphToDataMapper.ToDisplayableGraphData(data.AnimationGraphsOutOfRoundWorkpiece.Workpiece2D), DisplayableGraphToDataMapper.ToDisplayableGraphData(data.AnimationGraphsOutOfRoundWorkpiece.Workpiece3D), DisplayableGraphToDataMapper.ToDisplayableGraphData(data.AnimationGraphsOutOfRoundWorkpiece.WorkpieceSketch), DisplayableGraphToDataMapper.ToDisplayableGraphData(data.AnimationGraphsOutOfRoundWorkpiece.NcGraph), data.ProgramCurveData.Profile.Select(x => BasicObjectsMapper.ToCurveData(x)).ToList(), data.ProgramCurveData.TcpTrack.Select(x => BasicObjectsMapper.ToCurveData(x)).OfType<TrackCurveData>().ToList(), BasicObjectsMapper.ToSpatialDiagramPerspectiveData(data.SpatialDiagramPerspective), data.ProgramCurveData.NcTrack.Select(x => BasicObjectsMapper.ToCurveData(x)).OfType<NumericalControlCurveData>().ToList());
		}

		/// <summary>
		/// Flattens a profile workpiece program. The tool TCP point becomes a string, and the wheel
		/// and workpiece 2D/3D pairs are split into separate records. Contour graphs are converted
		/// one by one. Only TcpTrack and NcTrack are kept from the curve data, filtered by OfType
		/// as for out-of-round programs.
		/// </summary>
		private ProfileWorkpieceProgramDataData CreateProfileWorkpieceProgramDataData(ProfileWorkpieceProgramData data)
		{
			return new ProfileWorkpieceProgramDataData(BasicObjectsMapper.ToString(data.AdditionalProfileProgramData.ToolTcp), DisplayableGraphToDataMapper.ToDisplayableGraphData(data.DisplayableCollection.Marker), DisplayableGraphToDataMapper.ToDisplayableGraphData(data.DisplayableCollection.Wheel.Graph2D), DisplayableGraphToDataMapper.ToDisplayableGraphData(data.DisplayableCollection.Wheel.Graph3D), DisplayableGraphToDataMapper.ToDisplayableGraphData(data.DisplayableCollection.Workpiece.Graph2D), DisplayableGraphToDataMapper.ToDisplayableGraphData(data.DisplayableCollection.Workpiece.Graph3D), DisplayableGraphToDataMapper.ToDisplayableGraphData(data.DisplayableCollection.NcGraph), BasicObjectsMapper.ToSpatialDiagramPerspectiveData(data.SpatialDiagramPerspective), data.DisplayableCollection.ContourGraphs.Select(x => DisplayableGraphToDataMapper.ToDisplayableGraphData(x)).ToList(), data.ProgramName, data.NcCode, data.NcCodeComment, data.ProgramCurveData.TcpTrack.Select(x => BasicObjectsMapper.ToCurveData(x)).OfType<TrackCurveData>().ToList(), data.ProgramCurveData.NcTrack.Select(x => BasicObjectsMapper.ToCurveData(x)).OfType<NumericalControlCurveData>().ToList());
		}
		/// <summary>
		/// Does the same as the profile workpiece save, with the dresser's 2D/3D pair in place of
		/// the workpiece pair.
		/// </summary>
		private ProfileWheelProgramDataData CreateProfileWheelProgramDataData(ProfileWheelProgramData data)
		{
			return new ProfileWheelProgramDataData(BasicObjectsMapper.ToString(data.AdditionalProfileProgramData.ToolTcp), DisplayableGraphToDataMapper.ToDisplayableGraphData(data.DisplayableCollection.Marker), DisplayableGraphToDataMapper.ToDisplayableGraphData(data.DisplayableCollection.Dresser.Graph2D), DisplayableGraphToDataMapper.ToDisplayableGraphData(data.DisplayableCollection.Dresser.Graph3D), DisplayableGraphToDataMapper.ToDisplayableGraphData(data.DisplayableCollection.Wheel.Graph2D), DisplayableGraphToDataMapper.ToDisplayableGraphData(data.DisplayableCollection.Wheel.Graph3D), DisplayableGraphToDataMapper.ToDisplayableGraphData(data.DisplayableCollection.NcGraph), BasicObjectsMapper.ToSpatialDiagramPerspectiveData(data.SpatialDiagramPerspective), data.DisplayableCollection.ContourGraphs.Select(x => DisplayableGraphToDataMapper.ToDisplayableGraphData(x)).ToList(), data.ProgramName, data.NcCode, data.NcCodeComment, data.ProgramCurveData.TcpTrack.Select(x => BasicObjectsMapper.ToCurveData(x)).OfType<TrackCurveData>().ToList(), data.ProgramCurveData.NcTrack.Select(x => BasicObjectsMapper.ToCurveData(x)).OfType<NumericalControlCurveData>().ToList());
		}
		/// <summary>
		/// Flattens a profile wheel program with two dressers. The active and inactive pairs of
		/// both dressers, the slave dresser marker and the wheel pair are each split into 2D and 3D
		/// records. Here the program name and NC fields come right after the tool TCP instead of
		/// after the graphs, so arguments must follow this constructor's order.
		/// </summary>
		private ProfileWheelDoubleDresserProgramDataData CreateProfileWheelDoubleDresserProgramDataData(ProfileWheelDoubleDresserProgramData data)
		{
			return new ProfileWheelDoubleDresserProgramDataData(BasicObjectsMapper.ToString(data.AdditionalProfileProgramData.ToolTcp), data.ProgramName, data.NcCode, data.NcCodeComment, DisplayableGraphToDataMapper.ToDisplayableGraphData(data.DisplayableCollection.Marker), DisplayableGraphToDataMapper.ToDisplayableGraphData(data.DisplayableCollection.Dresser.Graph2D), DisplayableGraphToDataMapper.ToDisplayableGraphData(data.DisplayableCollection.Dresser.Graph3D), DisplayableGraphToDataMapper.ToDisplayableGraphData(data.DisplayableCollection.DresserInactive.Graph2D), DisplayableGraphToDataMapper.ToDisplayableGraphData(data.DisplayableCollection.DresserInactive.Graph3D), DisplayableGraphToDataMapper.ToDisplayableGraphData(data.DisplayableCollection.SlaveDresserMarker), DisplayableGraphToDataMapper.ToDisplayableGraphData(data.DisplayableCollection.SlaveDresser.Graph2D), DisplayableGraphToDataMapper.ToDisplayableGraphData(data.DisplayableCollection.SlaveDresser.Graph3D), DisplayableGraphToDataMapper.ToDisplayableGraphData(data.DisplayableCollection.SlaveDresserInactive.Graph2D), DisplayableGraphToDataMapper.ToDisplayableGraphData(data.DisplayableCollection.SlaveDresserInactive.Graph3D), DisplayableGraphToDataMapper.ToDisplayableGraphData(data.DisplayableCollection.Wheel.Graph2D), DisplayableGraphToDataMapper.ToDisplayableGraphData(data.DisplayableCollection.Wheel.Graph3D), DisplayableGraphToDataMapper.ToDisplayableGraphData(data.DisplayableCollection.NcGraph), BasicObjectsMapper.ToSpatialDiagramPerspectiveData(data.SpatialDiagramPerspective), data.DisplayableCollection.ContourGraphs.Select(x => DisplayableGraphToDataMapper.ToDisplayableGraphData(x)).ToList(), data.ProgramCurveData.TcpTrack.Select(x => BasicObjectsMapper.ToCurveData(x)).OfType<TrackCurveData>().ToList(), data.ProgramCurveData.NcTrack.Select(x => BasicObjectsMapper.ToCurveData(x)).OfType<NumericalControlCurveData>().ToList());
		}
		/// <summary>
		/// Flattens a roughing wheel program with two dressers. MasterTcp and SlaveTcp are each
		/// saved as strings. The raw 2D and 3D graph lists are converted element by element. The
		/// slave TCP and the slave dresser graphs are passed last, after the two curve lists.
		/// </summary>
		private ProfileWheelRoughingDoubleDresserProgramDataData CreateProfileWheelRoughingDoubleDresserProgramDataData(ProfileWheelRoughingDoubleDresserProgramData data)
		{
			// As in the other save methods, a track curve whose converted form is not the expected
			// data type is dropped by OfType.
			return new ProfileWheelRoughingDoubleDresserProgramDataData(BasicObjectsMapper.ToString(data.MasterTcp), DisplayableGraphToDataMapper.ToDisplayableGraphData(data.AnimationGraphsRoughingWheelDoubleDresser.Marker), DisplayableGraphToDataMapper.ToDisplayableGraphData(data.AnimationGraphsRoughingWheelDoubleDresser.Dresser.Graph2D), DisplayableGraphToDataMapper.ToDisplayableGraphData(data.AnimationGraphsRoughingWheelDoubleDresser.Dresser.Graph3D), DisplayableGraphToDataMapper.ToDisplayableGraphData(data.AnimationGraphsRoughingWheelDoubleDresser.DresserInactive.Graph2D), DisplayableGraphToDataMapper.ToDisplayableGraphData(data.AnimationGraphsRoughingWheelDoubleDresser.DresserInactive.Graph3D), DisplayableGraphToDataMapper.ToDisplayableGraphData(data.AnimationGraphsRoughingWheelDoubleDresser.Wheel.Graph2D), DisplayableGraphToDataMapper.ToDisplayableGraphData(data.AnimationGraphsRoughingWheelDoubleDresser.Wheel.Graph3D), DisplayableGraphToDataMapper.ToDisplayableGraphData(data.AnimationGraphsRoughingWheelDoubleDresser.NcGraph), BasicObjectsMapper.ToSpatialDiagramPerspectiveData(data.SpatialDiagramPerspective), data.AnimationGraphsRoughingWheelDoubleDresser.Raw2D.Select(x => DisplayableGraphToDataMapper.ToDisplayableGraphData(x)).ToList(), data.AnimationGraphsRoughingWheelDoubleDresser.Raw3D.Select(x => DisplayableGraphToDataMapper.ToDisplayableGraphData(x)).ToList(), data.ProgramName, data.NcCode, data.NcCodeComment, data.ProgramCurveData.TcpTrack.Select(x => BasicObjectsMapper.ToCurveData(x)).OfType<TrackCurveData>().ToList(), data.ProgramCurveData.NcTrack.Select(x => BasicObjectsMapper.ToCurveData(x)).OfType<NumericalControlCurveData>().ToList(), BasicObjectsMapper.ToString(data.SlaveTcp), DisplayableGraphToDataMapper.ToDisplayableGraphData(data.AnimationGraphsRoughingWheelDoubleDresser.SlaveDresserMarker), DisplayableGraphToDataMapper.ToDisplayableGraphData(data.AnimationGraphsRoughingWheelDoubleDresser.SlaveDresser.Graph2D), DisplayableGraphToDataMapper.ToDisplayableGraphData(data.AnimationGraphsRoughingWheelDoubleDresser.SlaveDresser.Graph3D), DisplayableGraphToDataMapper.ToDisplayableGraphData(data.AnimationGraphsRoughingWheelDoubleDresser.SlaveDresserInactive.Graph2D), DisplayableGraphToDataMapper.ToDisplayableGraphData(data.AnimationGraphsRoughingWheelDoubleDresser.SlaveDresserInactive.Graph3D));
		}
		/// <summary>
		/// Flattens a roughing wheel program with one dresser. It reads ToolTcp directly rather
		/// than through AdditionalProfileProgramData, and it saves the raw 2D and 3D lists as the
		/// two-dresser roughing save does.
		/// </summary>
		private ProfileWheelRoughingProgramDataData CreateProfileWheelRoughingProgramDataData(ProfileWheelRoughingProgramData data)
		{
			return new ProfileWheelRoughingProgramDataData(BasicObjectsMapper.ToString(data.ToolTcp), DisplayableGraphToDataMapper.ToDisplayableGraphData(data.AnimationGraphsRoughingWheel.Marker), DisplayableGraphToDataMapper.ToDisplayableGraphData(data.AnimationGraphsRoughingWheel.Dresser.Graph2D), DisplayableGraphToDataMapper.ToDisplayableGraphData(data.AnimationGraphsRoughingWheel.Dresser.Graph3D), DisplayableGraphToDataMapper.ToDisplayableGraphData(data.AnimationGraphsRoughingWheel.Wheel.Graph2D), DisplayableGraphToDataMapper.ToDisplayableGraphData(data.AnimationGraphsRoughingWheel.Wheel.Graph3D), DisplayableGraphToDataMapper.ToDisplayableGraphData(data.AnimationGraphsRoughingWheel.NcGraph), BasicObjectsMapper.ToSpatialDiagramPerspectiveData(data.SpatialDiagramPerspective), data.AnimationGraphsRoughingWheel.Raw2D.Select(x => DisplayableGraphToDataMapper.ToDisplayableGraphData(x)).ToList(), data.AnimationGraphsRoughingWheel.Raw3D.Select(x => DisplayableGraphToDataMapper.ToDisplayableGraphData(x)).ToList(), data.ProgramName, data.NcCode, data.NcCodeComment, data.ProgramCurveData.TcpTrack.Select(x => BasicObjectsMapper.ToCurveData(x)).OfType<TrackCurveData>().ToList(), data.ProgramCurveData.NcTrack.Select(x => BasicObjectsMapper.ToCurveData(x)).OfType<NumericalControlCurveData>().ToList());
		}


		/// <summary>
		/// Rebuilds an out-of-round workpiece program. The NC graph is cast to INcGraph, so a
		/// record that maps back to another graph type throws InvalidCastException before the
		/// program is built.
		/// </summary>
		private ProgramData CreateOutOfRoundWorkpieceProgramData(OutOfRoundWorkpieceProgramDataData data)
		{
			// The six graphs are passed in the order wheel 2D, wheel 3D, workpiece 2D, workpiece
			// 3D, sketch, NC. This matches the order in which the save side reads them from
			// AnimationGraphsOutOfRoundWorkpiece.
			AnimationGraphsOutOfRoundWorkpiece animationGraphs=new AnimationGraphsOutOfRoundWorkpiece(
				DisplayableGraphDataToGraphMapper.ToDisplayableGraph(data.Wheel2DData),
				DisplayableGraphDataToGraphMapper.ToDisplayableGraph(data.Wheel3DData),
				DisplayableGraphDataToGraphMapper.ToDisplayableGraph(data.Workpiece2DData),
				DisplayableGraphDataToGraphMapper.ToDisplayableGraph(data.Workpiece3DData),
				DisplayableGraphDataToGraphMapper.ToDisplayableGraph(data.WorkpieceSketchData), (INcGraph)DisplayableGraphDataToGraphMapper.ToDisplayableGraph(data.NcGraphData));

			// Each track curve is cast to ITcpTrackCurve or INumericalControlCurve and throws if
			// BasicObjectsMapper returns another curve type. The fourth ProgramCurveData argument
			// is null. IsRotationDirectionCcw set to true gives CounterClockWise and false gives
			// ClockWise. WheelDiameter comes before RotationsPerMinute here.
			return new OutOfRoundWorkpieceProgramData(data.IsExternal, data.IsBehindCenter, data.IsRotationDirectionCcw? Direction.CounterClockWise : Direction.ClockWise, data.FeedType, data.WheelDiameter, data.RotationsPerMinute, data.ProgramName, data.NcCode, data.NcCodeComment, new ProgramCurveData(data.Profile.Select(x => BasicObjectsMapper.ToCurve(x)).ToList(), data.Track.Select(x => (ITcpTrackCurve)BasicObjectsMapper.ToCurve(x)).ToList(), data.NcTrack.Select(x => (INumericalControlCurve)BasicObjectsMapper.ToCurve(x)).ToList(), null), BasicObjectsMapper.ToSpatialDiagramPerspective(data.SpatialDiagramPerspectiveData), animationGraphs);
		}

		/// <summary>
		/// Rebuilds a profile workpiece program. The separate 2D and 3D records are regrouped into
		/// DisplayableGraphPair objects and wrapped, with the NC graph, contour graphs and marker,
		/// into the animation graphs.
		/// </summary>
		private ProgramData CreateProfileWorkpieceProgramData(ProfileWorkpieceProgramDataData data)
		{
            DisplayableGraphPair workpieceDisplayableGraphPair=new DisplayableGraphPair(DisplayableGraphDataToGraphMapper.ToDisplayableGraph(data.Workpiece2DData), DisplayableGraphDataToGraphMapper.ToDisplayableGraph(data.Workpiece3DData));
			DisplayableGraphPair wheelDisplayableGraphPair=new DisplayableGraphPair(DisplayableGraphDataToGraphMapper.ToDisplayableGraph(data.Wheel2DData), DisplayableGraphDataToGraphMapper.ToDisplayableGraph(data.Wheel3DData));

			// Contour graphs are cast to IContourGraph one by one. An element of another type
			// throws InvalidCastException while the list is built.
			AnimationGraphsProfileWorkpiece animationGraphsProfileWorkpiece=new AnimationGraphsProfileWorkpiece((INcGraph)DisplayableGraphDataToGraphMapper.ToDisplayableGraph(data.NcGraphData), wheelDisplayableGraphPair, data.ContourGraphsData.Select(x => (IContourGraph)DisplayableGraphDataToGraphMapper.ToDisplayableGraph(x)).ToList(), workpieceDisplayableGraphPair, DisplayableGraphDataToGraphMapper.ToDisplayableGraph(data.MarkerData));

			// This kind saves no Profile curves, so the first ProgramCurveData argument is null.
			// The tool TCP string is parsed back into a point inside a new
			// AdditionalProfileProgramData.
			return new ProfileWorkpieceProgramData(data.ProgramName, data.NcCode, data.NcCodeComment, animationGraphsProfileWorkpiece, new ProgramCurveData(null, data.Track.Select(x => (ITcpTrackCurve)BasicObjectsMapper.ToCurve(x)).ToList(), data.NcTrack.Select(x => (INumericalControlCurve)BasicObjectsMapper.ToCurve(x)).ToList(), null), new AdditionalProfileProgramData() { ToolTcp=BasicObjectsMapper.ToPoint(data.ToolTcp) }, BasicObjectsMapper.ToSpatialDiagramPerspective(data.SpatialDiagramPerspectiveData));
		}
		/// <summary>
		/// Does the same rebuild as for the profile workpiece, with the dresser pair taking the
		/// workpiece pair's place in the animation graphs.
		/// </summary>
		private ProgramData CreateProfileWheelProgramData(ProfileWheelProgramDataData data)
		{
			DisplayableGraphPair dresserPair=new DisplayableGraphPair(DisplayableGraphDataToGraphMapper.ToDisplayableGraph(data.Dresser2DData), DisplayableGraphDataToGraphMapper.ToDisplayableGraph(data.Dresser3DData));

			DisplayableGraphPair wheelPair=new DisplayableGraphPair(DisplayableGraphDataToGraphMapper.ToDisplayableGraph(data.Wheel2DData), DisplayableGraphDataToGraphMapper.ToDisplayableGraph(data.Wheel3DData));

			// The constructor takes the wheel pair before the contour list and the dresser pair
			// after it, matching the workpiece variant's layout.
			AnimationGraphsProfileWheel animationGraphsProfileWheel=new AnimationGraphsProfileWheel((INcGraph)DisplayableGraphDataToGraphMapper.ToDisplayableGraph(data.NcGraphData), wheelPair, data.ContourGraphsData.Select(x => (IContourGraph)DisplayableGraphDataToGraphMapper.ToDisplayableGraph(x)).ToList(), dresserPair, DisplayableGraphDataToGraphMapper.ToDisplayableGraph(data.MarkerData));

			// As on the workpiece path, Profile and the last curve argument are null, and the tool
			// TCP returns inside an AdditionalProfileProgramData.
			return new ProfileWheelProgramData(data.ProgramName, data.NcCode, data.NcCodeComment, animationGraphsProfileWheel, new ProgramCurveData(null, data.Track.Select(x => (ITcpTrackCurve)BasicObjectsMapper.ToCurve(x)).ToList(), data.NcTrack.Select(x => (INumericalControlCurve)BasicObjectsMapper.ToCurve(x)).ToList(), null), new AdditionalProfileProgramData() { ToolTcp=BasicObjectsMapper.ToPoint(data.ToolTcp) }, BasicObjectsMapper.ToSpatialDiagramPerspective(data.SpatialDiagramPerspectiveData));
		}
		/// <summary>
		/// Rebuilds a profile wheel program with two dressers from five graph pairs and two
		/// markers. The pairs are the wheel, the master and slave dressers, and each dresser's
		/// inactive state.
		/// </summary>
		private ProgramData CreateProfileWheelDoubleDresserProgramData(ProfileWheelDoubleDresserProgramDataData data)
		{
			DisplayableGraphPair wheelPair=new DisplayableGraphPair(DisplayableGraphDataToGraphMapper.ToDisplayableGraph(data.Wheel2DData), DisplayableGraphDataToGraphMapper.ToDisplayableGraph(data.Wheel3DData));

			DisplayableGraphPair masterDresserPair=new DisplayableGraphPair(DisplayableGraphDataToGraphMapper.ToDisplayableGraph(data.MasterDresser2DData), DisplayableGraphDataToGraphMapper.ToDisplayableGraph(data.MasterDresser3DData));
			DisplayableGraphPair slaveDresserPair=new DisplayableGraphPair(DisplayableGraphDataToGraphMapper.ToDisplayableGraph(data.SlaveDresser2DData), DisplayableGraphDataToGraphMapper.ToDisplayableGraph(data.SlaveDresser3DData));

			DisplayableGraphPair masterDresserInactivePair=new DisplayableGraphPair(DisplayableGraphDataToGraphMapper.ToDisplayableGraph(data.MasterDresser2DDataInactive), DisplayableGraphDataToGraphMapper.ToDisplayableGraph(data.MasterDresser3DDataInactive));
			DisplayableGraphPair slaveDresserInactivePair=new DisplayableGraphPair(DisplayableGraphDataToGraphMapper.ToDisplayableGraph(data.SlaveDresser2DDataInactive), DisplayableGraphDataToGraphMapper.ToDisplayableGraph(data.SlaveDresser3DDataInactive));

			// The constructor takes the slave inactive pair before the master inactive pair, which
			// is the reverse of the order they are built in above. Swapping them would pass each
			// inactive pair to the other dresser's parameter.
			AnimationGraphsProfileWheelDoubleDresser animationGraphs=new AnimationGraphsProfileWheelDoubleDresser((INcGraph)DisplayableGraphDataToGraphMapper.ToDisplayableGraph(data.NcGraphData), wheelPair, data.ContourGraphsData.Select(x => (IContourGraph)DisplayableGraphDataToGraphMapper.ToDisplayableGraph(x)).ToList(), masterDresserPair, slaveDresserPair, DisplayableGraphDataToGraphMapper.ToDisplayableGraph(data.MasterDresserMarkerData), DisplayableGraphDataToGraphMapper.ToDisplayableGraph(data.SlaveDresserMarkerData), slaveDresserInactivePair, masterDresserInactivePair);

			// In this constructor the curve data comes before the animation graphs, unlike the
			// single-dresser profile constructors.
			return new ProfileWheelDoubleDresserProgramData(data.ProgramName, data.NcCode, data.NcCodeComment, new ProgramCurveData(null, data.Track.Select(x => (ITcpTrackCurve)BasicObjectsMapper.ToCurve(x)).ToList(), data.NcTrack.Select(x => (INumericalControlCurve)BasicObjectsMapper.ToCurve(x)).ToList(), null), animationGraphs, new AdditionalProfileProgramData() { ToolTcp=BasicObjectsMapper.ToPoint(data.ToolTcp) }, BasicObjectsMapper.ToSpatialDiagramPerspective(data.SpatialDiagramPerspectiveData));
		}
		/// <summary>
		/// Rebuilds a roughing wheel program with one dresser. The curve data is built first and,
		/// as for the profile kinds, has no Profile curves.
		/// </summary>
		private ProgramData CreateProfileWheelRoughingProgramData(ProfileWheelRoughingProgramDataData data)
		{
			ProgramCurveData curveData=new ProgramCurveData(null, data.Track.Select(x => (ITcpTrackCurve)BasicObjectsMapper.ToCurve(x)).ToList(), data.NcTrack.Select(x => (INumericalControlCurve)BasicObjectsMapper.ToCurve(x)).ToList(), null);

			DisplayableGraphPair dresserPair=new DisplayableGraphPair(DisplayableGraphDataToGraphMapper.ToDisplayableGraph(data.Dresser2DData), DisplayableGraphDataToGraphMapper.ToDisplayableGraph(data.Dresser3DData));

			DisplayableGraphPair wheelPair=new DisplayableGraphPair(DisplayableGraphDataToGraphMapper.ToDisplayableGraph(data.Wheel2DData), DisplayableGraphDataToGraphMapper.ToDisplayableGraph(data.Wheel3DData));

			// The raw 2D and 3D lists are converted element by element without a cast, unlike
			// contour graphs. Only the NC graph must be an INcGraph.
			AnimationGraphsRoughingWheel animationGraphsProfileWheel=new AnimationGraphsRoughingWheel((INcGraph)DisplayableGraphDataToGraphMapper.ToDisplayableGraph(data.NcGraphData), wheelPair, dresserPair, DisplayableGraphDataToGraphMapper.ToDisplayableGraph(data.MarkerData), data.Raw2D.Select(x => DisplayableGraphDataToGraphMapper.ToDisplayableGraph(x)).ToList(), data.Raw3D.Select(x => DisplayableGraphDataToGraphMapper.ToDisplayableGraph(x)).ToList());

			// The tool TCP is parsed into a point and passed directly, not inside an
			// AdditionalProfileProgramData.
			return new ProfileWheelRoughingProgramData(data.ProgramName, data.NcCode, data.NcCodeComment, BasicObjectsMapper.ToPoint(data.ToolTcp), curveData, BasicObjectsMapper.ToSpatialDiagramPerspective(data.SpatialDiagramPerspectiveData), animationGraphsProfileWheel);
		}
		/// <summary>
		/// Rebuilds a roughing wheel program with two dressers. Each dresser has an active and an
		/// inactive pair, and the master and slave each have a marker and a TCP.
		/// </summary>
		private ProfileWheelRoughingDoubleDresserProgramData CreateProfileWheelRoughingDoubleDresserProgramData(ProfileWheelRoughingDoubleDresserProgramDataData data)
		{
			// Profile and the last curve argument are null here, and the track casts throw on an
			// unexpected curve type.
			ProgramCurveData curveData=new ProgramCurveData(null, data.Track.Select(x => (ITcpTrackCurve)BasicObjectsMapper.ToCurve(x)).ToList(), data.NcTrack.Select(x => (INumericalControlCurve)BasicObjectsMapper.ToCurve(x)).ToList(), null);

			DisplayableGraphPair dresserPair=new DisplayableGraphPair(DisplayableGraphDataToGraphMapper.ToDisplayableGraph(data.Dresser2DData), DisplayableGraphDataToGraphMapper.ToDisplayableGraph(data.Dresser3DData));
			DisplayableGraphPair dresserInactivePair=new DisplayableGraphPair(DisplayableGraphDataToGraphMapper.ToDisplayableGraph(data.InactiveDresser2DData), DisplayableGraphDataToGraphMapper.ToDisplayableGraph(data.InactiveDresser3DData));

			DisplayableGraphPair slaveDresserPair=new DisplayableGraphPair(DisplayableGraphDataToGraphMapper.ToDisplayableGraph(data.SlaveDresser2DData), DisplayableGraphDataToGraphMapper.ToDisplayableGraph(data.SlaveDresser3DData));
			DisplayableGraphPair slaveDresserInactivePair=new DisplayableGraphPair(DisplayableGraphDataToGraphMapper.ToDisplayableGraph(data.InactiveSlaveDresser2DData), DisplayableGraphDataToGraphMapper.ToDisplayableGraph(data.InactiveSlaveDresser3DData));

			DisplayableGraphPair wheelPair=new DisplayableGraphPair(DisplayableGraphDataToGraphMapper.ToDisplayableGraph(data.Wheel2DData), DisplayableGraphDataToGraphMapper.ToDisplayableGraph(data.Wheel3DData));

			// As with the profile double dresser, the slave inactive pair is passed before the
			// master inactive pair. The raw lists come right after the wheel pair, which differs
			// from the single-dresser roughing constructor, where they come last.
			AnimationGraphsRoughingWheelDoubleDresser animationGraphsProfileWheel=new AnimationGraphsRoughingWheelDoubleDresser((INcGraph)DisplayableGraphDataToGraphMapper.ToDisplayableGraph(data.NcGraphData), wheelPair, data.Raw2D.Select(x => DisplayableGraphDataToGraphMapper.ToDisplayableGraph(x)).ToList(), data.Raw3D.Select(x => DisplayableGraphDataToGraphMapper.ToDisplayableGraph(x)).ToList(), dresserPair, slaveDresserPair, DisplayableGraphDataToGraphMapper.ToDisplayableGraph(data.MarkerData), DisplayableGraphDataToGraphMapper.ToDisplayableGraph(data.SlaveMarkerData), slaveDresserInactivePair, dresserInactivePair);

			// Both TCP strings are parsed back into points, and the slave TCP is passed as the
			// last argument.
			return new ProfileWheelRoughingDoubleDresserProgramData(data.ProgramName, data.NcCode, data.NcCodeComment, BasicObjectsMapper.ToPoint(data.ToolTcp), curveData, BasicObjectsMapper.ToSpatialDiagramPerspective(data.SpatialDiagramPerspectiveData), animationGraphsProfileWheel, BasicObjectsMapper.ToPoint(data.SlaveTcp));
		}
	}
}
