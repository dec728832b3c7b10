using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using BRepBuilderAPI;
using GeomAbs;
using GeomAdaptor;
using gp;
using TCollection;
using TopoDS;
using Nortabex.OCCTools.NCGeneration;
using Nortabex.OCCTools.Tools;
using Nortabex.Geometry.Classes;
using Nortabex.Geometry.Core.Extensions;

namespace Nortabex.OCCTools.Diagnostic
{
    public static class DiagnosticCollection
    {
        /// <summary>
        /// Writes a list of points to a text file for debug porpose.
        /// </summary>
        /// <param name="Points">input-points</param>
        /// <param name="File">Path of the file to which the points should be written.</param>
        /// <remarks>If the directory of the file does not exist, the function returns false.\n
        /// The point list are saved in a column format with (x\ty\tz).</remarks>
        public static bool WritePointListToFile(List<gp_Pnt> Points, string File)
        {
            FileInfo fileInfo = new FileInfo(File);
            // FileInfo.Directory is null for a root path, and in that case this line throws
            // instead of returning false.
            if (fileInfo.Directory.Exists)
            {
                using (StreamWriter sr = new StreamWriter(fileInfo.FullName, false))
                {
                    foreach (gp_Pnt pnt in Points)
                    {
                        // Columns are tab-separated with 14 decimals in the current culture. The
                        // file is overwritten, not appended.
                        sr.WriteLine(pnt.X().ToString("f14") + "\t" + pnt.Y().ToString("f14") + "\t" + pnt.Z().ToString("f14"));
                    }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Writes a list of objects to a text file for debug porpose.
        /// </summary>
        /// <param name="objects">input-objects</param>
        /// <param name="File">Path of the file to which the objects should be written.</param>
        /// <remarks>If the directory of the file does not exist, the function returns false.\n
        /// Each object is saved on its own line.</remarks>
        public static bool WriteObjectListToFile(List<object> objects, string File)
        {
            FileInfo fileInfo = new FileInfo(File);
            if (fileInfo.Directory.Exists)
            {
                using (StreamWriter sr = new StreamWriter(fileInfo.FullName, false))
                {
                    foreach (object pnt in objects)
                    {
                        sr.WriteLine(pnt.ToString());
                    }
                }
                return true;
            }
            return false;
        }

        public static bool WriteSplineCurvatureToFile(List<GeomAdaptor_Curve> Curves,int NumberOfPoints, string File)
        {
            FileInfo fileInfo = new FileInfo(File);
            if (fileInfo.Directory.Exists)
            {
                using (StreamWriter sr = new StreamWriter(fileInfo.FullName, false))
                {
                    gp_Pnt P = new gp_Pnt();
                    gp_Vec V1 = new gp_Vec();
                    gp_Vec V2 = new gp_Vec();
                    foreach (GeomAdaptor_Curve curve in Curves)
                    {
                        if (curve.GetCurveType() == GeomAbs_CurveType.BSplineCurve)
                        {
                            // The step is the span divided by NumberOfPoints, and the end
                            // parameter is excluded. A span of 0..1 with 4 points samples 0, 0.25,
                            // 0.5 and 0.75. Zero points gives an infinite step, and the loop stops
                            // after the first sample.
                            for (double ii = curve.FirstParameter(); ii < curve.LastParameter(); ii += (curve.LastParameter() - curve.FirstParameter()) / NumberOfPoints)
                            {
                                curve.D2(ii, ref P, ref V1, ref V2);
                                // This is the signed planar curvature (x'y'' − x''y')/(x'² +
                                // y'²)^1.5. Z is ignored.
                                double cur = (V1.X() * V2.Y() - V2.X() * V1.Y()) / Math.Pow(V1.X() * V1.X() + V1.Y() * V1.Y(), 1D / 2D * 3D);
                                // The radius is the reciprocal of the curvature. Zero curvature
                                // gives infinity.
                                double rad = 1D / ((V1.X() * V2.Y() - V2.X() * V1.Y()) / Math.Pow(V1.X() * V1.X() + V1.Y() * V1.Y(), 1D / 2D * 3D));
                                // Only B-spline curves are written, and other curve types are
                                // skipped without a trace.
                                sr.WriteLine(cur.ToString("f14") + "\t" + rad.ToString("f14"));
                            }
                        }
                    }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Prints a drawing of the list of curves to
        /// the clipboard.
        /// </summary>
        /// <param name="curves"></param>
        public static void printDrawing(List<GeomAdaptor_Curve> curves)
        {
            List<List<TopoDS_Shape>> shapes = new List<List<TopoDS_Shape>>();
            var shapeList = new List<TopoDS_Shape>();
            foreach (var crv in curves)
            {
                // Each curve becomes an edge over its current parameter range.
                BRepBuilderAPI_MakeEdge e = new BRepBuilderAPI_MakeEdge(crv.Curve(),crv.FirstParameter(),crv.LastParameter());
                shapeList.Add(e.Shape());
            }
            shapes.Add(shapeList);
            // All printDrawing overloads end in the list-of-lists version, which always throws.
            printDrawing(shapes);
        }

        /// <summary>
        /// Prints a drawing of lists of curves to the clipboard.
        /// </summary>
        /// <param name="curves"></param>
        public static void printDrawing(List<List<GeomAdaptor_Curve>> curves)
        {
            List<List<TopoDS_Shape>> shapes = new List<List<TopoDS_Shape>>();
            for (int ii = 0; ii < curves.Count; ii++)
            {
                var shapeList = new List<TopoDS_Shape>();
                foreach (var crv in curves[ii])
                {
                    BRepBuilderAPI_MakeEdge e = new BRepBuilderAPI_MakeEdge(crv.Curve(), crv.FirstParameter(), crv.LastParameter());
                    shapeList.Add(e.Shape());
                }
                shapes.Add(shapeList);
            }
            printDrawing(shapes);
        }

        /// <summary>
        /// Prints a drawing of the list of shapes to
        /// the clipboard.
        /// </summary>
        /// <param name="shapes"></param>
        public static void printDrawing(List<TopoDS_Shape> shapes)
        {
            printDrawing(new List<List<TopoDS_Shape>>() { shapes });
        }

        /// <summary>
        /// Prints a drawing of the list of lists of shapes to
        /// the clipboard.
        /// </summary>
        /// <param name="shapes"></param>
        public static void printDrawing(List<List<TopoDS_Shape>> shapes)
        {
            throw new NotImplementedException("This functionality is not wrapped yet!");
        }

        public static void CopyCurvesToClipBoard(List<ContourCurve> curves)
        {
            CopyCurvesToClipBoard(curves.Select(cc => cc.Curve.GaCurve).ToList());
        }

        public static void CopyCurvesToClipBoard(NCCurveList ncCurves)
        {
            var curves = new List<GeomAdaptor_Curve>();
            foreach (NCCurve curve in ncCurves)
            {
                curves.Add(curve.Curve);
            }
            CopyCurvesToClipBoard(curves);
        }

        public static void CopyCurvesToClipBoard(List<GeomAdaptor_Curve> curves)
        {
            string outp = string.Empty;
            // Each shape's string form is followed by "&1;" as a separator under the custom
            // clipboard format DrawingEntries01.
            foreach (var shape in CurveConverter.GeomAdaptorCurvesToShapes(curves))
            {
                var tempStr = new TCollection_AsciiString();
                outp += shape.ToStringExtension();
                outp += "&1;";
            }
            Clipboard.SetData("DrawingEntries01", outp);
        }

        public static void CopyCurveToClipBoard(GeomAdaptor_Curve curve)
        {
           string outp = string.Empty;
           // The text placed on the clipboard is the string form of the converted shape.
           var shape = CurveConverter.GeomAdaptorCurveToShape(curve);
           outp += shape.ToStringExtension();
           outp += "&1;";
            Clipboard.SetData("DrawingEntries01", outp);
        }
        public static void CopyListToClipBoard(List<double> list)
        {
            string outp = string.Empty;
            foreach (var dbl in list)
            {
                // Each value uses 16 decimals in the current culture, one value per line.
                outp += dbl.ToString("f16") + Environment.NewLine;
            }
            Clipboard.SetData(DataFormats.Text, outp);
        }

    }
}
