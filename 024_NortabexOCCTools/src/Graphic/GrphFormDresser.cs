using System;
using System.Collections.Generic;

using gp;

using BRepBuilderAPI;
using TopExp;
using BRepTools;
using BRepOffsetAPI;

using TopoDS;
using TopTools;
using TopAbs;
using Approx;
using BRep;
using Geom;
using GC;
using GeomAdaptor;

namespace Nortabex.OCCTools.Graphic
{
	/// <summary>
	/// Ein Profil, der die Bandware vor dem führt. Das Profil ist 2d (nur x,y). Die Z-Information ist immer 0.
	/// </summary>
	public class GrphFormDresser : GrphBase
	{
		#region constructor

		/// <summary>
		/// Konstruktor
		/// </summary>
		/// <param name="radiusLeft"></param>
		/// <param name="flatWidth"></param>
		/// <param name="radiusRight"></param>
		/// <param name="angleLeft">in Grad</param>
		/// <param name="angleRight">in Grad</param>
		/// <param name="width"></param>
		public GrphFormDresser(
			double radiusLeft,
			double flatWidth,
			double radiusRight,
			double angleLeft,
			double angleRight,
			double width)
		{
			RadiusLeft = radiusLeft;
			FlatWidth = flatWidth;
			RadiusRight = radiusRight;
			AngleLeft = angleLeft / 180d * Math.PI;
			AngleRight = angleRight / 180d * Math.PI;
			Angle = 0d;
			Width = width;
		}

		#endregion

		#region Properties

		/// <summary>
		/// Radius beim ersten Bogen
		/// </summary>
		public double RadiusLeft { get; }
		/// <summary>
		/// Breite vom Plateau
		/// </summary>
		public double FlatWidth { get; }

		/// <summary>
		/// Radius beim zweiten Bogen
		/// </summary>
		public double RadiusRight { get; }

		/// <summary>
		/// Winkel in rad beim ersten Versatz.
		/// </summary>
		public double AngleLeft { get; private set; }

		/// <summary>
		/// Winkel in rad beim zweiten Versatz.
		/// </summary>
		public double AngleRight { get; private set; }

		/// <summary>
		/// Winkel in rad für den Drehung um den Punkt (0/0/0).
		/// </summary>
		public double Angle { get; }

		/// <summary>
		/// Gesamtbreite
		/// </summary>
		public double Width { get; private set; }

		#endregion

		#region methoden

		public override List<TopoDS_Shape> GetGeometrieEdges(double z, bool for2D)
		{
			List<TopoDS_Shape> sShapes = new List<TopoDS_Shape>();
			// With both flank angles zero the stored Width is overwritten by the sum of radii and
			// flat width, so the constructor's width is ignored and the outline is the plain
			// rounded form.
			if (AngleLeft == 0 && AngleRight == 0)
			{
				Width = RadiusLeft + FlatWidth + RadiusRight;
			}
			double squeezemin = RadiusLeft + FlatWidth + RadiusRight;
			if (Width > 0 && Width >= squeezemin)
			{
				// Passes when both angles are zero, when Width equals the minimum, or when an
				// angle is nonzero; a Width above the minimum with both angles zero cannot reach
				// here because Width was reset above.
				if ((AngleLeft == 0 && AngleRight == 0) || (Width == squeezemin) || Math.Max(AngleLeft, AngleRight) != 0)
				{
					double eps = 1E-8;
					gp_Pnt pnt = new gp_Pnt();
					gp_Pnt temppnt = new gp_Pnt();
					gp_Pnt starttemppnt = new gp_Pnt();
					gp_Pnt endtemppnt = new gp_Pnt();
					gp_Circ circ;
					// bestimmen, ab wann der Kreisbogen beginnt soll (je nach Winkel)
					double arc1 = ((AngleLeft) > 0) ? RadiusLeft * Math.Tan((Math.PI / 2.0 - AngleLeft) / 2.0) : RadiusLeft;
					double arc2 = ((AngleRight) > 0) ? RadiusRight * Math.Tan((Math.PI / 2.0 - AngleRight) / 2.0) : RadiusRight;
					// bestimme Distanz zwischen den 2 Punkten, die durch die Winkel entstehen (h und h1)
					double distance = Width - arc1 - FlatWidth - arc2;
					// bestimme x-Werte, ab denen die Winkel beginnen
					double tan1 = Math.Abs(Math.Tan(Math.PI / 2.0 - AngleLeft));
					double tan2 = Math.Abs(Math.Tan(Math.PI / 2.0 - AngleRight));
					// bestimme y-Werte
					double angleoffsetx = distance / (1.0 / tan1 + 1.0 / tan2);
					double angleoffsetyleft = angleoffsetx / tan1;
					double angleoffsetyright = angleoffsetx / tan2;
					// bestimme Länge von der senkrechter Linie, die odneten erzeugt wird und paralell zur y-Achse
					double lineverticallength = 50.0;
					// prüfe, ob besser mit beenden 2 möglich ist
					if (Width == (RadiusLeft + FlatWidth + RadiusRight))
					{
						// At exactly the minimum width the flanks collapse, so the angles are
						// cleared on the object itself; later calls see zero angles even if the
						// constructor set others.
						AngleLeft = 0;
						AngleRight = 0;
						// The vertical legs then start below the larger radius so both sides end
						// at the same depth.
						angleoffsetx = Math.Max(RadiusLeft, RadiusRight);
						arc1 = RadiusLeft;
						arc2 = RadiusRight;
						angleoffsetyleft = 0;
						angleoffsetyright = 0;
					}
					// ------ Der erste Punkt ------
					pnt = new gp_Pnt(RadiusLeft - arc1 - angleoffsetyleft, -(angleoffsetx + lineverticallength), z);
					starttemppnt = pnt.MakeCopy();

					// Temppunkt ist der neue Endpunkt, wenn Winkel (sonst Startpunkt reicht)
					temppnt = new gp_Pnt(RadiusLeft - arc1 - angleoffsetyleft, -angleoffsetx, z);
					if (AngleLeft > 0)
					{
						sShapes.Add(new BRepBuilderAPI_MakeEdge(pnt, temppnt).Edge());
					}
					else
					{
						// Without a left flank the vertical leg runs straight from the start
						// point, so no flank edge is added.
						temppnt = pnt;
					}
					// ------ Ende der Drehung ------

					// ------ Der zweite Punkt ------
					// Test, ob RadiusLeft = 0
					if (RadiusLeft < eps)
					{
						pnt = new gp_Pnt(RadiusLeft - arc1, 0.0, z);
						sShapes.Add(new BRepBuilderAPI_MakeEdge(temppnt, pnt).Edge());
					}
					else
					{
						// Tangent point where the left flank meets the arc; with AngleLeft 0 this
						// is (0, -RadiusLeft), the bottom of a quarter circle.
						pnt = new gp_Pnt(RadiusLeft - RadiusLeft * Math.Cos(AngleLeft), -RadiusLeft * (1.0 - Math.Sin(AngleLeft)), z);
						sShapes.Add(new BRepBuilderAPI_MakeEdge(temppnt, pnt).Edge());
						temppnt = pnt;
						// Kreisbogen
						// Endpunkt
						pnt = new gp_Pnt(RadiusLeft, 0.0, z);
						circ = new gp_Circ(new gp_Ax2(new gp_Pnt(RadiusLeft, -RadiusLeft, z), new gp_Dir(0.0, 0.0, 1.0)), RadiusLeft);
						// Arc is built from the tangent point to the top of the plateau, matching
						// the counter-clockwise direction of the circle about +Z.
						sShapes.Add(new BRepBuilderAPI_MakeEdge(circ, pnt, temppnt).Edge());
					}
					// Gerade
					temppnt = new gp_Pnt(FlatWidth + RadiusLeft, 0.0, z);
					// Skips a zero-length plateau edge when FlatWidth is zero, since such an edge
					// cannot be built.
					if (!pnt.IsEqual(temppnt, eps))
					{
						sShapes.Add(new BRepBuilderAPI_MakeEdge(pnt, temppnt).Edge());
					}
					// ------ Ende des zweiten Punkt ------
					// Test, ob RightRadius = 0
					if (RadiusRight > eps)
					{
						// Kreisbogen
						// Endpunkt
						pnt = new gp_Pnt(FlatWidth + RadiusLeft + RadiusRight * Math.Cos(AngleRight), -RadiusRight + RadiusRight * Math.Sin(AngleRight), z);
						// Mittelpunkt
						circ = new gp_Circ(new gp_Ax2(new gp_Pnt(FlatWidth + RadiusLeft, -RadiusRight, z), new gp_Dir(0.0, 0.0, 1.0)), RadiusRight);
						// Runs from the plateau end to the right tangent point, again
						// counter-clockwise about +Z.
						sShapes.Add(new BRepBuilderAPI_MakeEdge(circ, pnt, temppnt).Edge());
						temppnt = pnt;
					}
					// ------ Ende der Rechteckigen Form ------
					// ------ Der dritte Punkt ------
					pnt = new gp_Pnt(FlatWidth + RadiusLeft + arc2 + angleoffsetyright, -angleoffsetx, z);
					if (AngleRight > 0)
					{
						sShapes.Add(new BRepBuilderAPI_MakeEdge(temppnt, pnt).Edge());
					}
					else
					{
						// Without a right flank the vertical leg starts where the right arc (or
						// plateau) ended.
						pnt = temppnt;
					}
					// ------ Ende der Drehung ------

					// ------ Der letzte Punkt ------
					temppnt = new gp_Pnt(FlatWidth + RadiusLeft + arc2 + angleoffsetyright, -(angleoffsetx + lineverticallength), z);
					sShapes.Add(new BRepBuilderAPI_MakeEdge(pnt, temppnt).Edge());

					endtemppnt = temppnt;
					if (for2D)
					{
						// Closing edge along the bottom; only added when a closed face is wanted,
						// otherwise the outline stays open.
						sShapes.Add(new BRepBuilderAPI_MakeEdge(endtemppnt, starttemppnt).Edge());
					}
					// ------ Rotation ------
					if (Math.Abs(Angle) > 0.0001)
					{
						gp_Trsf trsf = new gp_Trsf();
						trsf.SetRotation(new gp_Ax1(new gp_Pnt(), new gp_Dir(0.0, 0.0, 1.0)), Angle);
						for (int i = 0; i < sShapes.Count; i++)
						{
							BRepBuilderAPI_Transform transform = new BRepBuilderAPI_Transform(sShapes[i], trsf);
							sShapes[i] = transform.Shape();
						}
					}
					return sShapes;
				}
			}
			// Null signals an invalid size: Width not positive or smaller than both radii plus the
			// flat width.
			return null;
		}

		public override TopoDS_Shape Get3DShape()
		{
			return Get2DFace(0);
		}

		public override TopoDS_Shape Get2DFace(double z = 0)
		{
			// hole die Edges:
			List<TopoDS_Shape> shapes = GetGeometrieEdges(z, true);
			// erstelle ein wire aller edges:
			BRepBuilderAPI_MakeWire makewire = new BRepBuilderAPI_MakeWire();
			if (shapes != null)
			{
				foreach (var d in shapes)
				{
					makewire.Add(TopoDS.TopoDS.ToEdge(d));
				}
				// erstelle ein Face aus dem Wire
				try
				{
					// Face construction may throw for a wire that does not close; the failure is
					// turned into a null result.
					return new BRepBuilderAPI_MakeFace(makewire.Wire()).Face();
				}
				catch { }
			}
			return null;
		}

		#endregion


	}
}
