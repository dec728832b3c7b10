namespace Nortabex.BLACKCAMSolution.Persistence.Common.Data
{
    /// <summary>
    /// Contains information about program node entities.
    /// </summary>
    public class ProgramNodeData : ObservableNodeData
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ProgramNodeData" /> class.
        /// </summary>
        /// <param name="isSelected">A value indicating whether the node is selected in its view.</param>
        /// <param name="isExpanded">A value indicating whether the node is expanded in its view.</param>
        /// <param name="ncCode">The NC code of the program.</param>
        /// <param name="ncCodeComment">The NC code comment of the program.</param>
        /// <param name="programDataData">The program generation data of the program.</param>
        public ProgramNodeData(bool isSelected, bool isExpanded, string ncCode, string ncCodeComment, ProgramDataData programDataData)
            : base(isSelected, isExpanded)
        {
            // The NC code is null for a new program that has not been generated yet; readers must
            // handle that case.
            this.NcCode = ncCode;
            // The comment is stored as given and is independent of the NC code.
            this.NcCodeComment = ncCodeComment;
            // ProgramDataData is the only settable property here, so a loader can attach program
            // data after the node has been built.
            this.ProgramDataData = programDataData;
        }

        /// <summary>
        /// Gets the NC code of the program. This value will be <c>null</c> if the program is <c>new</c>.
        /// </summary>
        /// <value>
        /// The NC code of the program.
        /// </value>
        public string NcCode { get; }

        /// <summary>
        /// Gets the NC code comment of the program.
        /// </summary>
        /// <value>
        /// The NC code comment of the program.
        /// </value>
        public string NcCodeComment { get; }

        /// <summary>
        /// Gets the program generation data.
        /// </summary>
        /// <value>
        /// The program generation data.
        /// </value>
        public ProgramDataData ProgramDataData { get; set; }
    }
}
