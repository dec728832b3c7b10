/*
 * Adds the pass direction and the grinding-wheel width to the shared profile-wheel data for a tool
 * of type TTool. Values come in through the constructor and are read-only afterwards.
 */
namespace Nortabex.BLACKCAMSolution.Common.Programs
{
    public class ProfileWheelTechnologyData<TTool> : ProfileWheelTechnologyDataBase<TTool>
    {
        /// <summary>
        /// All values except fromLeftToRight and grindingWheelWidth are passed to the base. The
        /// base takes profileOriginOnLeftSide after feed, which matches the order used here.
        /// </summary>
        public ProfileWheelTechnologyData(
            double overtravelLeft,
            double overtravelRight,
            double safetyPosition,
            double feed, 
            bool fromLeftToRight,
            bool profileOriginOnLeftSide,
            double grindingWheelWidth,
            TTool tool)
            : base(overtravelLeft, overtravelRight, safetyPosition, feed, profileOriginOnLeftSide, tool)
        {
            // These two values exist only at this level, so the base constructor never sees them.
            this.FromLeftToRight = fromLeftToRight;            
            this.GrindingWheelWidth = grindingWheelWidth;
        }



        public bool FromLeftToRight { get; }       
        
        public double GrindingWheelWidth { get; }
    }
}
