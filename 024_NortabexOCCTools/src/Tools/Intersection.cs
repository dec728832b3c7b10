/*
 * Wraps a core-library curve intersection for OCC adaptor curves: both GeomAdaptor curves are
 * converted to core curves and intersected once in the constructor. The results are then exposed
 * as OCC gp points plus one parameter list per input curve.
 */
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Tools;
using System.Collections.Generic;

namespace Nortabex.OCCTools.Tools
{
	/// <summary>
	/// Intersection
	/// </summary>
	public class Intersection
	{
		#region private Properties

		//Intersection Method
		private readonly Nortabex.Geometry.Core.Tools.Intersection _intersection;

		#endregion private Properties

		#region constructors
		public Intersection(GeomAdaptor.GeomAdaptor_Curve curve1, GeomAdaptor.GeomAdaptor_Curve curve2,
			bool includingContacts = false,
			double linearTolerance = 1e-07,
			double angularTolerance = 1.7453292519943298e-06,
			double contactTolerance = 1e-08)
		{
			// The factory result is cast to CurveBase, so a curve type the factory maps to
			// something else throws InvalidCastException here.
			Nortabex.Geometry.Core.Classes.Curves.CurveBase curve1Base = (CurveBase)Geometry.Core.Tools.CurveFactory.CreateCurve(curve1);
			Nortabex.Geometry.Core.Classes.Curves.CurveBase curve2Base = (CurveBase)Geometry.Core.Tools.CurveFactory.CreateCurve(curve2);

			_intersection = new Nortabex.Geometry.Core.Tools.Intersection(curve1Base, curve2Base,
			includingContacts, contactTolerance);
		}
		#endregion constructors

		#region pulic Properties

		public List<gp.gp_Pnt> IntersectionPoints
		{
			// Builds a new list on every read by casting each result point to the core Point type
			// and taking its gp point.
			get { return _intersection.IntersectionPoints.ConvertAll<gp.gp_Pnt>(p => ((Nortabex.Geometry.Core.Classes.Point)p).GpPoint); }
		}

		/// <summary>
		/// Returns the core intersection's list itself, not a copy.
		/// </summary>
		public List<double> Parameter1 { get { return _intersection.Parameter1; } }

		public List<double> Parameter2 { get { return _intersection.Parameter2; } }



		#endregion pulic Properties
	}
}
