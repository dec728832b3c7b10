/*
 * Wraps an OpenCASCADE interactive context for the diagram: displaying, redisplaying and removing
 * graphs, detection under the mouse, selection and highlighting, activating which sub-shapes are
 * selectable, drawing precision and display priority, plus the rotate and translate calls
 * inherited from ITransforming.
 */
using AIS;
using Nortabex.Annotations;
using Prs3d;
using System.Collections.Generic;
using System.Drawing;
using TopoDS;

namespace Nortabex.Visualization.Common
{
	[ExcludedFromCodeAnalysis]
	public interface IDiagramContext : ITransforming
	{
		void SetDisplayMode(int mode);

		void UpdateCurrentViewer();

		void MoveTo(int x, int y, IV3DView view);

		bool HasDetectedShape();

		TopoDS_Shape DetectedPartOfShape();

		TopoDS_Shape DetectedShape();

		bool HasDetected();

		bool HasSelectedShape();

		TopoDS_Shape GetHighlightedShape();

		/// <summary>
		/// The updateViewer flags let a caller make several changes and refresh once, for example
		/// with UpdateCurrentViewer.
		/// </summary>
		void Display(IDisplayableGraph graph, bool updateViewer);

		/// <summary>
		/// These members follow the OpenCASCADE selection loop: call InitSelected, then while
		/// MoreSelected returns true, read SelectedShape and advance with NextSelected.
		/// </summary>
		void InitSelected();

		void AddSelect(IDisplayable displayable, SelectionMode mode);

		bool IsHighlighted(IDisplayable displayable, SelectionMode mode);

		void HighlightSelected(bool updateViewer);

		bool MoreSelected();

		void NextSelected();

		TopoDS_Shape SelectedShape();

		void Remove(AIS_Shape shape, bool updateViewer);

		IList<TopoDS_Shape> GetAllSelectedShapes();

		void Remove(IDisplayable displayable);

		void RemoveAll(bool updateViewer);

		void ActivateAllEdgesInView();

		void ActivateAllVerticesAndEdgesInView();

		void ClearSelected();

		void SelectAll(IV3DView view);

		void ActivateAllFacesInView();

		void ShiftSelect();

		void Select();

		void Select(int x1, int y1, int x2, int y2, IV3DView view);

		void ShiftSelect(int x1, int y1, int x2, int y2, IV3DView view);

		Prs3d_Drawer DefaultDrawer();

		void SetDeviationCoefficients(double value);

		void SetDeviationAngle(double value);

		void SetDisplayPriority(AIS_Shape aisShape, DisplayPriority displayPriority);

		IReadOnlyList<TopoDS_Shape> GetMarkedShapes();

		void Redisplay(IDisplayableGraph displayable);

		void SetHighlightStyle(Color color);

		void SetSelectionStyle(Color color);
	}
}
