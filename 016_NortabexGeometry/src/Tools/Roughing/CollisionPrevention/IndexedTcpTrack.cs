using Nortabex.Geometry.Common;

namespace Nortabex.Geometry.Tools.Roughing.CollisionPrevention
{
    /// <summary>
    /// A tool-centre track piece tagged with the section and border it came from.
    /// </summary>
    public class IndexedTcpTrack
    {
        public IndexedTcpTrack(int sectionId, int borderId, ICurve2D tcpTrack)
        {
            SectionId = sectionId;
            BorderId = borderId;
            Line = tcpTrack;
        }

        public int SectionId { get; set; }
        public ICurve2D Line { get; set; }
        /// <summary>
        /// Not set by the constructor; stays null until something assigns it.
        /// </summary>
        public ICurve2D PairedWorkpieceLine { get; set; }

        /// <summary>
        /// The border from which the tcptrack was generated; Important for curve fusion
        /// </summary>
        public int BorderId { get; set; }

        public override string ToString()
        {
            return SectionId + ";\t" + Line;
        }
    }
}
