/*
 * Builds the 2D and 3D graph sets that animate four grinding cases: a profile wheel or a roughing
 * wheel, each with one dresser or a double dresser. Every case draws the wheel from contour curves
 * through a frame builder, plus an NC program graph from the program's NcTrack. Dresser graphs and
 * edge markers come from the panel item collection that the injected function returns. The
 * roughing cases also add roughing face graphs, built from shapes of the initial roughing sketch.
 * The double-dresser cases share one helper that returns six dresser graphs and markers, ordered
 * by the side of the profile origin.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.BLACKCAMSolution.Common.Factories;
using Nortabex.BLACKCAMSolution.Common.PanelItemCollections;
using Nortabex.BLACKCAMSolution.Common.Programs;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Core.Classes.Shapes;
using Nortabex.ProgramGeneration.Common;
using Nortabex.ProgramGeneration.Roughing;
using Nortabex.ToolCollection.TCGrinding.Tools.GrindingWheel;
using Nortabex.Visualization.Common;
using Nortabex.Visualization.Common.Animation;
using DisplayableGraphPair = Nortabex.Visualization.Common.Animation.DisplayableGraphPair;

namespace Nortabex.ProgramGeneration.Animation
{
	public class AnimationDisplayableCollectionFactory: IAnimationDisplayableCollectionFactory
	{
		/// <summary>
		/// Stores the dependencies without null checks, so a null one only fails when a create
		/// method first uses it.
		/// </summary>
		public AnimationDisplayableCollectionFactory(IFrameBuilderFactory frameBuilderFactory, IDiagramGraphsFactory diagramGraphsFactory, IContourGraphsFactory contourGraphsFactory, IEdgedWheelPanelItemCollection wheelPanelItemCollection, Func<IDresserPanelItemCollection> dresserItemsUpdater, IRoughingGraphsFactory roughingGraphsFactory, IDesignerNodeGraphFactory designerNodeGraphFactory)
		{
			FrameBuilderFactory = frameBuilderFactory;
			DiagramGraphsFactory = diagramGraphsFactory;
			ContourGraphsFactory = contourGraphsFactory;
			WheelPanelItemCollection = wheelPanelItemCollection;
			DresserItemsUpdater = dresserItemsUpdater;
			RoughingGraphsFactory = roughingGraphsFactory;
			DesignerNodeGraphFactory = designerNodeGraphFactory;
		} 

		public IRoughingGraphsFactory RoughingGraphsFactory { get; }

		public IDesignerNodeGraphFactory DesignerNodeGraphFactory { get; }

		/// <summary>
		/// This is a function, not a stored collection, so it is called again on each use; one
		/// create method can call it up to three times.
		/// </summary>
		private Func<IDresserPanelItemCollection> DresserItemsUpdater { get; }

		private IFrameBuilderFactory FrameBuilderFactory { get; }

		private IDiagramGraphsFactory DiagramGraphsFactory { get; }

		private IContourGraphsFactory ContourGraphsFactory { get; }

		private IEdgedWheelPanelItemCollection WheelPanelItemCollection { get; }

		/// <summary>
		/// Handles the profile wheel with one dresser, which gets a single dresser graph pair and
		/// one marker.
		/// </summary>
		public AnimationGraphsProfileWheel CreateAnimationDisplayableCollectionProfileWheel(IProfileWheelProgram profileWheelProgram, ProfileWheelTechnologyData<IProfilingTool> singleDresserTechnologyData)
		{
			var dresserFrame = FrameBuilderFactory.CreateDresser(DresserItemsUpdater());
			// The 2D dresser graph and the 3D dresser graph are built from the same frame, so both
			// views show one geometry.
			var dresserGraphs = new DisplayableGraphPair(DiagramGraphsFactory.CreateDresser2D(dresserFrame, 0.1), DiagramGraphsFactory.CreateDresser(dresserFrame));
			// Profile curves are converted to contour curves and then drawn as the wheel, with no
			// translation.
			var wheelGraphs = CreateWheelPair(profileWheelProgram.ProgramCurveDataBuilder.ProfileCurves.Select(PropertyCurveFactory.CreateContourCurve).ToList());
			var ncGraph = DiagramGraphsFactory.CreateCncProgram(0, profileWheelProgram.ProgramCurveData.NcTrack, false);
			// The marker goes on the edge opposite the profile origin: with the origin on the
			// left, isLeftEdge is false, so a single dresser of radius 2 gives (2, 2, 0).
			var marker = DiagramGraphsFactory.CreateMarker(GetMarkerLocation(DresserItemsUpdater(), !singleDresserTechnologyData.ProfileOriginOnLeftSide));
			// Each profile curve is moved by -0.001 along Z and drawn as an unselectable contour,
			// so this list holds one graph per profile curve.
			var ncGraph2 = profileWheelProgram.ProgramCurveDataBuilder.ProfileCurves.Select(x => ContourGraphsFactory.CreateContour(x.Translate(new Vector(0, 0, -0.001)), SelectionMode.Unselectable, false, true)).ToList();
			return new AnimationGraphsProfileWheel(ncGraph, wheelGraphs, ncGraph2, dresserGraphs, marker);
		}

		/// <summary>
		/// Handles the roughing wheel with one dresser: the wheel is drawn from the raw target
		/// profile moved by translationVector, and roughing face graphs are added.
		/// </summary>
		public AnimationGraphsRoughingWheel CreateAnimationDisplayableCollectionProfileWheelRoughing(IProfileWheelRoughingProgram profileWheelProgram, RoughingCurves roughingCurves, TechnologyData.ProfileWheelRoughingTechnologyData<IProfilingTool> singleDresserTechnologyData, GrindingWheel grindingWheel, IVector translationVector)
		{
			var dresserFrame = FrameBuilderFactory.CreateDresser(DresserItemsUpdater());
			var dresserGraphs = new DisplayableGraphPair(DiagramGraphsFactory.CreateDresser2D(dresserFrame, 0.1), DiagramGraphsFactory.CreateDresser(dresserFrame));
			var wheelGraphs = CreateWheelPair(roughingCurves.RawTargetProfile, translationVector);
			var ncGraph = DiagramGraphsFactory.CreateCncProgram(0, profileWheelProgram.ProgramCurveData.NcTrack, false);
			var marker = DiagramGraphsFactory.CreateMarker(GetMarkerLocation(DresserItemsUpdater(), !singleDresserTechnologyData.ProfileOriginOnLeftSide));
			// The sketch shapes are wrapped once, and the same list feeds both the 2D and the 3D
			// roughing face graphs, so the two views match.
			var shapes = DesignerNodeGraphFactory.BuildInitialRoughingProfileSketch(roughingCurves).Select(s => new Shape(s)).ToList();
			var roughingFaceWheel2D = RoughingGraphsFactory.CreateRoughingFaceGraphForWheel2D(shapes, grindingWheel, translationVector);
			var roughingFaceWheel = RoughingGraphsFactory.CreateRoughingFaceGraphForWheel(shapes, grindingWheel, translationVector);
			return new AnimationGraphsRoughingWheel(ncGraph, wheelGraphs, dresserGraphs, marker, roughingFaceWheel2D, roughingFaceWheel);
		}

		/// <summary>
		/// Unlike the single-dresser roughing case, the dresser pairs and both markers all come
		/// from the shared helper.
		/// </summary>
		public AnimationGraphsRoughingWheelDoubleDresser CreateAnimationDisplayableCollectionProfileWheelDoubleDresserRoughing(IProfileWheelRoughingProgram profileWheelProgram, RoughingCurves roughingCurves, TechnologyData.ProfileWheelRoughingTechnologyData<IDoubleDresser> technologyData, GrindingWheel grindingWheel, IVector translationVector)
		{
			// Tuple deconstruction binds by position, so these local names receive the helper's
			// elements in return order, whatever the helper's element names are.
			var (activeGraph, inactiveGraph, activeGraphRight, inactiveGraphRight, marker1, marker2) = CreateDoubleDresserAnimationGraphs(technologyData);
			var ncGraph = DiagramGraphsFactory.CreateCncProgram(0, profileWheelProgram.ProgramCurveData.NcTrack, false);
			var wheelGraphs = CreateWheelPair(roughingCurves.RawTargetProfile, translationVector);

			var shapes = DesignerNodeGraphFactory.BuildInitialRoughingProfileSketch(roughingCurves).Select(s => new Shape(s)).ToList();
			var roughingFaceWheel2D = RoughingGraphsFactory.CreateRoughingFaceGraphForWheel2D(shapes, grindingWheel, translationVector);
			var roughingFaceWheel = RoughingGraphsFactory.CreateRoughingFaceGraphForWheel(shapes, grindingWheel, translationVector);
			return new AnimationGraphsRoughingWheelDoubleDresser(ncGraph, wheelGraphs, roughingFaceWheel2D, roughingFaceWheel, activeGraph, inactiveGraph, marker1, marker2, inactiveGraphRight, activeGraphRight);
		}

		/// <summary>
		/// Builds the double-dresser profile wheel, combining the helper's dresser graphs with the
		/// same wheel, NC and shifted-contour graphs as the single-dresser profile case.
		/// </summary>
		public AnimationGraphsProfileWheelDoubleDresser CreateAnimationDisplayableCollectionProfileWheelDoubleDresser(IProfileWheelProgram profileWheelProgram, ProfileWheelTechnologyData<IDoubleDresser> technologyData)
		{
			var (activeGraph, inactiveGraph, activeGraphRight, inactiveGraphRight, marker1, marker2) = CreateDoubleDresserAnimationGraphs(technologyData);
			var wheelGraphs = CreateWheelPair(profileWheelProgram.ProgramCurveDataBuilder.ProfileCurves.Select(PropertyCurveFactory.CreateContourCurve).ToList());
			var ncGraph = DiagramGraphsFactory.CreateCncProgram(0, profileWheelProgram.ProgramCurveData.NcTrack, false);
			var ncGraph2 = profileWheelProgram.ProgramCurveDataBuilder.ProfileCurves.Select(x => ContourGraphsFactory.CreateContour(x.Translate(new Vector(0, 0, -0.001)), SelectionMode.Unselectable, false, true)).ToList();
			return new AnimationGraphsProfileWheelDoubleDresser(ncGraph, wheelGraphs, ncGraph2, activeGraph, inactiveGraph, marker1, marker2, inactiveGraphRight, activeGraphRight);
		}

		/// <summary>
		/// Casts the dresser collection to the double-dresser type, which throws
		/// InvalidCastException for any other type. It builds graph pairs for both dressers and
		/// copies of them shifted by the tool's centre offset. ProfileOriginOnLeftSide then sets
		/// the order of each left/right pair in the result.
		/// </summary>
		private (DisplayableGraphPair activeGraph, DisplayableGraphPair inactiveGraph, DisplayableGraphPair activeGraphRight, DisplayableGraphPair inactiveGraphRight, IDisplayableGraph marker1, IDisplayableGraph marker2) CreateDoubleDresserAnimationGraphs(ProfileWheelTechnologyDataBase<IDoubleDresser> technologyData)
		{
			var dresserItemCollection = (IDoubleDresserPanelItemCollection)DresserItemsUpdater();
			var dresserHasOriginAtLeft = technologyData.ProfileOriginOnLeftSide;
			(var frameBuilder1, var frameBuilder2) = FrameBuilderFactory.CreateDoubleDresser(dresserItemCollection, 5);
			// The gap uses the tool's X and Y radius-centre offsets with Z set to 0. For example,
			// offsets 3 and 1 give (3, 1, 0).
			Vector dresserGap = new Vector(technologyData.Tool.OffsetXRadiusCenter, technologyData.Tool.OffsetYRadiusCenter, 0);

			var dresser1LeftGraphs = new DisplayableGraphPair(DiagramGraphsFactory.CreateDresser2D(frameBuilder1, 0.1), DiagramGraphsFactory.CreateDresser(frameBuilder1));
			var dresser1RightGraphs = new DisplayableGraphPair(DiagramGraphsFactory.CreateDresser2D(frameBuilder2, 0.1), DiagramGraphsFactory.CreateDresser(frameBuilder2));
			// The left dresser's graphs are shifted by the negated gap; with a gap of (3, 1, 0)
			// they move by (-3, -1, 0).
			var activeGraphRight = new DisplayableGraphPair(DiagramGraphsFactory.CreateInactiveDresser(dresser1LeftGraphs.Graph2D, dresserGap.Multiply(-1)), DiagramGraphsFactory.CreateInactiveDresser(dresser1LeftGraphs.Graph3D, dresserGap.Multiply(-1)));
			// The right dresser's graphs are shifted by the gap itself, for example by (3, 1, 0).
			var inactiveGraphRight = new DisplayableGraphPair(DiagramGraphsFactory.CreateInactiveDresser(dresser1RightGraphs.Graph2D, dresserGap), DiagramGraphsFactory.CreateInactiveDresser(dresser1RightGraphs.Graph3D, dresserGap));
			// Both markers read a fresh collection from the function; for a double dresser, left
			// is (R1, R1, 0) and right is (-R2, R2, 0).
			var leftMarker = DiagramGraphsFactory.CreateMarker(GetMarkerLocation(DresserItemsUpdater(), true));
			var rightMarker = DiagramGraphsFactory.CreateMarker(GetMarkerLocation(DresserItemsUpdater(), false));

			// With the origin on the left, each pair keeps the left-based element first; otherwise
			// the two elements of every pair are swapped.
			var activeGraph = dresserHasOriginAtLeft ? dresser1LeftGraphs : dresser1RightGraphs;
			var activeGraphR = dresserHasOriginAtLeft ? dresser1RightGraphs : dresser1LeftGraphs;
			var inactiveGraph = dresserHasOriginAtLeft ? activeGraphRight : inactiveGraphRight;
			var inactiveGraphR = dresserHasOriginAtLeft ? inactiveGraphRight : activeGraphRight;
			var marker = dresserHasOriginAtLeft ? leftMarker : rightMarker;
			var markerR = dresserHasOriginAtLeft ? rightMarker : leftMarker;
			return (activeGraph, activeGraphR, inactiveGraph, inactiveGraphR, marker, markerR);
		}

		/// <summary>
		/// Draws the wheel at the zero vector, so the wheel sits where the profile curves are.
		/// </summary>
		private IDisplayableGraphPair CreateWheelPair(List<IContourCurve> wheelProfile)
		{
			var frameBuilder = FrameBuilderFactory.CreateProfileWheelFrameBuilder(wheelProfile, WheelPanelItemCollection);
			var graph2D = DiagramGraphsFactory.CreateProfileWheel2D(frameBuilder, new Vector(0, 0, 0), false);
			var graph3D = DiagramGraphsFactory.CreateProfileWheel(frameBuilder, new Vector(0, 0, 0), false);
			return new DisplayableGraphPair(graph2D, graph3D);
		}

		/// <summary>
		/// Passes the same translation to the 2D and 3D wheel graphs so the two views stay aligned.
		/// </summary>
		private IDisplayableGraphPair CreateWheelPair(List<IContourCurve> wheelProfile, IVector translationVector)
		{
			var frameBuilder = FrameBuilderFactory.CreateProfileWheelFrameBuilder(wheelProfile, WheelPanelItemCollection);
			var graph2D = DiagramGraphsFactory.CreateProfileWheel2D(frameBuilder, translationVector, false);
			var graph3D = DiagramGraphsFactory.CreateProfileWheel(frameBuilder, translationVector, false);
			return new DisplayableGraphPair(graph2D, graph3D);
		}

		/// <summary>
		/// Finds a marker point from the dresser's current panel values. The first matching case
		/// wins, so a collection that implements several of these interfaces uses the earliest one.
		/// </summary>
		private static Point GetMarkerLocation(IDresserPanelItemCollection items, bool isLeftEdge)
		{
			switch (items)
			{
				case IFormDresserPanelItemCollection formDressser:
				{
					// The form dresser's full width is RadiusLeft + FlatWidth + RadiusRight; for
					// example, 1 + 4 + 1 gives a right marker of (6, 0, 0).
					var extensionEntireDresser = formDressser.RadiusLeft.CurrentValue + formDressser.FlatWidth.CurrentValue + formDressser.RadiusRight.CurrentValue;
					return isLeftEdge ? new Point(0, 0, 0) : new Point(extensionEntireDresser, 0, 0);
				}
				case ISingleDresserPanelItemCollection singleDresser:
				{
					var radius = singleDresser.Radius.CurrentValue;
					// For a single dresser of radius r, the markers are (-r, r, 0) and (r, r, 0),
					// on either side of the centre at height r.
					return isLeftEdge ? new Point(-radius, radius, 0) : new Point(radius, radius, 0);
				}
				case IDoubleDresserPanelItemCollection doubleDresser:
				{
					// The left edge uses RadiusDresser1 with positive X, and the right edge uses
					// RadiusDresser2 with negative X.
					return isLeftEdge ? new Point(doubleDresser.RadiusDresser1.CurrentValue, doubleDresser.RadiusDresser1.CurrentValue, 0) : new Point(-doubleDresser.RadiusDresser2.CurrentValue, doubleDresser.RadiusDresser2.CurrentValue, 0);
				}
			}

			// A null collection, or a type that no case matches, gets the origin.
			return new Point(0, 0, 0);
		}
	}
}
