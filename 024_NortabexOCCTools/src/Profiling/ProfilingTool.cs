using Nortabex.Geometry.Common;
using Nortabex.TorveNo;
using BRepAdaptor;
using BRepBuilderAPI;
using Geom;
using gp;
using TopoDS;
using Nortabex.OCCTools.Collections;
using Nortabex.OCCTools.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Direction = Nortabex.Geometry.Common.Direction;

namespace Nortabex.OCCTools.Profiling
{
    /// <summary>
    /// Tool profile made of the cutting curves followed by the adding curves, with contact elements
    /// built from the cutting curves. Call InitDresser again (SetAddingGeometry or Load) whenever
    /// the geometry or side changes.
    /// </summary>
    public class ProfilingTool
    {
        public List<GeomAdaptor.GeomAdaptor_Curve> CuttingGeometry { get; protected set; }
        public List<GeomAdaptor.GeomAdaptor_Curve> Tool { get; protected set; }
        public List<GeomAdaptor.GeomAdaptor_Curve> AddingGeometry { get; protected set; }
        public gp_Pnt TCP { get; protected set; }
        public gp_Pnt Location { get; set; }
        List<ContactElement> m_Contact;

        bool m_LeftSide;


        public ProfilingTool() { }

        /// <summary>
        /// CuttingGeometry is re-sorted, re-oriented and split in place by InitDresser, so the list
        /// stored here is replaced rather than kept.
        /// </summary>
        public ProfilingTool(List<GeomAdaptor.GeomAdaptor_Curve> CuttingGeometry, List<GeomAdaptor.GeomAdaptor_Curve> AddingGeometry, gp_Pnt TCP, bool LeftSide)
        {
            this.CuttingGeometry = CuttingGeometry;
            this.AddingGeometry = AddingGeometry;
            this.TCP = TCP;
            m_LeftSide = LeftSide;
            Location = new gp_Pnt();
            InitDresser();
        }

        public List<ContactElement> Contacts
        {
            get { return m_Contact; }
        }

        public void SetAddingGeometry(List<GeomAdaptor.GeomAdaptor_Curve> addingGeometry)
        {
            AddingGeometry = addingGeometry;
            InitDresser();
        }

        /// <summary>
        /// Order matters: sorting and orientation come first so that adjacent curves meet end to
        /// start, and arcs are split before Tool and the contacts are built so that every contact
        /// index refers to the final CuttingGeometry.
        /// </summary>
        private void InitDresser()
        {
            gp_Vec MainDirection = new gp_Vec(0, 0, 1);
            gp_Ax1 RotationAxis = new gp_Ax1(new gp_Pnt(), new gp_Dir(MainDirection));
            SortCurves SortSourceGeom = new SortCurves(CuttingGeometry, TypeOfContour.Open);
            // If the curves have gaps the sorted result is dropped and the caller's order is kept.
            if (!SortSourceGeom.HasGaps)
            {
                CuttingGeometry = SortSourceGeom.SortedGeomAdaptorCurves;
            }
            //Set Direction of source Geometry
            if (m_LeftSide)
            {
                CuttingGeometry = GeomAdaptorToolCollection.Default.SetDirection(CuttingGeometry, new gp_Pnt(), Direction.CounterClockWise);
            }
            else
            {
                CuttingGeometry = GeomAdaptorToolCollection.Default.SetDirection(CuttingGeometry, new gp_Pnt(), Direction.ClockWise);
            }
            // Arcs of half a turn or more are split in two, so each arc contact covers less than
            // PI of tangent turn and its AngleWithRef sign is unambiguous.
            SplitArcsGreaterEqualPi();
            Tool = new List<GeomAdaptor.GeomAdaptor_Curve>();
            Tool.AddRange(CuttingGeometry);
            Tool.AddRange(AddingGeometry);
            m_Contact = new List<ContactElement>();
            gp_Pnt TempPoint = new gp_Pnt();
            gp_Vec TempDir = new gp_Vec();
            gp_Vec LastTangent;
            gp_Pnt LastPoint;
            gp_Vec FirstTangent;
            bool positiveAccelCurves;
            double Angle = (m_LeftSide == true) ? -Math.PI / 2 : Math.PI / 2; //rotating for tool bit contact path, subtracting PI/2 because of TCP is not on the origin.
            // This overwrites the side-dependent angle, so the tangents are always rotated by
            // -PI/2 about Z whichever side is set.
            Angle = -Math.PI / 2; //rotating for extending contact path, subtracting PI/2 because of TCP is not on the origin.
            //list all contacts of dresser (arcs are only one contact element)
            for (int i = 0; i < CuttingGeometry.Count; i++)
            {
                if (CuttingGeometry[i].GetCurveType() == GeomAbs.GeomAbs_CurveType.GeomAbs_Circle)
                {
                    CuttingGeometry[i].D1(CuttingGeometry[i].FirstParameter(), ref TempPoint, ref TempDir);
                    TempDir.Rotate(RotationAxis, Angle);
                    LastTangent = TempDir.Normalized();
                    LastPoint = TempPoint.MakeCopy();
                    CuttingGeometry[i].D1(CuttingGeometry[i].LastParameter(), ref TempPoint, ref TempDir);
                    TempDir.Rotate(RotationAxis, Angle);
                    FirstTangent = TempDir.Normalized();
                    TempPoint.MakeCopy();
                    positiveAccelCurves = (LastTangent.AngleWithRef(FirstTangent, MainDirection) >= 0) ? true : false;// gp_Vec.Angle gives the angle between 0 and 2.PI, AngleWithRef gives the angle between -PI and + PI.
                    // For a negative turn both tangents are flipped, so the element always stores
                    // its range as a positive rotation.
                    if (!positiveAccelCurves)
                    {
                        LastTangent.Multiply(-1.0);
                        FirstTangent.Multiply(-1.0);
                    }
                    m_Contact.Add(new ContactElementArc(CuttingGeometry[i], TCP, LastTangent, FirstTangent, positiveAccelCurves, m_Contact.Count, i));

                }
                // Joints between neighbours: only the interior joints, never from the last curve
                // back to the first, since the contour is treated as open.
                if (i < CuttingGeometry.Count - 1)
                {
                    CuttingGeometry[i].D1(CuttingGeometry[i].LastParameter(), ref TempPoint, ref TempDir);
                    TempDir.Rotate(RotationAxis, Angle);
                    LastTangent = TempDir.Normalized().MakeCopy();
                    LastPoint = TempPoint.MakeCopy();
                    CuttingGeometry[i + 1].D1(CuttingGeometry[i + 1].FirstParameter(), ref TempPoint, ref TempDir);
                    TempDir.Rotate(RotationAxis, Angle);
                    FirstTangent = TempDir.Normalized().MakeCopy();
                    TempPoint.MakeCopy();
                    positiveAccelCurves = (LastTangent.AngleWithRef(FirstTangent, MainDirection) >= 0) ? true : false; //ensures only for convex corners an Acceleration of the dresser to stay tangential on source geometry.
                    // A corner element is only added where the tangents differ by more than 1e-6
                    // rad, so smooth joints between curves add no contact.
                    if (LastTangent.Angle(FirstTangent) > 1E-6)
                    {
                        m_Contact.Add(new ContactElementCorner(LastPoint, TCP, LastTangent, FirstTangent, positiveAccelCurves, m_Contact.Count, i));
                    }
                }
            }


        }

        private void SplitArcsGreaterEqualPi()
        {
            for (int i = 0; i < CuttingGeometry.Count; i++)
            {
                if (CuttingGeometry[i].GetCurveType() == GeomAbs.GeomAbs_CurveType.GeomAbs_Circle)
                {
                    // The parameter span of a circle is its angle in radians, and the tolerance
                    // makes an exact half circle split too. For example, a span of PI gives two
                    // arcs of PI/2.
                    if (CuttingGeometry[i].LastParameter() - CuttingGeometry[i].FirstParameter() >= Math.PI - 1e-8)
                    {
                        double MidParam = (CuttingGeometry[i].FirstParameter() + CuttingGeometry[i].LastParameter()) / 2;
                        GeomAdaptor.GeomAdaptor_Curve temp0 = new GeomAdaptor.GeomAdaptor_Curve(CuttingGeometry[i].Curve(), CuttingGeometry[i].FirstParameter(), MidParam);
                        GeomAdaptor.GeomAdaptor_Curve temp1 = new GeomAdaptor.GeomAdaptor_Curve(CuttingGeometry[i].Curve(), MidParam, CuttingGeometry[i].LastParameter());
                        CuttingGeometry[i] = temp0;
                        CuttingGeometry.Insert(i + 1, temp1);
                        // The first half at i is checked again, as it can still span PI or more.
                        i--;

                    }
                }
            }
        }

        /// <summary>
        /// calculates the source geometry and the translated dresser. dresser is moved by TCP from TCPLocation
        /// </summary>
        public List<GeomAdaptor.GeomAdaptor_Curve> TranslatedTool(gp_Pnt TCPLocation)
        {
            Location = TCPLocation.MakeCopy();
            return TranslatedTool();
        }

        public List<GeomAdaptor.GeomAdaptor_Curve> TranslatedTool()
        {
            // The list is preallocated to Tool.Count so that parallel workers write to fixed slots
            // by index and the result keeps Tool's order.
            List<GeomAdaptor.GeomAdaptor_Curve> translatedDresser = new GeomAdaptor.GeomAdaptor_Curve[Tool.Count].ToList();
            gp_Trsf Translated = new gp_Trsf();
            Translated.SetTranslation(TCP, Location);
            // IndexOf returns the first match by reference, so the same adaptor object appearing
            // twice in Tool would leave one slot null.
            Parallel.ForEach(Tool, (item) => { Translate(translatedDresser, item, Tool.IndexOf(item), Translated); });

            return translatedDresser;
        }
        private void Translate(List<GeomAdaptor.GeomAdaptor_Curve> translatedCurves, GeomAdaptor.GeomAdaptor_Curve curve, int index, gp_Trsf trsf)
        {
            // The shape is copied (last argument true) so the source curves stay unchanged.
            BRepBuilderAPI_Transform Translated = new BRepBuilderAPI_Transform
                (new BRepBuilderAPI_MakeEdge(curve.Curve(), curve.FirstParameter(), curve.LastParameter())
                .Shape(), trsf, true);
            translatedCurves[index] = new BRepAdaptor_Curve(TopoDS.TopoDS.ToEdge(Translated.Shape())).Curve();
        }

        public List<TopoDS_Shape> TranslatedShapes(gp_Pnt TCPLocation)
        {
            Location = TCPLocation.MakeCopy();
            return TranslatedShapes();
        }

        /// <summary>
        /// The TCP is moved onto Location, so every curve is shifted by Location minus TCP.
        /// </summary>
        public List<TopoDS_Shape> TranslatedShapes()
        {
            List<TopoDS_Shape> translated = new List<TopoDS_Shape>();
            gp_Trsf Translated = new gp_Trsf();
            Translated.SetTranslation(TCP, Location);
            foreach (GeomAdaptor.GeomAdaptor_Curve item in Tool)
            {
                BRepBuilderAPI_MakeEdge temp = new BRepBuilderAPI_MakeEdge(item.Curve(), item.FirstParameter(), item.LastParameter());
                BRepBuilderAPI_Transform translatedTemp = new BRepBuilderAPI_Transform(temp.Shape(), Translated, true);
                translated.Add(translatedTemp.Shape());
                temp.Dispose();
                translatedTemp.Dispose();
            }
            return translated;
        }

        /// <summary>
        /// returns which contact elements of dresser are on WpPoint with DirectionofWpPoint
        /// </summary>
        /// <param name="WpPoint"> point on source Geometry</param>
        /// <param name="DirectionOfWpPoint">tangent of source geometry with direction of machining</param>
        public List<ContactElement> GetDresserContactElements(gp_Pnt WpPoint, gp_Vec DirectionOfWpPoint)
        {
            List<ContactElement> output = new List<ContactElement>();
            for (int i = 0; i < m_Contact.Count; i++)
            {
                // CalculateContactPoint works on each element, and the clone is returned so
                // callers get the computed contact state without holding the shared elements.
                if (m_Contact[i].CalculateContactPoint(WpPoint, DirectionOfWpPoint))
                {
                    output.Add(m_Contact[i].Clone());
                }
            }
            return output;
        }

        /// <summary>
        /// return if there are intersecting points and the XMin and XMax values of the cutting geometry for an given Y
        /// </summary>
        /// <param name="Y">the Y value</param>
        /// <param name="XMin">return min X Value</param>
        /// <param name="XMax">return max X Value</param>
        public bool GetXMinMaxForYValuesOfCuttingGeometry(double Y, ref double XMin, ref double XMax)
        {
            GeomAdaptor.GeomAdaptor_Curve line = new GeomAdaptor.GeomAdaptor_Curve(new Geom_Line(new gp_Lin(new gp_Pnt(0, Y, 0), new gp_Dir(1, 0, 0))));
            Intersection intersection;
            List<gp_Pnt> points = new List<gp_Pnt>();
            //create interscetion points on bitcurve

            for (int i = 0; i < CuttingGeometry.Count; i++)
            {
                // 1.7453292519943298e-06 rad is 1e-4 degrees.
                intersection = new Intersection(line, CuttingGeometry[i], false, 1e-7, 1.7453292519943298e-06, 1e-8);
                if (intersection.IntersectionPoints.Count > 0)
                {
                    points.AddRange(intersection.IntersectionPoints);
                }
            }
            // These sentinels are what the caller gets when nothing intersects, and the method
            // then returns false.
            XMin = 1e11;
            XMax = -1e11;
            foreach (gp_Pnt item in points)
            {
                if (item.X() > XMax)
                {
                    XMax = item.X();
                }
                if (item.X() < XMin)
                {
                    XMin = item.X();
                }
            }
            // True only for two or more hits. A single tangent hit still updates XMin and XMax but
            // returns false.
            return points.Count > 1;
        }

        /// <summary>
        /// return if there are intersecting points and the YMin and YMax values of the cutting geometry for an given X
        /// </summary>
        /// <param name="X">the X value</param>
        /// <param name="YMin">return min Y Value</param>
        /// <param name="YMax">return YMax Value</param>
        public bool GetYMinMaxForXValuesOfCuttingGeometry(double X, ref double YMin, ref double YMax)
        {
            GeomAdaptor.GeomAdaptor_Curve line = new GeomAdaptor.GeomAdaptor_Curve(new Geom_Line(new gp_Lin(new gp_Pnt(X, 0, 0), new gp_Dir(0, 1, 0))));
            Intersection intersection;
            List<gp_Pnt> points = new List<gp_Pnt>();
            //create interscetion points on bitcurve

            for (int i = 0; i < CuttingGeometry.Count; i++)
            {
                intersection = new Intersection(line, CuttingGeometry[i], false, 1e-7, 1.7453292519943298e-06, 1e-8);
                if (intersection.IntersectionPoints.Count > 0)
                {
                    points.AddRange(intersection.IntersectionPoints);
                }
            }
            YMin = 1e11;
            YMax = -1e11;
            foreach (gp_Pnt item in points)
            {
                if (item.Y() > YMax)
                {
                    YMax = item.Y();
                }
                if (item.Y() < YMin)
                {
                    YMin = item.Y();
                }
            }
            // Same rule as the X version: a single hit returns false while its Y is still written
            // to YMin and YMax.
            return points.Count > 1;
        }

        /// <summary>
        /// Copies the cutting curves, plus lines from the origin toward both points, to the
        /// clipboard. GetCurvesBetween calls this on every call in a debug build.
        /// </summary>
        void Test(gp_Pnt pnt1, gp_Pnt pnt2)
        {
            List<GeomAdaptor.GeomAdaptor_Curve> list = new List<GeomAdaptor.GeomAdaptor_Curve>(CuttingGeometry);

            GeomAdaptor.GeomAdaptor_Curve temp1 = new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(new gp_Pnt(), pnt1).Edge()).Curve();
            list.Add(new GeomAdaptor.GeomAdaptor_Curve(temp1.Curve(), temp1.FirstParameter(), temp1.LastParameter()));

            GeomAdaptor.GeomAdaptor_Curve temp2 = new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(new gp_Pnt(), pnt2).Edge()).Curve();
            list.Add(new GeomAdaptor.GeomAdaptor_Curve(temp2.Curve(), temp2.LastParameter(), temp2.LastParameter() + (temp2.LastParameter() - temp2.FirstParameter())));


            Diagnostic.DiagnosticCollection.CopyCurvesToClipBoard(list);

        }

        /// <summary>
        /// Extracts the part of CuttingGeometry from Point1 to Point2. The lowest curve index
        /// containing Point1 and the highest containing Point2 are used, so a point on a shared
        /// vertex picks the outer curve. If either point is not found the result is empty.
        /// </summary>
        public List<GeomAdaptor.GeomAdaptor_Curve> GetCurvesBetween(gp_Pnt Point1, gp_Pnt Point2, bool ChangeDirection)
        {
#if DEBUG
            Test(Point1, Point2);
#endif

            GeomAdaptorToolCollection toolCol = new GeomAdaptorToolCollection();
            List<GeomAdaptor.GeomAdaptor_Curve> list = new List<GeomAdaptor.GeomAdaptor_Curve>(CuttingGeometry);
            //find curve to pnt1
            List<int> indices1 = toolCol.FindCurveToPoint(list, Point1);
            List<int> indices2 = toolCol.FindCurveToPoint(list, Point2);
            List<GeomAdaptor.GeomAdaptor_Curve> output = new List<GeomAdaptor.GeomAdaptor_Curve>();
            if ((indices1.Count > 0) && (indices2.Count > 0))
            {
                int index1 = int.MaxValue;
                int index2 = -1;
                for (int i = 0; i < indices1.Count; i++)
                {
                    if (indices1[i] < index1)
                    {
                        index1 = indices1[i];
                    }
                }
                for (int i = 0; i < indices2.Count; i++)
                {
                    if (indices2[i] > index2)
                    {
                        index2 = indices2[i];
                    }
                }
                // Both points on one curve: a single trimmed piece. If the points coincide,
                // nothing is added.
                if ((index1 == index2) && (Point1.Distance(Point2) > 1e-8))
                {

                    BRepBuilderAPI_MakeEdge temp = new BRepBuilderAPI_MakeEdge(list[index1].Curve(), Point1, Point2);
                    output.Add(new BRepAdaptor_Curve(temp.Edge()).Curve());

                }
                else if (index1 < index2)
                {
                    // Trimmed pieces shorter than 1e-6 at the ends are skipped, so no degenerate
                    // edges are created.
                    if (Point1.Distance(list[index1].Value(list[index1].LastParameter())) > 1e-6)
                    {
                        BRepBuilderAPI_MakeEdge temp = new BRepBuilderAPI_MakeEdge(list[index1].Curve(), Point1, list[index1].Value(list[index1].LastParameter()));
                        output.Add(new BRepAdaptor_Curve(temp.Edge()).Curve());
                    }
                    for (int i = index1 + 1; i < index2; i++)
                    {
                        output.Add(list[i]);
                    }
                    if (list[index2].Value(list[index2].FirstParameter()).Distance(Point2) > 1e-6)
                    {
                        BRepBuilderAPI_MakeEdge temp = new BRepBuilderAPI_MakeEdge(list[index2].Curve(), list[index2].Value(list[index2].FirstParameter()), Point2);
                        output.Add(new BRepAdaptor_Curve(temp.Edge()).Curve());
                    }
                }
                else if (index2 < index1)
                {
                    // For a closed contour (first start meets last end within 1e-8) the section
                    // wraps past the end back to the start. For an open contour the section is
                    // taken from Point2 to Point1 instead, so its direction is reversed relative
                    // to the other branches.
                    if ((list[0].Value(list[0].FirstParameter()).Distance(list[list.Count - 1].Value(list[list.Count - 1].LastParameter())) < 1e-8))
                    {
                        if (Point1.Distance(list[index1].Value(list[index1].LastParameter())) > 1e-6)
                        {
                            BRepBuilderAPI_MakeEdge temp = new BRepBuilderAPI_MakeEdge(list[index1].Curve(), Point1, list[index1].Value(list[index1].LastParameter()));
                            output.Add(new BRepAdaptor_Curve(temp.Edge()).Curve());
                        }
                        for (int i = index1 + 1; i < list.Count; i++)
                        {
                            output.Add(list[i]);
                        }
                        for (int i = 0; i < index2; i++)
                        {
                            output.Add(list[i]);
                        }
                        if (list[index2].Value(list[index2].FirstParameter()).Distance(Point2) > 1e-6)
                        {
                            BRepBuilderAPI_MakeEdge temp = new BRepBuilderAPI_MakeEdge(list[index2].Curve(), list[index2].Value(list[index2].FirstParameter()), Point2);
                            output.Add(new BRepAdaptor_Curve(temp.Edge()).Curve());
                        }
                    }
                    else
                    {
                        if (Point2.Distance(list[index2].Value(list[index2].LastParameter())) > 1e-6)
                        {
                            BRepBuilderAPI_MakeEdge temp = new BRepBuilderAPI_MakeEdge(list[index2].Curve(), Point2, list[index2].Value(list[index2].LastParameter()));
                            output.Add(new BRepAdaptor_Curve(temp.Edge()).Curve());
                        }
                        for (int i = index2 + 1; i < index1; i++)
                        {
                            output.Add(list[i]);
                        }
                        if (list[index1].Value(list[index1].FirstParameter()).Distance(Point1) > 1e-6)
                        {
                            BRepBuilderAPI_MakeEdge temp = new BRepBuilderAPI_MakeEdge(list[index1].Curve(), list[index1].Value(list[index1].FirstParameter()), Point1);
                            output.Add(new BRepAdaptor_Curve(temp.Edge()).Curve());
                        }
                    }

                }


            }

            if (ChangeDirection)
            {
                output = toolCol.Reverse(output);
            }

            return output;
        }

        /// <summary>
        /// Saves the stored Tool list along with the source lists and Location.
        /// </summary>
        public Nortabex.TorveNo.ProfilingTool GenerateXmlObject()
        {
            return new Nortabex.TorveNo.ProfilingTool()
            {
                TCP = LinqToXsdTools.GpXYZToString(TCP.XYZ()),
                LeftSide = m_LeftSide,
                Location = LinqToXsdTools.GpXYZToString(Location.XYZ()),
                CuttingGeometry = new CuttingGeometry()
                { Curve = LinqToXsdTools.GetCurves(CuttingGeometry) },
                Tool = new Tool()
                { Curve = LinqToXsdTools.GetCurves(Tool) },
                AddingGeometry = new AddingGeometry()
                { Curve = LinqToXsdTools.GetCurves(AddingGeometry) }
            };
        }

        public void Load(Nortabex.TorveNo.ProfilingTool tool)
        {
            TCP = new gp_Pnt(LinqToXsdTools.StringToGpXYZ(tool.TCP));
            m_LeftSide = tool.LeftSide;
            Location = new gp_Pnt(LinqToXsdTools.StringToGpXYZ(tool.Location));
            CuttingGeometry = LinqToXsdTools.GetCurves(tool.CuttingGeometry.Curve);
            Tool = LinqToXsdTools.GetCurves(tool.Tool.Curve);
            AddingGeometry = LinqToXsdTools.GetCurves(tool.AddingGeometry.Curve);
            // Rebuilding overwrites the Tool read from the file with CuttingGeometry plus
            // AddingGeometry, and re-sorts CuttingGeometry.
            InitDresser();
        }
    }
}
