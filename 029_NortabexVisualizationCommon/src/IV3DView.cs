using Nortabex.Annotations;
using Nortabex.Geometry.Common;
using System.Drawing;

namespace Nortabex.Visualization.Common
{
	/// <summary>
	/// Represents a view which represents the actual 3D diagram to the user.
	/// </summary>
	[ExcludedFromCodeAnalysis]
	public interface IV3DView
	{
		void MustBeResized();

		void AlignAreal();

		void AlignSpatial();

		void Rotation(int x, int y);

		void StartRotation(int x, int y);

		/// <summary>
		/// Choose between redrawing at once or batching view updates.
		/// </summary>
		void SetImmediateUpdate(bool isImmediate);
		void SetDepth(int depth);

		/// <summary>
		/// GetScale reads back the value that SetScale sets.
		/// </summary>
		void SetScale(double scale);
		void SetWorkingPlane(IPlane plane);
		void Pan(IPoint location);

		/// <summary>
		/// Sets the zoom of the stretch drawing.
		/// The zoom is based on the changing of the scale.
		/// </summary>
		/// <param name="zoomFactor">The zoom factor.</param>
		/// <param name="start">if set to <c>true</c> [start].</param>
		void SetZoom(double zoomFactor, bool start);

		/// <summary>
		/// Sets zoom by the given zoom out factor.
		/// A margin value below 0.1 is not allowed and will be the constant zoom out factor.
		/// </summary>
		/// <param name="margin">The zoom out factor.</param>
		/// <param name="update">The update.</param>
		void FitAll(double margin, bool update);

		void SetViewLocation(IPoint location);

		void SetViewPerspective(DiagramPerspective perspective);

		/// <summary>
		/// Zooms the view to the given area.
		/// </summary>
		/// <param name="area">The area.</param>
		void Zoom(Area area);

		/// <summary>
		/// Sets zoom by the given area and gets new scale based with the new zoom.
		/// </summary>
		/// <param name="area">The area.</param>
		void WindowFitAll(Area area);

		/// <summary>
		/// Current view scale; scalable graphs and markers depend on it.
		/// </summary>
		double GetScale();

		/// <summary>
		/// The returned coordinates are relative to the projection plane (XoY).
		/// </summary>
		/// <param name="x"></param>
		/// <param name="y"></param>
		/// <returns></returns>
		IPoint GetCoordinates(int x, int y);

		/// <summary>
		/// The returned coordinates are relative to the projection plane (XoY).
		/// </summary>
		/// <param name="x"></param>
		/// <param name="y"></param>
		/// <returns></returns>
		IPoint GetCoordinatesUseGrid(int x, int y);

		/// <summary>
		/// Screen pixels map to diagram coordinates; the Coordinates variants differ in plane and
		/// grid snapping.
		/// </summary>
		IPoint GetDiagramPoint(int x, int y);

		/// <summary>
		/// This is the viewer line of sight
		/// </summary>
		/// <returns></returns>
		IVector Get3DViewProjection();

		/// <summary>
		/// Captures the current view state, which SetViewPerspective can later restore.
		/// </summary>
		DiagramPerspective CreatePerspective();

		/// <summary>
		/// Gets the screen distance in pixel.
		/// </summary>
		/// <param name="amount">The amount.</param>
		/// <returns></returns>
		double GetScreenDistanceInPixel(int amount);

		void Update();

		/// <summary>
		/// The returned coordinates are relative to the working plane.
		/// </summary>
		/// <param name="x"></param>
		/// <param name="y"></param>
		/// <returns></returns>
		IPoint GetCoordinatesRelativeToProjectionPlane(int x, int y, bool useGrid);

		void SetInitial3DView();

		void SetBackgound(Color color);
	}
}
