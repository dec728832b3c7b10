namespace Nortabex.Geometry.Core.Extensions
{
   using gp;

   using Nortabex.Geometry.Common;
   using Nortabex.Geometry.Core.Classes;

   public static class SimpleAxisExtensions
   {
      /// <summary>
      /// Needs the concrete Point and Vector types because of the casts. gp_Dir normalizes the
      /// vector, so only its direction reaches the gp_Ax1.
      /// </summary>
      public static gp_Ax1 ToGpAx1(this ISimpleAxis simpleAxis)
      {
         gp_Pnt location = ((Point)simpleAxis.Location).GpPoint;
         var direction = new gp_Dir(((Vector)simpleAxis.Direction).GpVector);
         return new gp_Ax1(location, direction);
      }
   }
}
