using Nortabex.EventHandling;
using Nortabex.Geometry.Common;
using System.ComponentModel;

namespace Nortabex.Visualization.Common
{
	/// <summary>
	/// Represents a drawing diagram view model with several graphs. It computes an area for the associated diagram.
	/// </summary>
	public interface IDiagramViewModel : IObservable, INotifyPropertyChanged
	{
		/// <summary>
		/// Grid and rotation flags control the view behavior the view model manages.
		/// </summary>
		bool HasGrid { get; set; }

		bool IsRotationAllowed { get; set; }

		bool CenterCircle { get; set; }

		double GridDistance { get; set; }

		/// <summary>
		/// The diagram now shown; Context and View belong to this view model.
		/// </summary>
		IDiagram Current { get; set; }

		IV3DView View { get; }

		IDiagramContext Context { get; }

		void SelectAll();

		void Redraw();

		void Update();

		/// <summary>
		/// Steps the current diagram's history back and draws it again.
		/// </summary>
		void Undo();

		void Redo();

		/// <summary>
		/// RedisplayWithoutFaces is the variant that leaves faces out of the redisplay.
		/// </summary>
		void Redisplay();

		void RedisplayWithoutFaces();

		void ClearSelected();

		/// <summary>
		/// Gets the diagram point with the coordinates of the mouse cursor.
		/// </summary>
		/// <param name="x">The x coordinate of the mouse position.</param>
		/// <param name="y">The y coordinate of the mouse position.</param>
		/// <returns></returns>
		IPoint GetDiagramPoint(int x, int y);

		/// <summary>
		/// AlignAreal and AlignSpatial switch the view between the 2D and 3D alignment.
		/// </summary>
		void AlignAreal();

		void AlignSpatial();

		/// <summary>
		/// Redraws the scalable graphs and then updates the view as one call.
		/// </summary>
		void RedrawScalablesAndUpdate();

		/// <summary>
		/// Updates all graphs with a scale to move them with changed perspective.
		/// </summary>
		void RedisplayScalables();

		/// <summary>
		/// Moves to the given display position as center.
		/// </summary>
		/// <param name="location">The display location.</param>
		void MoveTo(IPoint location);

		/// <summary>
		/// Rotates the view with the given rotation direction of the point <paramref name="x"/> and <paramref name="y"/>. 
		/// </summary>
		/// <param name="x">The x-point of the mouse position.</param>
		/// <param name="y">The y-point of the mouse position.</param>
		void Rotate(int x, int y);

		/// <summary>
		/// Starts to rotate with the given rotation direction of the point <paramref name="x"/> and <paramref name="y"/>.
		/// </summary>
		/// <param name="x">The x-point of the mouse position.</param>
		/// <param name="y">The y-point of the mouse position.</param>
		void StartRotation(int x, int y);

		/// <summary>
		/// Puts the graph colors back to their default colors.
		/// </summary>
		void ResetColors();
	}
}
