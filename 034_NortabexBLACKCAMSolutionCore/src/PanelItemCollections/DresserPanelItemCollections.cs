/*
 * Panel layouts for the three dresser kinds. Each constructor adds its lines in display order,
 * each bound to a default from the settings' dresser values. The shared base constructor runs
 * first and adds a title, the orientation list and another title; the subclass then appends its
 * own lines. Inserting, removing or reordering any line, titles included, shifts the position of
 * every line after it.
 */
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.BLACKCAMSolution.Common.PanelItemCollections;
using Nortabex.BLACKCAMSolution.Common.PanelItems;
using Nortabex.BLACKCAMSolution.Persistence.Common.DefaultValues;
using Nortabex.Geometry.Common;

namespace Nortabex.BLACKCAMSolution.Core.PanelItemCollections
{
    /// <summary>
    /// Base of the dresser panels; its constructor runs before the subclass body, so its three
    /// lines are the first three of every dresser panel.
    /// </summary>
    public abstract class DresserPanelItemCollection : PanelItemCollection, IDresserPanelItemCollection
    {
        protected DresserPanelItemCollection(PersistentValue<int> orientation)
        {
            Title();
            // The orientation default is stored as an int and shown as a list of
            // UpwardsDownwardsDirection values.
            Orientation = List<UpwardsDownwardsDirection>(orientation);
            Title();
        }

        public ILabeledListPanelItem<UpwardsDownwardsDirection> Orientation { get; }
    }

    public class SingleDresserPanelItemCollection : DresserPanelItemCollection, ISingleDresserPanelItemCollection
    {
        public SingleDresserPanelItemCollection(SingleDresserValues values) : base(values.Orientation)
        {
            // The panel order is radius, front angle, title, angle, width, set by these calls; the
            // property declarations below follow another order, which has no effect on the panel.
            Radius = Numeric(values.Radius);
            AngleFront = Numeric(values.AngleFront);
            Title();
            Angle = Numeric(values.Angle);
            Width = Numeric(values.Width);
        }

        public INumericPanelItem Width { get; }

        public INumericPanelItem Angle { get; }

        public INumericPanelItem AngleFront { get; }

        public INumericPanelItem Radius { get; }
    }

    public class FormDresserPanelItemCollection : DresserPanelItemCollection, IFormDresserPanelItemCollection
    {
        public FormDresserPanelItemCollection(FormDresserValues values) : base(values.Orientation)
        {
            // Here the radii run left, flat width, right, then the two angles left and right; only
            // these calls set the order the panel shows.
            RadiusLeft = Numeric(values.RadiusLeft);
            FlatWidth = Numeric(values.FlatWidth);
            RadiusRight = Numeric(values.RadiusRight);
            AngleLeft = Numeric(values.AngleLeft);
            AngleRight = Numeric(values.AngleRight);
            Title();
            Width = Numeric(values.Width);
        }

        public INumericPanelItem RadiusRight { get; }

        public INumericPanelItem RadiusLeft { get; }

        public INumericPanelItem FlatWidth { get; }

        public INumericPanelItem AngleRight { get; }

        public INumericPanelItem AngleLeft { get; }

        public INumericPanelItem Width { get; }
    }

    public class DoubleDresserPanelItemCollection : DresserPanelItemCollection, IDoubleDresserPanelItemCollection
    {
        public DoubleDresserPanelItemCollection(DoubleDresserValues values) : base(values.Orientation)
        {
            // With the base's lines the panel has 17: title, orientation, title, title, four
            // dresser 1 values, two titles, four dresser 2 values, title, offset Z, offset X.
            Title();
            RadiusDresser1 = Numeric(values.Radius1);
            AngleFrontDresser1 = Numeric(values.AngleFront1);
            AngleDresser1 = Numeric(values.Angle1);
            WidthDresser1 = Numeric(values.Width1);
            Title();
            Title();
            RadiusDresser2 = Numeric(values.Radius2);
            AngleFrontDresser2 = Numeric(values.AngleFront2);
            AngleDresser2 = Numeric(values.Angle2);
            WidthDresser2 = Numeric(values.Width2);
            Title();
            OffsetZ = Numeric(values.OffsetZ);
            OffsetX = Numeric(values.OffsetX);
        }

        public INumericPanelItem WidthDresser1 { get; }

        public INumericPanelItem AngleDresser1 { get; }

        public INumericPanelItem AngleFrontDresser1 { get; }

        public INumericPanelItem RadiusDresser1 { get; }

        public INumericPanelItem WidthDresser2 { get; }

        public INumericPanelItem AngleDresser2 { get; }

        public INumericPanelItem AngleFrontDresser2 { get; }

        public INumericPanelItem RadiusDresser2 { get; }

        public INumericPanelItem OffsetZ { get; }

        public INumericPanelItem OffsetX { get; }
    }
}
