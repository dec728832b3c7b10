namespace Nortabex.EvdaRix.Persistence.Common.Data
{
	/// <summary>
	/// Contains data about a <see cref="T:Nortabex.EvdaRix.Common.Nodes.IProgramNode" />.
	/// </summary>
	/// <seealso cref="Nortabex.EvdaRix.Persistence.Common.Data.ObservableNodeData" />
	public class ProgramNodeData : ObservableNodeData
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="ProgramNodeData" /> class.
		/// </summary>
		/// <param name="isSelected">if set to <c>true</c> [is selected].</param>
		/// <param name="isExpanded">if set to <c>true</c> [is expanded].</param>
		/// <param name="ncCode">The nc code.</param>
		/// <param name="ncCodeComment">The nc code comment.</param>
		/// <param name="programDataData">The data.</param>
		public ProgramNodeData(
			bool isSelected,
			bool isExpanded,
			string ncCode,
			string ncCodeComment,
			ProgramDataData programDataData)
			: base(isSelected, isExpanded)
		{
			// NC code and comment are kept on the node as well as inside the program data, and the
			// constructor does not check that the two agree.
			this.NcCode = ncCode;
			this.NcCodeComment = ncCodeComment;
			// Stored as the base type, so any derived program data record can be attached to a
			// program node.
			this.ProgramDataData = programDataData;
		}

		/// <summary>
		/// Gets the NC code.
		/// </summary>
		/// <value>
		/// The NC code.
		/// </value>
		public string NcCode { get; }

		/// <summary>
		/// Gets the NC code comment.
		/// </summary>
		/// <value>
		/// The NC code comment.
		/// </value>
		public string NcCodeComment { get; }

		/// <summary>
		/// Gets the program data data.
		/// </summary>
		/// <value>
		/// The program data data.
		/// </value>
		public ProgramDataData ProgramDataData { get; }
	}
}
