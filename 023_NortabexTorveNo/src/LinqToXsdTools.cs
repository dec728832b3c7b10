/*
 * Turns geometry, colors and number lists into delimited text for the XML data classes, and reads
 * that text back. Curves are written as text by an extension method. They are read back by parsing
 * the text into a shape, treating it as an edge and wrapping it in an adaptor. Points use ";"
 * between coordinates and "|" between points, and number lists use ";", with invariant culture so
 * text written under one locale parses under another. Most readers return an empty list, null or a
 * default value on null or empty input, but badly formed numbers still throw from Convert.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using BRep;
using BRepAdaptor;
using gp;
using GeomAdaptor;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using TopoDS;
using Nortabex.Geometry.Core.Extensions;
using System.Globalization;
using BRepTools;

namespace Nortabex.TorveNo
{
    public static class LinqToXsdTools
    {
        
        /// <summary>
        /// Each adaptor curve becomes a Curve element whose Shape holds its text form; the overload
        /// below reverses this.
        /// </summary>
        public static IList<Curve> GetCurves(IEnumerable<GeomAdaptor_Curve> curves)
        {
            return curves.Select(x => new Curve { Shape = x.ToStringExtension() }).ToList();
        }
        public static List<GeomAdaptor_Curve> GetCurves(IList<Curve> curves)
        {
            return curves.Select(x => StringToGemAdaptorCurve(x.Shape)).ToList();
        }

        public static GeomAdaptor_Curve StringToGemAdaptorCurve(string curve)
        {
            // The text is parsed into a shape, cast to an edge and adapted, and the adaptor's
            // underlying curve is returned, so the text must describe an edge.
            return new BRepAdaptor_Curve(TopoDS.TopoDS.ToEdge(StringToShape(curve))).Curve();
        }
        public static Guid GetGuidFromStringOrNewGuid(string strGuid)
        {
            Guid returnGuid;
            bool succeed = Guid.TryParse(strGuid, out returnGuid);
            // Null or unparsable text yields a fresh Guid, so two calls with the same bad input
            // give different ids.
            return succeed ? returnGuid : Guid.NewGuid();
        }

        /// <summary>
        /// "1.5;2;3" gives (1.5, 2, 3); null or any count of parts other than three returns null,
        /// whereas StringToGpXYZ returns a default gp_XYZ.
        /// </summary>
        public static gp_XYZ StringToGpXyz(string s)
        {
            var xyzText = s?.Split(new char[] { ';' });
            if (xyzText == null || xyzText.Length != 3)
            {
                return null;
            }

            return new gp_XYZ(Convert.ToDouble(xyzText[0], CultureInfo.InvariantCulture), Convert.ToDouble(xyzText[1], CultureInfo.InvariantCulture), Convert.ToDouble(xyzText[2], CultureInfo.InvariantCulture));
        }

        public static TopoDS_Shape StringToShape(string s)
        {
            if (!string.IsNullOrEmpty(s))
            {
                var builder = new BRep_Builder();
                var shape = new TopoDS_Shape();
                var brepTools = new BRepTools.BRepTools();
                // ReadString fills the shape passed by ref, using the builder to construct it.
                brepTools.ReadString(ref shape, s, builder);
                return shape;
            }

            return null;
        }

        public static string ColorToRgbString(Color color)
        {
            if (!color.IsEmpty)
            {
                // Alpha is not written; an empty color becomes the literal "null", which
                // RgbStringToColor reads back as Color.Empty because it splits into a single part.
                return color.R + ";" + color.G + ";" + color.B;
            }

            return "null";
        }

        public static Color RgbStringToColor(string rgbString)
        {
            if (!string.IsNullOrEmpty(rgbString))
            {
                var rgb = rgbString.Split(new char[]{';'});
                if (rgb.Length == 3)
                {
                    // Alpha is forced to 255, so transparency is lost on a round trip; a component
                    // outside 0 to 255 makes FromArgb throw.
                    return Color.FromArgb(255, Convert.ToInt32(rgb[0]), Convert.ToInt32(rgb[1]), Convert.ToInt32(rgb[2]));
                }
            }
            return Color.Empty;
        }

        public static string GpPntListToString(List<gp_Pnt> points)
        {
            return GpXYZListToString(points.Select((pnt) => pnt.XYZ()).ToList());
        }

        public static string GpXYZListToString(List<gp_XYZ> xyz)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < xyz.Count; i++)
            {
                sb.Append(GpXYZToString(xyz[i]));
                // The separator goes only between points, so two points give "1;2;3|4;5;6" with no
                // trailing "|".
                if (i < xyz.Count - 1)
                    sb.Append("|");
            }

            return sb.ToString();
        }

        public static List<gp_Pnt> StringToGpPntList(string s)
        {
            if (!string.IsNullOrEmpty(s))
            {
                return ConvertXYZListToPntList(StringToGpXYZList(s));
            }

            return new List<gp_Pnt>();
        }

        private static List<gp_Pnt> ConvertXYZListToPntList(List<gp_XYZ> xyz)
        {
            var returnList = new List<gp_Pnt>();
            foreach (var xyzEntry in xyz)
            {
                returnList.Add(new gp_Pnt(xyzEntry));
            }
            return returnList;
        }

        public static List<gp_XYZ> StringToGpXYZList(string s)
        {
            List<gp_XYZ> returnList = new List<gp_XYZ>();
            if (!string.IsNullOrEmpty(s))
            {
                var list = s.Split(new char[] { '|' });
                foreach (string entry in list)
                {
                    // Empty entries are skipped, so trailing or doubled "|" are ignored; an entry
                    // without exactly three parts still adds a default gp_XYZ.
                    if (entry != string.Empty)
                        returnList.Add(StringToGpXYZ(entry));
                }
            }

            return returnList;
        }

        public static string GpXYZToString(gp_XYZ xyz)
        {
            // Invariant culture keeps "." as the decimal point, so a comma-decimal locale cannot
            // write "1,5" and break parsing.
            return xyz.X().ToString(CultureInfo.InvariantCulture) + ";" + xyz.Y().ToString(CultureInfo.InvariantCulture) + ";" +
                   xyz.Z().ToString(CultureInfo.InvariantCulture);
        }

        public static gp_XYZ StringToGpXYZ(string s)
        {
            if (!string.IsNullOrEmpty(s))
            {
                var list = s.Split(new char[] { ';' });
                if (list.Length == 3)
                {
                    return new gp_XYZ(Convert.ToDouble(list[0], CultureInfo.InvariantCulture), Convert.ToDouble(list[1], CultureInfo.InvariantCulture), Convert.ToDouble(list[2], CultureInfo.InvariantCulture));
                }
            }
            return new gp_XYZ();
        }

        public static string IntListToString(List<int> integers)
        {
            StringBuilder list = new StringBuilder();
            if (integers != null)
            {
                // The loop stops one item short so the last value is appended without a trailing
                // ";": [1, 2, 3] gives "1;2;3", and null or empty gives "".
                for (int i = 0; i < integers.Count - 1; i++)
                {
                    list.Append(integers[i].ToString(CultureInfo.InvariantCulture) + ";");
                }
                if (integers.Count > 0)
                    list.Append(integers[integers.Count - 1].ToString(CultureInfo.InvariantCulture));
            }

            return list.ToString();
        }

        public static List<int> StringToIntList(string s)
        {
            List<int> returnList = new List<int>();
            if (!string.IsNullOrEmpty(s))
            {
                var list = s.Split(new char[] { ';' });
                foreach (string entry in list)
                {
                    // Empty entries are skipped, so "1;;2" gives [1, 2]; any other non-numeric
                    // entry throws.
                    if (entry.Length > 0)
                        returnList.Add(Convert.ToInt32(entry, CultureInfo.InvariantCulture));
                }
            }

            return returnList;
        }

        public static string DoubleListToString(List<double> doubles)
        {
            StringBuilder list = new StringBuilder();
            if (doubles != null)
            {
                // Uses the same layout as IntListToString: [0.5, 2] gives "0.5;2".
                for (int i = 0; i < doubles.Count - 1; i++)
                {
                    list.Append(doubles[i].ToString(CultureInfo.InvariantCulture) + ";");
                }
                if (doubles.Count > 0)
                    list.Append(doubles[doubles.Count - 1].ToString(CultureInfo.InvariantCulture));
            }

            return list.ToString();
        }

        public static List<double> StringToDoubleList(string s)
        {
            var returnList = new List<double>();
            if (!string.IsNullOrEmpty(s))
            {
                var list = s.Split(new char[] { ';' });
                foreach (string entry in list)
                {
                    // Empty entries are skipped as in StringToIntList, and values parse with
                    // invariant culture to match DoubleListToString.
                    if (entry.Length > 0)
                        returnList.Add(Convert.ToDouble(entry, CultureInfo.InvariantCulture));
                }
            }

            return returnList;
        }
    }
}
