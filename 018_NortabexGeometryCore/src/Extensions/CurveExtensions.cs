/*
 * Converts between this library's curves and points and Open CASCADE shapes, 2D geometry types and
 * text. Curves reach Open CASCADE through their underlying adaptor. Shapes travel as BRep strings:
 * StringToShape reads one, GeomAdaptorCurveToString writes an adaptor curve as an edge, and
 * StringToGemAdaptorCurve chains reading with adaptor conversion. ConvertToMultiplesOfPi renders
 * common angles as C# source expressions.
 */
namespace Nortabex.Geometry.Core.Extensions
{
   using System;
   using System.Runtime.ExceptionServices;

   using BRep;
   using BRepTools;

   using GeomAdaptor;

   using Nortabex.Annotations;
   using Nortabex.Geometry.Common;
   using Nortabex.Geometry.Core.Classes.Curves;
   using Nortabex.Geometry.Core.Tools;
   using Nortabex.Geometry2D.Classes;

   using TCollection;

   using TopoDS;

   [ExcludedFromCodeAnalysis]
   public static class CurveExtensions
   {
      private const double Pi = Math.PI;

      private const double HalfPi = Math.PI / 2.0;

      private const double TwoPi = 2.0 * Math.PI;

      /// <summary>
      /// The cast needs the concrete CurveBase type, so any other ICurve implementation raises
      /// InvalidCastException.
      /// </summary>
      public static TopoDS_Shape ToShape(this ICurve curve)
      {
         return ((CurveBase)curve).GaCurve.ToShape();
      }

      public static IPoint2D ToPoint2D(this IPoint point)
      {
         return new Point2D(point.X, point.Y);
      }

      public static IVector2D ToVector2D(this IVector vector)
      {
         return new Vector2D(vector.X, vector.Y);
      }

      /// <summary>
      /// Uses the normalized start tangent as direction and the point at parameter 0 as origin, and
      /// keeps the start and end parameters, so parameter values mean the same on both lines.
      /// </summary>
      public static Line2D ToLine2D(this Core.Classes.Curves.Line line)
      {
         IVector2D lineVector = line.StartDerivative.Tangent.Normalize().ToVector2D();
         IPoint2D point2D = line.Point(0).ToPoint2D();
         double start = line.Start;
         double end = line.End;

         return new Line2D(lineVector, point2D, start, end);
      }

      public static Arc2D ToArc2D(this Core.Classes.Curves.Arc arc)
      {
         // A normal with positive Z gives a positive arc, and a Z of zero or below gives a
         // negative one. The Z parts of the location and the X direction are dropped.
         bool positive = arc.Axis.Direction.Z > 0.0;

         var xDirection = new Vector2D(arc.Axis.XDirection.X, arc.Axis.XDirection.Y);

         return new Arc2D(new Axis2D(arc.Axis.Location.ToPoint2D(), xDirection), arc.Radius, arc.Start, arc.End, positive);
      }

      public static Corner2D ToCorner2D(this Core.Classes.Curves.Corner corner)
      {
         bool positive = corner.Axis.Direction.Z > 0.0;

         var xDirection = new Vector2D(corner.Axis.XDirection.X, corner.Axis.XDirection.Y);

         return new Corner2D(new Axis2D(corner.Axis.Location.ToPoint2D(), xDirection), corner.Start, corner.End, positive);
      }

      public static GeomAdaptor_Curve StringToGemAdaptorCurve(string curve)
      {
         return StringToShape(curve).ToGeomAdaptorCurve();
      }

      /// <summary>
      /// On .NET Framework, this attribute lets the catch below also receive corrupted-state
      /// exceptions from native reading code. Null or empty input and any read failure both return
      /// null.
      /// </summary>
      [HandleProcessCorruptedStateExceptions]
      public static TopoDS_Shape StringToShape(string str)
      {
         if (string.IsNullOrEmpty(str))
         {
            return null;
         }

         var builder = new BRep_Builder();
         var shape = new TopoDS_Shape();

         try
         {
            new BRepTools().ReadString(ref shape, str, builder);
         }
         catch
         {
            return null;
         }

         return shape;
      }

      public static string GeomAdaptorCurveToString(this GeomAdaptor_Curve curve)
      {
         // The edge spans the adaptor's first to last parameter, so a trimmed curve is written
         // trimmed. An edge that cannot be built gives an empty string.
         TopoDS_Shape shape = TopoDsFactory.CreateEdge(curve.Curve(), curve.FirstParameter(), curve.LastParameter());

         if (shape is null || shape.IsNull())
         {
            return string.Empty;
         }

         var asciiString = new TCollection_AsciiString();

         new BRepTools().WriteString(shape, ref asciiString);

         return asciiString.ToCString();
      }

      public static string ConvertToMultiplesOfPi(double value)
      {
         // Both sides are rounded to 15 decimals before the exact comparison, so a value off by
         // 1e-10 falls through to the plain number. The checks run from 2π down to π/4, where 7.0
         // * HalfPi / 2.0 is 7π/4. Negative angles never match.
         int digits = 15;
         double result = Math.Round(value, digits);

         if (result.Equals(Math.Round(TwoPi, digits)))
         {
            return "2 * Math.PI";
         }

         if (result.Equals(Math.Round(7.0 * HalfPi / 2.0, digits)))
         {
            return "7 * Math.PI / 4";
         }

         if (result.Equals(Math.Round(3.0 * HalfPi, digits)))
         {
            return "3 * Math.PI / 2";
         }

         if (result.Equals(Math.Round(5.0 * HalfPi / 2.0, digits)))
         {
            return "5 * Math.PI / 4";
         }

         if (result.Equals(Math.Round(Pi, digits)))
         {
            return "Math.PI";
         }

         if (result.Equals(Math.Round(3.0 * HalfPi / 2.0, digits)))
         {
            return "3 * Math.PI / 4";
         }

         if (result.Equals(Math.Round(HalfPi, digits)))
         {
            return "Math.PI / 2";
         }

         if (result.Equals(Math.Round(HalfPi / 2.0, digits)))
         {
            return "Math.PI / 4";
         }

         return value.ToInvariantCultureString();
      }
   }
}
