/*
 * Contract for a shape built from curves. It supports the boolean operations union, section and
 * complement, and translating, rotating and mirroring about an IAxis.
 */
using System.Collections.Generic;

namespace Nortabex.Geometry.Common
{
    public interface IShape
    {
        IReadOnlyList<ICurve> Curves { get; }

        IShape Union(IShape shape);

        IShape Section(IShape shape);

        IShape Complement(IShape shape);

        IShape Translate(IVector vector);

        IShape Rotate(IAxis axis, double angle);

        IShape Mirror(IAxis axis);
    }
}
