using Nortabex.BLACKCAMSolution.Common;
using Nortabex.BLACKCAMSolution.Common.Annotations;
using Nortabex.Localization;

namespace Nortabex.BLACKCAMSolution.Core.PanelItems
{
    /// <summary>
    /// A value of a panel: ChangingValue holds the persisted value (starting at the settings' default), BoundCurrentValue
    /// the value that the view shows and edits. SetCurrentValue takes the shown value over, ResetCurrentValue shows the
    /// persisted one again.
    /// </summary>
    [HasValue]
    public abstract class ChangingValuePanelItem<TBound, TPersisted, TCurrent> : PanelItem
    {
        protected ChangingValuePanelItem(PersistentValue<TPersisted> persistentValue)
        {
            ChangingValue = new ChangingValue<TPersisted>(persistentValue);
            ResetCurrentValue();
        }

        public ChangingValue<TPersisted> ChangingValue { get; set; }

        public TBound BoundCurrentValue { get => Get<TBound>(); set => Set(value); }

        public TCurrent CurrentValue
        {
            get => ToCurrent(ChangingValue.Current);
            set
            {
                ChangingValue.Current = ToPersisted(value);
                ResetCurrentValue();
            }
        }

        public string Prefix { get; set; }

        public Unit Unit { get; set; }

        public string ImagePath { get; set; }

        public string Label { get; set; }

        public void ResetCurrentValue() => BoundCurrentValue = ToBound(ChangingValue.Current);

        public void SetCurrentValue() => ChangingValue.Current = FromBound(BoundCurrentValue);

        public void SetDefaultValue()
        {
            ChangingValue.Current = ChangingValue.PersistentValue.Default;
            ResetCurrentValue();
        }

        protected abstract TBound ToBound(TPersisted value);

        protected abstract TPersisted FromBound(TBound value);

        protected abstract TCurrent ToCurrent(TPersisted value);

        protected abstract TPersisted ToPersisted(TCurrent value);
    }

    /// <summary>
    /// A value that is shown, used and persisted as it is.
    /// </summary>
    public abstract class ChangingValuePanelItem<T> : ChangingValuePanelItem<T, T, T>
    {
        protected ChangingValuePanelItem(PersistentValue<T> persistentValue) : base(persistentValue)
        {
        }

        protected override T ToBound(T value) => value;

        protected override T FromBound(T value) => value;

        protected override T ToCurrent(T value) => value;

        protected override T ToPersisted(T value) => value;
    }
}
