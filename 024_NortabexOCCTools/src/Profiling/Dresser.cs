using Nortabex.Geometry.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using GeomAdaptor;
using gp;
using TopoDS;
using BRepBuilderAPI;
using BRepAdaptor;
using GeomAbs;
using Nortabex.ToolCollection.TCMath.Algorithms;
using Nortabex.OCCTools.Collections;

namespace Nortabex.OCCTools.Profiling
{
    /// <summary>
    /// Class to handle Dresser informations
    /// </summary>
    public class Dresser
    {

        #region Private Member

        private List<GeomAdaptor_Curve> m_DresserGeometry;
        private gp_Pnt m_TCP;
        private List<double> m_DirectionAngles;
        private List<gp_Vec> m_NormalDirections;
        private List<gp_Vec> m_VectorToTCP;
        private List<bool> m_CCW;

        #endregion //Private Member

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="DresserGeometry"></param>
        /// <param name="TCP"></param>
        public Dresser(List<GeomAdaptor_Curve> DresserGeometry, gp_Pnt TCP)
        {
            // The list is stored by reference, so the normals are worked out once here. Changing
            // the caller's list in place later leaves them out of step.
            m_DresserGeometry = DresserGeometry;
            m_TCP = TCP;

            InitDresser();

        }

        #endregion //Constructor

        #region Public Method

        /// <summary>
        /// The dresser Geomtry always with TCP location on (0,0,0)
        /// </summary>
        public List<GeomAdaptor_Curve> DresserGeometry
        {
            get
            {
                return this.m_DresserGeometry;
            }
            set
            {
                this.m_DresserGeometry = value;
                InitDresser();
            }
        }

        private void InitDresser()
        {
            gp_Vec ZVec = new gp_Vec(0, 0, 1);

            gp_Ax1 RotationAxis = new gp_Ax1(new gp_Pnt(), new gp_Dir(ZVec));
            Trigonometry trigo = new Trigonometry();

            // The sorter treats the outline as an open contour, so its first and last curves are
            // not joined.
            Tools.SortCurves sorter = new Tools.SortCurves(this.m_DresserGeometry, TypeOfContour.Open);

            // The sorted order is taken only when the open contour has no gaps and is not empty.
            // Otherwise the curves stay in the order given, and the start/end pairing below
            // follows that order.
            if (sorter.HasGaps == false && sorter.SortedContour.Count() > 0)
                this.m_DresserGeometry = sorter.SortedGeomAdaptorCurves;

            gp_Pnt currentPoint = new gp_Pnt();
            gp_Vec currentVector = new gp_Vec();

          

            m_NormalDirections = new List<gp_Vec>();
            m_VectorToTCP = new List<gp_Vec>();
            m_DirectionAngles = new List<double>();
            m_CCW = new List<bool>();

            // Each segment adds two entries to the normal, vector and angle lists: its start at
            // index 2*i and its end at 2*i + 1. GetDresserContactDirection relies on this pairing.
            for (int i = 0; i < m_DresserGeometry.Count; i++)
            {
                // add the fistpoint data

                m_DresserGeometry[i].D1(m_DresserGeometry[i].FirstParameter(), ref currentPoint, ref currentVector);

                // rotate the normal direction to 90°
                currentVector.Rotate(RotationAxis, (90.0 / 360.0 * 2 * Math.PI));


                //save the data
                this.m_NormalDirections.Add(currentVector.MakeCopy());
                //cause the contate point is fix the only relevant value is the location, the vector is from Point to TCP
                this.m_VectorToTCP.Add(new gp_Vec(currentPoint, m_TCP));
                this.m_DirectionAngles.Add(trigo.GetAngle(currentVector.X(), currentVector.Y()));
                if (i > 0)
                    this.m_CCW.Add((this.m_VectorToTCP[i - 1].AngleWithRef(this.m_VectorToTCP[i], ZVec) >= 0.0));//For debug issue



                // add the last
                m_DresserGeometry[i].D1(m_DresserGeometry[i].LastParameter(), ref currentPoint, ref currentVector);

                // rotate the normal direction to 90°
                currentVector.Rotate(RotationAxis, (90.0 / 360.0 * 2 * Math.PI));


                //save the data
                this.m_NormalDirections.Add(currentVector.MakeCopy());
                //cause the contate point is fix the only relevant value is the location, the vector is from Point to TCP
                this.m_VectorToTCP.Add(new gp_Vec(currentPoint, m_TCP));
                this.m_DirectionAngles.Add(trigo.GetAngle(currentVector.X(), currentVector.Y()));
                // For segment i the end-point entry sits at index i + 1 only while i is 0; from i
                // = 1 on, the lists hold two entries per segment, so this compares entries i and i
                // + 1 rather than the start and end of the same segment.
                this.m_CCW.Add((this.m_VectorToTCP[i].AngleWithRef(this.m_VectorToTCP[i + 1], ZVec) >= 0.0));//For debug issue

            }

        }



        /// <summary>
        /// Translates the GeomAdaptor_Curves from the orginal geometry (locationcenter =0,0,0) with the given nominal TCPLocation
        /// </summary>
        /// <param name="TCPLocation">new Location</param>
        /// <returns></returns>
        public List<GeomAdaptor_Curve> TranslatedCurves(gp_Pnt TCPLocation)
        {
            List<GeomAdaptor_Curve> returnList = new List<GeomAdaptor_Curve>();

            TopoDS_Shape tempShape;
            gp_Trsf derTrafo = new gp_Trsf();
            // The translation maps the stored TCP onto the requested location, so the result is
            // placed relative to TCPLocation whatever m_TCP is.
            derTrafo.SetTranslation(this.m_TCP, TCPLocation);

            foreach (GeomAdaptor_Curve curve1 in this.m_DresserGeometry)
            {
                // The curve is rebuilt as an edge over its own parameter range, then the
                // translation is applied with a copy so the stored geometry stays unmoved.
                tempShape = new BRepBuilderAPI_Transform(new BRepBuilderAPI_MakeEdge(curve1.Curve(), curve1.FirstParameter(), curve1.LastParameter()).Shape(), derTrafo, true).Shape();
                returnList.Add(new BRepAdaptor_Curve(TopoDS.TopoDS.ToEdge(tempShape)).Curve());
            }

            return returnList;
        }

        /// <summary>
        /// Translates the dresser geometry from the orginal geometry (locationcenter =0,0,0) with the given nominal TCPLocation
        /// </summary>
        /// <param name="TCPLocation">new Location</param>
        /// <returns></returns>
        public List<TopoDS_Shape> TranslatedShapes(gp_Pnt TCPLocation)
        {
            List<TopoDS_Shape> returnList = new List<TopoDS_Shape>();
            TopoDS_Shape tempShape;
            gp_Trsf derTrafo = new gp_Trsf();
            derTrafo.SetTranslation(this.m_TCP, TCPLocation);
            foreach (GeomAdaptor_Curve curve1 in this.m_DresserGeometry)
            {
                tempShape = new BRepBuilderAPI_MakeEdge(curve1.Curve(), curve1.FirstParameter(), curve1.LastParameter()).Shape();
                returnList.Add(new BRepBuilderAPI_Transform(tempShape, derTrafo, true).Shape());
            }

            return returnList;
        }

        /// <summary>
        /// Direction in radiant with: 0=[xdir,ydir,0] (from center point in cartesian cord) to 2pi =0.
        /// </summary>
        /// <param name="DirectionOfWpPoint"></param>
        /// <returns></returns>
        public List<DresserContactPoint> GetDresserContactDirection(gp_Vec DirectionOfWpPoint, bool IsCorner)
        {
            List<DresserContactPoint> returnList = new List<DresserContactPoint>();
            Trigonometry trigo = new Trigonometry();
            gpToolCollection gpTool = new gpToolCollection();

            int CurveIndex = 0;
            // Even i pairs the start and end normals of one segment, so it tests a contact on that
            // arc or line. Odd i pairs the end of one segment with the start of the next, so it
            // tests the corner between them. CurveIndex advances only on odd i to stay in step.
            for (int i = 0; i < this.m_NormalDirections.Count - 1; i++)
            {
                // With n segments the loop runs i = 0..2n-2, so the last segment's end pair gets
                // no odd step and CurveIndex ends at n-1.
                if (i % 2 == 0)
                {
                    // here we have to search for a line of circle
                    if (gpTool.isBetweenXY(DirectionOfWpPoint, this.m_NormalDirections[i], this.m_NormalDirections[i + 1]))
                    {
                        //get curvetype
                        GeomAbs_CurveType CurveType = this.m_DresserGeometry[CurveIndex].GetCurveType();
                        if (CurveType == GeomAbs_CurveType.GeomAbs_Circle)
                        {
                            //locate circle center NOTE: Translated was used because the shapes are always created at
                            //the TCP =0,0,0. Now we need the gp_Vec only
                            gp_Pnt CirlceLocation = this.m_DresserGeometry[CurveIndex].Circle().Location();
                            // The contact point on the arc lies one radius from the circle centre
                            // along the workpiece direction. For example, a centre at (2,0,0),
                            // radius 1 and direction (0,1,0) give a contact point at (2,1,0).
                            CirlceLocation.Translate(DirectionOfWpPoint.Normalized().Multiplied(this.m_DresserGeometry[CurveIndex].Circle().Radius()));

                            returnList.Add(new DresserContactPoint(this.m_TCP, new gp_Vec(CirlceLocation, this.m_TCP),
                                new gp_Vec(this.m_DresserGeometry[CurveIndex].Circle().Location(), this.m_TCP),
                                this.m_DresserGeometry[CurveIndex].Circle().Radius(),
                                i, DresserContactPoint.ContacType.Circle));

                        }
                        else
                        {
                            //check if the values are equal
                            if (DirectionOfWpPoint.Normalized().IsEqual(m_NormalDirections[i].Normalized(), 1e-6, 1e-4))
                            {
                                returnList.Add(new DresserContactPoint(this.m_TCP, this.m_VectorToTCP[i].MakeCopy(), this.m_VectorToTCP[i].MakeCopy(), 0, i, DresserContactPoint.ContacType.Line));
                            }
                        }
                    }
                }// here we have to search for a possible contact point
                else
                {
                    // Catches all little short line on the side of an dresser line
                    if (!IsCorner && gpTool.isBetweenXY(DirectionOfWpPoint, this.m_NormalDirections[i], this.m_NormalDirections[i + 1]))
                    {
                        returnList.Add(new DresserContactPoint(this.m_TCP, this.m_VectorToTCP[i].MakeCopy(), this.m_VectorToTCP[i].MakeCopy(), 0, i, DresserContactPoint.ContacType.Corner));
                    }
                    else if (IsCorner && this.m_NormalDirections[i].Angle(DirectionOfWpPoint) < Math.PI / 2 && this.m_NormalDirections[i + 1].Angle(DirectionOfWpPoint) <= Math.PI / 2)
                    {
                        //Adden New Contact Point for the LeadIn at the right of dresser Path with shorten contour (or big tcp path corner)
                        returnList.Add(new DresserContactPoint(this.m_TCP, m_VectorToTCP[i].MakeCopy(), this.m_VectorToTCP[i].MakeCopy(), 0, i, DresserContactPoint.ContacType.Corner));
                    }
                    CurveIndex++; // got to next curve
                }
            }
            return returnList;
        }


        #endregion //Public Method

    }
}
