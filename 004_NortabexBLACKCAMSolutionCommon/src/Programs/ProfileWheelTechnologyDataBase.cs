/*
 * Base class for profile-wheel technology data. It stores overtravel on both sides, safety
 * position, feed, profile-origin side and a tool of type TTool. Only derived classes can construct
 * it, and all values are fixed once set.
 */
namespace Nortabex.BLACKCAMSolution.Common.Programs
{
    public abstract class ProfileWheelTechnologyDataBase<TTool> 
    {
        /// <summary>
        /// This constructor is protected, so only derived types call it. It stores each argument as
        /// given, with no range or null checks on tool.
        /// </summary>
        protected ProfileWheelTechnologyDataBase(
            double overtravelLeft,
            double overtravelRight,
            double safetyPosition,
            double feed,
            bool profileOriginOnLeftSide,
            TTool tool)
        {
            this.OvertravelLeft = overtravelLeft;
            this.OvertravelRight = overtravelRight;
            this.SafetyPosition = safetyPosition;
            this.Feed = feed;
            this.ProfileOriginOnLeftSide = profileOriginOnLeftSide;
            this.Tool = tool;
        }



        public double OvertravelLeft { get; }
        public double OvertravelRight { get; }

         public double SafetyPosition { get; }

        public double Feed { get; }

        public bool ProfileOriginOnLeftSide { get; }

        /// <summary>
        /// The type is generic, so each derived class fixes which kind of tool it carries; for
        /// example, the double-dresser data uses IDoubleDresser.
        /// </summary>
        public TTool Tool { get; }
    }
}
