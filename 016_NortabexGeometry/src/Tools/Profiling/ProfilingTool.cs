/*
 * Models a profiling tool in 2D for contact calculation. The constructor splits arcs of the
 * contact and cutting geometry, derives collision geometry and contact elements from the contact
 * geometry, and caches 2D curves for placing the tool. Contact elements are marked as cutting by
 * matching them against elements built from the cutting geometry; if there is no cutting geometry,
 * all of them are marked. Point queries ask the elements for contacts and keep the non-empty ones.
 * The mirror methods build new tools with mirrored geometry and a negated angle.
 */
using System.Collections.Generic;
using System.Linq;
using Nortabex.EnumerableExtensions;
using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core;
using Nortabex.Geometry.Core.Classes;
using Nortabex.Geometry.Core.Classes.PropertyCurves;
using Nortabex.Geometry.Core.Extensions;
using Nortabex.Geometry.Core.Tools;
using Nortabex.Geometry.Extensions;
using Nortabex.Geometry2D.Classes;
using Nortabex.Geometry2D.Tools.Profiling.Contact;

namespace Nortabex.Geometry.Tools.Profiling
{
	public class ProfilingTool : IProfilingTool
	{
		/// <summary>
		/// Contact and collision curves in tool coordinates, relative to Tcp; they are only moved
		/// by copying through TranslateToolToLocation.
		/// </summary>
		private readonly List<ICurve2D> _toolCurves2D;

		public ProfilingTool(List<ICurve> contactGeometry, List<ICurve> cuttingGeometry, IPoint tcp, bool workpieceIsOnLeftSide, double radius, double angle = 0)
		{
			Radius = radius;
			Angle = angle;
			ContactGeometry = contactGeometry.SplitArcsGreaterEqualPi();
			CuttingGeometry = cuttingGeometry.SplitArcsGreaterEqualPi();
			// With no contact geometry, both the collision geometry and the contact elements are
			// empty lists.
			CollisionGeometries = contactGeometry.Any()
									? ToolCollisionElementsFactory.CreateToolCollisionElements(ContactGeometry, !workpieceIsOnLeftSide)
									: new List<ICurve>();
			_toolCurves2D = new List<ICurve2D>();
			_toolCurves2D.AddRange(Curve2DFactory.CreateCurves2D(ContactGeometry));
			_toolCurves2D.AddRange(Curve2DFactory.CreateCurves2D(CollisionGeometries));
			Tcp = ((Point)tcp).ToPoint2D();
			ContactElements = contactGeometry.Any()
								? ProfilingHelper.CreateContactElements(ContactGeometry, workpieceIsOnLeftSide, tcp)
								: new List<IContactElement>();
			// SetCuttingContacts must run after ContactElements is assigned, because it flags
			// entries in that list.
			SetCuttingContacts(workpieceIsOnLeftSide);
			WorkpieceIsOnLeftSide = workpieceIsOnLeftSide;
		}

		public double Radius { get; }

		public double Angle { get; }

		public List<ICurve> ContactGeometry { get; }

		public List<ICurve> CuttingGeometry { get; }

		public List<ICurve> CollisionGeometries { get; }

		public List<IContactElement> ContactElements { get; }

		public IPoint2D Tcp { get; }

		public bool WorkpieceIsOnLeftSide { get; }

		/// <summary>
		/// Mirroring at the Y axis reverses the direction of the curves, so the flag for the
		/// workpiece side is passed on unchanged.
		/// </summary>
		public virtual IProfilingTool MirrorToolWithoutChangingSideOnYAxis()
		{
			var mirrorAxis = new SimpleAxis(new Vector(0, 1, 0));
			return new ProfilingTool(
				ContactGeometry.Select(c => c.Mirror(mirrorAxis)).ToList().ReverseDirection().ToList(),
				CuttingGeometry.Select(c => c.Mirror(mirrorAxis)).ToList().ReverseDirection().ToList(),
				new Point(Tcp.X, Tcp.Y, 0).Mirror(mirrorAxis),
				WorkpieceIsOnLeftSide,
				Radius,
				-Angle);
		}

		/// <summary>
		/// The curves are not reversed here, so the mirrored tool has its workpiece on the opposite
		/// side and the flag is inverted.
		/// </summary>
		public virtual IProfilingTool MirrorToolAtXAxis()
		{
			var mirrorAxis = new SimpleAxis(new Vector(1, 0, 0));
			return new ProfilingTool(
				ContactGeometry.Select(c => c.Mirror(mirrorAxis)).ToList(),
				CuttingGeometry.Select(c => c.Mirror(mirrorAxis)).ToList(),
				new Point(Tcp.X, Tcp.Y, 0).Mirror(mirrorAxis),
				!WorkpieceIsOnLeftSide,
				Radius,
				-Angle);
		}

		public List<ICurve2D> TranslateToolToLocation(IPoint2D location)
		{
			// Moves the cached curves from Tcp to the location; for Tcp (1,1) and location (6,3),
			// each curve is shifted by (5,2).
			var translation = new Vector2D(Tcp, location);
			return _toolCurves2D.Select(c => c.Translate(translation)).ToList();
		}

		public List<IContactInformation> GetPossibleContactInformationForPoint(IPoint point, IVector normalDirectionAtPoint, bool includeNoCuttingElements = false)
		{
			var contacts = new List<IContactInformation>();
			var point2D = ((Point)point).ToPoint2D();
			var normalDirectionAtPoint2D = ((Vector)normalDirectionAtPoint).ToVector2D();

			void AddNotEmptyContacts()
			{
				// By default, only elements flagged as cutting are asked for contacts.
				IEnumerable<IContactElement> contactElementsToCheck = !includeNoCuttingElements
																		? ContactElements.Where(x => x.IsCuttingContact)
																		: ContactElements;
				foreach (var contactElement in contactElementsToCheck)
				{
					var contact = contactElement.CalculateContact(point2D, normalDirectionAtPoint2D);
					if (!(contact is ContactInformationEmpty))
					{
						contacts.Add(contact);
					}
				}
			}
			AddNotEmptyContacts();
			return contacts;
		}

		protected void SetCuttingContacts(bool isWorkpieceIsOnLeftSide)
		{
			if (CuttingGeometry.Count > 0)
			{
				// Elements from the cutting geometry are matched to existing contact elements with
				// IsEqual; those without a match are dropped, and contact elements that nothing
				// matches keep their current flag.
				ProfilingHelper.CreateContactElements(CuttingGeometry, isWorkpieceIsOnLeftSide, Tcp.ToPoint())
					.Select(cuttingContact => ContactElements.FirstOrDefault(x => x.IsEqual(cuttingContact)))
					.Where(contact => contact != null)
					.ForEach(x => x.IsCuttingContact = true);
				return;
			}
			ContactElements.ForEach(x => x.IsCuttingContact = true);
		}
	}
}
