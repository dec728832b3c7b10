/*
 * Given two curves and a parameter on each, the constructor keeps the first curve from its start
 * up to its parameter and the second from its parameter to its end, and wraps each kept piece as a
 * contour curve. It then records how much length each curve lost and the gap between the kept
 * pieces. Arc parameters are first shifted by whole turns into range. All work happens once in the
 * constructor, and the results are exposed as read-only properties.
 */
using System;

using Nortabex.Geometry.Common;
using Nortabex.Geometry.Core.Classes.Curves;
using Nortabex.Geometry.Core.Classes.PropertyCurves;

namespace Nortabex.Geometry.Core.Tools
{
    public class ConnectionIntersectionData
    {
        private double Parameter1 {get;}

        private double Parameter2 {get;}

        private ICurve Curve1 {get;}

        private ICurve Curve2 {get;}

        public ConnectionIntersectionData(ICurve curve1, double parameter1, ICurve curve2, double parameter2)
        {
            Curve1 = curve1;
            Curve2 = curve2;
            Parameter1 = parameter1;
            Parameter2 = parameter2;

            // For arcs the parameter is raised in steps of 2π until it is at least Start; for
            // example, Start 0 and parameter −π/2 become 3π/2.
            if (Curve1 is Arc)
            {
                while (Parameter1 < curve1.Start)
                    Parameter1+=2*Math.PI;
            }
            // For arcs the second parameter is lowered by 2π until it no longer exceeds End.
            if(Curve2 is Arc)
            {
                while (Parameter2 > curve2.End)
                    Parameter2 -= 2 * Math.PI;
            }
            // A parameter still before the first curve's start or after the second curve's end
            // (possible for non-arcs) leaves both pieces null and all three numbers NaN.
            if (Curve1.Start > Parameter1||Curve2.End < Parameter2)
            {
                ConnectedCurve1 = ConnectedCurve2 = null;
                DeltaLength1 = DeltaLength2 = Gap = Double.NaN;
                return;
            }

            // A piece is built only when its two end points are more than 1e-8 apart, so a
            // parameter equal to Start (or End for the second curve) yields null.
            ConnectedCurve1 = CurveFactory.DistanceNotTooShort(curve1, curve1.Start,  Parameter1) ? PropertyCurveFactory.CreateContourCurve(curve1, CurveFactory.CreateCurve(curve1, curve1.Start, Parameter1)) : null;
            ConnectedCurve2 = CurveFactory.DistanceNotTooShort(curve2, Parameter2, curve2.End)? PropertyCurveFactory.CreateContourCurve(curve2, CurveFactory.CreateCurve(curve2, Parameter2, curve2.End)):null;

            // DeltaLength is the length cut away; when no piece was built, the whole curve length
            // counts as cut.
            DeltaLength1 = ConnectedCurve1!=null?Math.Abs(ConnectedCurve1.Length - Curve1.Length):Curve1.Length;
            DeltaLength2 = ConnectedCurve2!=null?Math.Abs(ConnectedCurve2.Length - Curve2.Length):Curve2.Length;
            
            // The gap runs from piece 1's end to piece 2's start. A missing piece 2 is replaced by
            // curve 2's end point, and a missing piece 1 by curve 1's start point. It is NaN when
            // both pieces are missing.
            if(ConnectedCurve1!= null)
            {
                if (ConnectedCurve2!= null)
                    Gap = ConnectedCurve1.EndPoint.Distance(ConnectedCurve2.StartPoint);
                else
                    Gap = ConnectedCurve1.EndPoint.Distance(Curve2.EndPoint);
            }
            else
            {
                if(ConnectedCurve2!=null)
                    Gap = Curve1.StartPoint.Distance(ConnectedCurve2.StartPoint);
                else
                    Gap = Double.NaN;
            }
        }

        public ICurve ConnectedCurve1
        {
            get;
        }

        public ICurve ConnectedCurve2
        {
            get;
        }
        
        public double Gap
        {
            get;
        }

        public double DeltaLength1
        {
            get;
        }

        public double DeltaLength2
        {
            get;
        }
    }
}
