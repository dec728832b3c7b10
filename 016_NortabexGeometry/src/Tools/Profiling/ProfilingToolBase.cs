/*
 * Holds a profiling tool's cutting contour, its derived collision contour and its contact
 * elements, all prepared once in the constructor. 2D copies of both contours are kept together so
 * TranslateToolToLocation can shift the whole tool relative to its Tcp.
 * GetPossibleContactInformationForPoint asks each contact element for a contact and keeps the
 * non-empty ones.
 */
using System.Collections.Generic;
using System.Linq;
using Nortabex.Annotations;
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.BLACKCAMSolution.Common.Programs;
using Nortabex.Geometry.Common;
using IContactInformation = Nortabex.Geometry.Common.IContactInformation;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Extensions;
using Nortabex.Geometry2D.Classes;
using Nortabex.Geometry2D.Tools.Profiling.Contact;

namespace Nortabex.Geometry.Tools.Profiling
{
    /// <summary>
    /// Klasse zur Bündelung aller für die Bearbeitung benötigten Eigenschaften.
    /// </summary>
    [ExcludedFromCodeAnalysis]
    public class ProfilingToolBase : IProfilingToolBase
    {
        //Radius
        public double Radius { get; set; }

        /// <summary>
        /// The constructor sets this to the origin. The translation method takes its target as a
        /// parameter instead of reading this.
        /// </summary>
        public IPoint Location { get; set; }
        public List<ICurve> CuttingGeometry
        {
            get;
        }
        public List<ICurve> CollisionGeometries { get; }

        public List<IContactElement> ContactElements { get; }

        /// <summary>
        /// Holds the cutting curves first, then the collision curves.
        /// </summary>
        private readonly List<ICurve2D> _toolCurves2D;
        public IPoint2D Tcp { get; }

        public ProfilingToolBase(List<ICurve> cuttingGeometry, IPoint tcp, bool workpieceIsOnLeftSide, double radius = 0.0)
        {
            Radius = radius;
            // Arcs of pi or more are split first, and collision and contact elements are built
            // from this split list. An empty input gives empty collision and contact lists.
            CuttingGeometry = cuttingGeometry.SplitArcsGreaterEqualPi();
            // Collision elements get the opposite side flag to the one given to the contact
            // elements.
            CollisionGeometries = cuttingGeometry.Any() ? ToolCollisionElementsFactory.CreateToolCollisionElements(CuttingGeometry, !workpieceIsOnLeftSide) : new List<ICurve>();
            _toolCurves2D = new List<ICurve2D>();
            _toolCurves2D.AddRange(Geometry.Core.Classes.Curve2DFactory.CreateCurves2D(CuttingGeometry));
            _toolCurves2D.AddRange(Geometry.Core.Classes.Curve2DFactory.CreateCurves2D(CollisionGeometries));
            // tcp must be a concrete Point or the cast throws InvalidCastException. The same holds
            // for point and the normal in GetPossibleContactInformationForPoint.
            Tcp = ((Point)tcp).ToPoint2D();
            Location = new Point(0d, 0d, 0d);
            ContactElements = cuttingGeometry.Any() ? ProfilingHelper.CreateContactElements(CuttingGeometry, workpieceIsOnLeftSide, tcp) : new List<IContactElement>();
        }

        public List<ICurve2D> TranslateToolToLocation(IPoint2D location)
        {
            var translation = new Vector2D(Tcp, location);
            return _toolCurves2D.Select((c) => c.Translate(translation)).ToList();
        }

        public List<IContactInformation> GetPossibleContactInformationForPoint(IPoint point, IVector normalDirectionAtPoint)
        {
            var result = new List<IContactInformation>();
            foreach (var element in ContactElements)
            {
                var tempResult = element.CalculateContact(((Point)point).ToPoint2D(), ((Vector)normalDirectionAtPoint).ToVector2D());
                // Elements that find no contact return ContactInformationEmpty, and those results
                // are dropped.
                if (tempResult is ContactInformationEmpty == false)
                    result.Add(tempResult);
            }
            return result;
        }
    }
}
