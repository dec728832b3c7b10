/*
 * Describes one drawable object: flags for being infinite, capturing, deletable, recordable and
 * zoom-persistent, its display priority, selection mode and transparency, and setters for colors
 * and deviation. It is transformable by a vector and a simple axis.
 */
using Nortabex.Geometry.Common;
using System.Drawing;

namespace Nortabex.Visualization.Common
{
	public interface IDisplayable : ITransformable<IDisplayable, IVector, ISimpleAxis>
	{
		bool IsInfinite { get; }

		bool IsCapturing { get; }

		bool IsDeletable { get; }

		bool IsRecordable { get; }

		bool IsZoomPersistent { get; }

		DisplayPriority DisplayPriority { get; }

		SelectionMode SelectionMode { get; }

		double Transparency { get; }

		void SetOwnDeviationCoefficient(double coefficient);

		void SetAisShapeColor(Color color);

		void SetHighlightColor(Color color);

		void SetSelectionColor(Color color);

		string ToOccString();
	}
}
