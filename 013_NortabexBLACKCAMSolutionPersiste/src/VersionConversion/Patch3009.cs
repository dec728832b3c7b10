/*
 * Brings project data to version 3009 by giving each profile wheel's double dresser programs
 * inactive copies of the master and slave dresser shapes. Convert hands the project's dressers,
 * wheels and node dictionary to AddInactiveDoubleDresserGraph, which walks every
 * RoughingNodeModeData wheel. For each one, ModifyProfileWheel resolves the wheel's five child
 * nodes by key and reads an offset from the dresser picked in the technology panel. It then
 * rebuilds the two contour programs and the roughing program with shapes shifted by that offset.
 * Nothing changes for projects below version 3000 or when no dresser is a double dresser.
 */
namespace Nortabex.BLACKCAMSolution.Persistence.VersionConversion {
	using Nortabex.Annotations;
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Collections;
	using Nortabex.BLACKCAMSolution.Persistence.Common;
	using Nortabex.BLACKCAMSolution.Persistence.Common.Data;
	using Nortabex.Localization;
	using Nortabex.BLACKCAMSolution.Persistence.DataTransfer.Mappings;
	using Nortabex.Geometry.Common;
	using Nortabex.Geometry.Core.Classes;
	using Nortabex.Geometry.Core.Extensions;
	using Nortabex.Geometry.Core.Classes.Shapes;
	using Nortabex.EnumerableExtensions;

/// <summary>
	/// Adds inactive double dresser graphs.
	/// </summary>
	public class Patch3009 : VersionConverterPatch {
		/// <summary>
		/// Initializes a new instance of the <see cref="Patch3009"/> class.
		/// </summary>
		/// <param name="projectOptions">The project options.</param>
		/// <param name="workpieces">The workpieces.</param>
		/// <param name="dressers">The dressers.</param>
		/// <param name="wheels">The wheels.</param>
		/// <param name="children">The complete node data.</param>
		/// <param name="localizer">Localizer instance.</param>
		[ExcludedFromCodeAnalysis]
		public Patch3009(ProjectOptions projectOptions, List<ObservableNodeData> workpieces, List<ObservableNodeData> dressers, List<ObservableNodeData> wheels, IDictionary<int, ObservableNodeData> children, ILocalizer localizer) : base(projectOptions, workpieces, dressers, wheels, children, localizer) {
		}

		/// <inheritdoc/>
		public override int PatchVersionNumber => 3009;

		/// <inheritdoc/>
		public override void Convert()
		{
			// VersionNumberProject gates the work: below 3000 neither the child mapping nor any
			// program change takes place.
			AddInactiveDoubleDresserGraph(Dressers, Children, Wheels, VersionNumberProject);
		}

		/// <summary>
		/// Holds the five child nodes of a profile wheel designer node, each looked up by the key
		/// stored at one position of its Children list.
		/// </summary>
		private class ProfileWheelDesignerNodeChildren {
			public KeyValuePair<int, ObservableNodeData> TechnologyData { get; }
			public KeyValuePair<int, ObservableNodeData> LeftToRightProgram { get; }
			public KeyValuePair<int, ObservableNodeData> RightToLeftProgram { get; }
			public KeyValuePair<int, ObservableNodeData> TechnologyDataRoughing { get; }
			public KeyValuePair<int, ObservableNodeData> RoughingProgram { get; }

			public ProfileWheelDesignerNodeChildren(RoughingNodeModeData profileWheelDesignerData, IDictionary<int, ObservableNodeData> nodeDatas, int versionNumber) {
				// Before version 3000 nothing is set, so every property keeps its default pair
				// with a null Value.
				if (versionNumber >= 3000) {
					// First searches the key/value pairs linearly and throws if no pair has the
					// child key, so the ids at positions 0 to 4 must all be present in the
					// dictionary.
					this.TechnologyData = nodeDatas.First(x => x.Key == profileWheelDesignerData.Children[0]);
					this.LeftToRightProgram = nodeDatas.First(x => x.Key == profileWheelDesignerData.Children[1]);
					this.RightToLeftProgram = nodeDatas.First(x => x.Key == profileWheelDesignerData.Children[2]);
					this.TechnologyDataRoughing = nodeDatas.First(x => x.Key == profileWheelDesignerData.Children[3]);
					this.RoughingProgram = nodeDatas.First(x => x.Key == profileWheelDesignerData.Children[4]);
				}
			}
		}

		/// <summary>
		/// Add DoubleDresserGraph to inactive start/end point graph.
		/// </summary>
		/// <param name="dresserDatas"></param>
		/// <param name="nodeDatas"></param>
		/// <param name="profileWheelDatas"></param>
		/// <param name="versionNumber"></param>
		[ExcludedFromCodeAnalysis]
		public void AddInactiveDoubleDresserGraph(List<ObservableNodeData> dresserDatas,IDictionary<int,ObservableNodeData> nodeDatas, IList<ObservableNodeData> profileWheelDatas, int versionNumber) {
			// OfType skips wheels of other node types; each remaining wheel is patched in place
			// through its program nodes.
			profileWheelDatas.OfType<RoughingNodeModeData>().ForEach(x => {
				ModifyProfileWheel(nodeDatas, dresserDatas, x, versionNumber);
			});
		}

		#region CreateDisplayableShapes

		[ExcludedFromCodeAnalysis]
		private void ModifyProfileWheel(IDictionary<int, ObservableNodeData> nodeDatas, List<ObservableNodeData> dresserDatas, RoughingNodeModeData designerNode, int versionNumber) {
			// Child positions are only defined from version 3000 on, so older projects are left
			// untouched.
			if (versionNumber < 3000) {
				return;
			}

			//single dresser
			if (dresserDatas.Any(x => x is DoubleDresserDesignerNodeData) == false) {
				// Without any double dresser in the list there are no slave shapes to offset, so
				// the wheel keeps its programs.
				return;
			}

			// Each MapChildrenOfProfileDesignerNode call builds a fresh lookup of all five
			// children; only the two technology nodes are kept here, and the programs are fetched
			// again inside the local functions.
			var technologyData = MapChildrenOfProfileDesignerNode(designerNode, nodeDatas, versionNumber).TechnologyData;
			var roughingTechnologyData = MapChildrenOfProfileDesignerNode(designerNode, nodeDatas, versionNumber).TechnologyDataRoughing;

			void ModifyLeftToRight() {
				// Both contour directions take the vector from the finishing technology node,
				// while the roughing step below uses the roughing technology node.
				var (masterVector, slaveVector) = GetVectorForCurrentProgram(dresserDatas, technologyData.Value);
				// The cast throws if the left-to-right child is not a ProgramNodeData.
				var programNodeData = (ProgramNodeData)MapChildrenOfProfileDesignerNode(designerNode, nodeDatas, versionNumber).LeftToRightProgram.Value;
				ModifyContourParallel(programNodeData,masterVector, slaveVector);
			}

			void ModifyRightToLeft() {
				var (masterVector, slaveVector) = GetVectorForCurrentProgram(dresserDatas, technologyData.Value);
				var programNodeData = (ProgramNodeData)MapChildrenOfProfileDesignerNode(designerNode, nodeDatas, versionNumber).RightToLeftProgram.Value;
				ModifyContourParallel(programNodeData, masterVector, slaveVector);
			}

			void ModifyRoughingLocal() {
				var (masterVector, slaveVector) = GetVectorForCurrentProgram(dresserDatas, roughingTechnologyData.Value);
				var roughingProgramNodeData = (ProgramNodeData)MapChildrenOfProfileDesignerNode(designerNode, nodeDatas, versionNumber).RoughingProgram.Value;
				ModifyRoughing(roughingProgramNodeData, masterVector, slaveVector);
			}

			// The three steps touch different child positions and share only the dresser list and
			// the technology data.
			ModifyLeftToRight();
			ModifyRightToLeft();
			ModifyRoughingLocal();
		}

		/// <summary>
		/// Returns opposite offsets for the two dressers. It reads the dresser index from item 4 of
		/// the technology panel. If that index is inside the dresser list and points at a
		/// DoubleDresserDesignerNodeData, items 12 and 13 give X and Z. For X 2 and Z -1, master is
		/// (-2, 1, 0) and slave is (2, -1, 0). An index past the list end or a single dresser
		/// yields (null, null).
		/// </summary>
		private static (IVector masterVector, IVector slaveVector) GetVectorForCurrentProgram(List<ObservableNodeData> dresserData, ObservableNodeData technologyNodeData) {
			// The casts throw if the node is not a PanelNodeData or item 4 is not an int value
			// item.
			var index = ((ValuePanelItemData<int>)((PanelNodeData)technologyNodeData).ItemsData.ToList()[4]).Value;   //index of the dresser used by the profile wheel
			if (index < dresserData.Count) {
				if (dresserData[index] is DoubleDresserDesignerNodeData ddata) {

					var dataItems = ddata?.ItemsData.ToList();  //here we get the right double dresser position
					double vectorX = ((ValuePanelItemData<double>)dataItems[12]).Value;
					double vectorZ = ((ValuePanelItemData<double>)dataItems[13]).Value;
					// Multiply(-1) mirrors the offset so master and slave shift in opposite
					// directions.
					var vectorMaster = new Vector(vectorX, vectorZ, 0).Multiply(-1);
					var vectorSlave = new Vector(vectorX, vectorZ, 0);
					return (vectorMaster, vectorSlave);
				}
			}
			return (null, null);
		}

		/// <summary>
		/// Only ProfileWheelDoubleDresserProgramDataData is changed; other program data stays as it
		/// is. A new object carries every existing field unchanged plus the four inactive shapes,
		/// and it replaces the node's program data.
		/// </summary>
		private static void ModifyContourParallel(ProgramNodeData programNodeData, IVector masterVector, IVector slaveVector) {
			if (programNodeData.ProgramDataData is ProfileWheelDoubleDresserProgramDataData dataData) {
				var masterDresser2DDataInactive = CreateInactiveDisplayableShape(dataData.MasterDresser2DData.DisplayableShape, masterVector);
				var masterDresser3DDataInactive = CreateInactiveDisplayableShape(dataData.MasterDresser3DData.DisplayableShape, masterVector);

				var slaveDresser2DDataInactive = CreateInactiveDisplayableShape(dataData.SlaveDresser2DData.DisplayableShape, slaveVector);
				var slaveDresser3DDataInactive = CreateInactiveDisplayableShape(dataData.SlaveDresser3DData.DisplayableShape, slaveVector);

				// The inactive master pair follows the active master 3D data and the inactive
				// slave pair follows the active slave 3D data, matching the constructor's
				// parameter order.
				var output = new ProfileWheelDoubleDresserProgramDataData(dataData.ToolTcp, dataData.ProgramName, dataData.NcCode, dataData.NcCodeComment, dataData.MasterDresserMarkerData, dataData.MasterDresser2DData, dataData.MasterDresser3DData, masterDresser2DDataInactive, masterDresser3DDataInactive,dataData.SlaveDresserMarkerData, dataData.SlaveDresser2DData, dataData.SlaveDresser3DData,slaveDresser2DDataInactive,slaveDresser3DDataInactive, dataData.Wheel2DData, dataData.Wheel3DData, dataData.NcGraphData, dataData.SpatialDiagramPerspectiveData, dataData.ContourGraphsData, dataData.Track, dataData.NcTrack);
				programNodeData.ProgramDataData = output;
			}
		}

		/// <summary>
		/// Same rebuild for roughing programs, whose master dresser is stored as Dresser2DData and
		/// Dresser3DData rather than under a Master name.
		/// </summary>
		private static void ModifyRoughing(ProgramNodeData programNodeData, IVector masterVector, IVector slaveVector) {
			if (programNodeData.ProgramDataData is ProfileWheelRoughingDoubleDresserProgramDataData dataData) {
				var masterDresser2DDataInactive = CreateInactiveDisplayableShape(dataData.Dresser2DData.DisplayableShape,masterVector);
				var masterDresser3DDataInactive = CreateInactiveDisplayableShape(dataData.Dresser3DData.DisplayableShape,masterVector);
				var slaveDresser2DDataInactive = CreateInactiveDisplayableShape(dataData.SlaveDresser2DData.DisplayableShape,slaveVector);
				var slaveDresser3DDataInactive = CreateInactiveDisplayableShape(dataData.SlaveDresser3DData.DisplayableShape, slaveVector);

				// The inactive master shapes follow Dresser3DData, and the inactive slave shapes
				// come last.
				var output = new ProfileWheelRoughingDoubleDresserProgramDataData(dataData.ToolTcp, dataData.MarkerData, dataData.Dresser2DData, dataData.Dresser3DData, masterDresser2DDataInactive, masterDresser3DDataInactive, dataData.Wheel2DData, dataData.Wheel3DData, dataData.NcGraphData, dataData.SpatialDiagramPerspectiveData, dataData.Raw2D, dataData.Raw3D, dataData.ProgramName, dataData.NcCode, dataData.NcCodeComment, dataData.Track, dataData.NcTrack,dataData.SlaveTcp,dataData.SlaveMarkerData,dataData.SlaveDresser2DData,dataData.SlaveDresser3DData,slaveDresser2DDataInactive,slaveDresser3DDataInactive);
				programNodeData.ProgramDataData = output;
			}
		}

		/// <summary>
		/// Create DresserInactiveGraphData.
		/// </summary>
		/// <param name="displayableShapeData"></param>
		/// <param name="vector"></param>
		/// <returns></returns>
		private static DresserInactiveGraphData CreateInactiveDisplayableShape(DisplayableShapeData displayableShapeData,IVector vector) {
			// Converts the stored shape to curves and shifts them by the vector. The result is
			// stored twice: as a face string inside a copy of the display settings, and as a
			// CurveData list built from the same translated curves.
			var basicObjectMapper = new BasicObjectsMapper();
			var translatedCurves = basicObjectMapper.ToDisplayableShape(displayableShapeData).Shape.ToCurves().ToList().ToICurve().Translate(vector);
			var face = new Face(translatedCurves);
			string faceString = face.Shape.ToStringExtension();
			List<CurveData> curveDatas = translatedCurves.Select(x => basicObjectMapper.ToCurveData(x)).ToList();
			// Every display flag, selection setting and the transparency are copied from the
			// source, so only the geometry differs from the active shape.
			return new DresserInactiveGraphData(new DisplayableShapeData(displayableShapeData.IsInfinite, displayableShapeData.IsZoomPersistent, displayableShapeData.IsCapturing, displayableShapeData.IsDeletable, displayableShapeData.IsRecordable, displayableShapeData.SelectionPriority, displayableShapeData.SelectionMode, displayableShapeData.Transparency, faceString), curveDatas);
		}
		
		#endregion

		/// <summary>
		/// Maps children of profile wheel designer with correct indexes (only for version >= 3000).
		/// </summary>
		/// <param name="profileWheelDesignerData"></param>
		/// <param name="nodeDatas"></param>
		/// <returns></returns>
		[ExcludedFromCodeAnalysis]
		private static ProfileWheelDesignerNodeChildren MapChildrenOfProfileDesignerNode(RoughingNodeModeData profileWheelDesignerData, IDictionary<int,ObservableNodeData> nodeDatas, int versionNumber) {
			// A new instance is built on every call, so each call repeats all five key lookups.
			return new ProfileWheelDesignerNodeChildren(profileWheelDesignerData, nodeDatas, versionNumber);
		}
	}
}
