namespace Nortabex.BLACKCAMSolution.Common.PanelItems
{
	/// <summary>
	/// A panel item holding a yes/no value.
	/// </summary>
	public interface IBinaryPanelItem : IChangingValueItem<bool>
	{
	}

	/// <summary>
	/// A panel item holding a text value.
	/// </summary>
	public interface IStringPanelItem : IChangingValueItem<string>
	{
	}

	/// <summary>
	/// A panel item showing a whole number that is edited as text.
	/// </summary>
	public interface IIntegerPanelItem : IChangingValueItem<string, int>
	{
	}

	/// <summary>
	/// A panel item showing a title.
	/// </summary>
	public interface ITitlePanelItem : ITextPanelItem
	{
	}

	/// <summary>
	/// A panel item listing the entries it observes.
	/// </summary>
	public interface IObservingListPanelItem : IPanelItem
	{
	}

	/// <summary>
	/// A panel item showing the error found last.
	/// </summary>
	public interface IAutomaticErrorPanelItem : IPanelItem
	{
	}
}
