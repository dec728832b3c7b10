/*
 * Upgrades saved project data to technology version 3008. It removes the item at index 8 that 3007
 * added, and it moves dresser selection out of the roughing panels. Convert runs three passes in
 * order over the same Children dictionary. For each roughing wheel, the middle pass reads and
 * removes both dresser positions and the double-dresser flag from the first-child panel. If that
 * flag is set and dressers exist, it adds or reuses a combined double dresser and points the tool
 * item at it. The last pass removes the same three items from the version-dependent technology
 * panel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.BLACKCAMSolution.Persistence.Common;
using Nortabex.BLACKCAMSolution.Persistence.Common.Data;
using Nortabex.EnumerableExtensions;
using Nortabex.Localization;

namespace Nortabex.BLACKCAMSolution.Persistence.VersionConversion
{
    /// <summary>
    /// Конвертер версии технологии 3008.
    /// </summary>
    public class Patch3008 : VersionConverterPatch
    {
        #region Constant Fields and Constants

        /// <summary>
        /// Dresser 1 and 2 positions are integer indexes into the dresser list, read from items 6
        /// and 7.
        /// </summary>
        private const int Dresser1Index = 6;
        private const int Dresser2Index = 7;
        private const int IsDoubleDresserIndex = 4;
        /// <summary>
        /// Items are removed at 7, then 6, then 4, so the item originally at 5 slides down to 4.
        /// For example, with items a0..a9, the tool item a5 ends up at index 4.
        /// </summary>
        private const int ToolIndexAfterRemoving = 4;

        #endregion

        #region Constructors and Destructors

        public Patch3008(ProjectOptions projectOptions, List<ObservableNodeData> workpieces, 
            List<ObservableNodeData> dressers, List<ObservableNodeData> wheels, 
            IDictionary<int, ObservableNodeData> children, ILocalizer localizer)
            : base(projectOptions, workpieces, dressers, wheels, children, localizer)
        {
        }
        #endregion

        #region Public Properties

        public override int PatchVersionNumber => 3008;

        #endregion

        #region Properties

        /// <summary>
        /// Set once per conversion so the private helpers can reach the dresser list and node
        /// dictionary.
        /// </summary>
        private List<ObservableNodeData> DresserDatas { get; set; }

        private IDictionary<int, ObservableNodeData> NodeDatas { get; set; }

        /// <summary>
        /// Overwritten by RemoveLegacyItems for every wheel and read right after by
        /// ConvertProgramDatas and CreateDoubleDresserDesignerNodeData. The values therefore belong
        /// only to the wheel being processed.
        /// </summary>
        private bool IsDoubleDresser { get; set; }

        private int Dresser2Position { get; set; }

        private int Dresser1Position { get; set; }

        #endregion

        #region Public Methods and Operators

        public override void Convert()
        {
            RemoveDresserLayout(Wheels, VersionNumberProject, Children);

            RemovePanelItemsAndCreateDoubleDresserInContourParallelTechnology(Dressers, Children, Wheels);

            RemovePanelItemsInRoughingTechnology(Children, Wheels, VersionNumberProject);
        }
        /* Удаление параметров, связанных с правкой. */

        public void RemovePanelItemsInRoughingTechnology(IDictionary<int, ObservableNodeData> children, 
            IList<ObservableNodeData> profileWheels, int versionNumber)
        {
            // Uses the same slot rule as Patch3007: below version 3000 it takes child 1, otherwise
            // child 3.
            profileWheels.OfType<RoughingNodeModeData>()
                        .Select(x => { return versionNumber < 3000 ? x.Children[1] : x.Children[3]; })
                        .ForEach(x =>
                                     {
                                         var technologyItems = ((PanelNodeData)children.First(y => y.Key == x).Value).ItemsData;

                                         // Removal runs from the highest index down, so each index
                                         // still names the item it named before any removal.
                                         technologyItems.RemoveAt(Dresser2Index);

                                         technologyItems.RemoveAt(Dresser1Index);


                                         technologyItems.RemoveAt(IsDoubleDresserIndex);
                                     });
        }

        /// <summary>
        /// Assigns NodeDatas and DresserDatas before the loop, because ConvertProgramDatas and
        /// ReplaceTool read them.
        /// </summary>
        public void RemovePanelItemsAndCreateDoubleDresserInContourParallelTechnology(List<ObservableNodeData> dresserDatas,
            IDictionary<int, ObservableNodeData> nodeDatas, IList<ObservableNodeData> profileWheelDatas)
        {
            PanelItemCollectionData GetPanelItemCollectionData(IReadOnlyList<int> identifiers)
            {
                // The first child key of a wheel selects the panel whose items hold the dresser
                // positions and flag.
                return ((PanelNodeData)nodeDatas.First(y => y.Key == identifiers[0]).Value).ItemsData;
            }

            NodeDatas = nodeDatas;

            DresserDatas = dresserDatas;

            // Each wheel's whole child key list is passed on, because ConvertProgramDatas also
            // needs slots 1 and 2.
            profileWheelDatas.OfType<RoughingNodeModeData>().Select(x => x.Children).ToList()
                       .ForEach((identifiers) =>
                                    {
                                        PanelItemCollectionData technologyItems = GetPanelItemCollectionData(identifiers);

                                        ConvertProgramDatas(identifiers, technologyItems);

                                    });
        }

        /// <summary>
        /// Undoes Patch3007 on the same two panels per wheel. dataList is enumerated twice, once
        /// for each selection.
        /// </summary>
        private static void RemoveDresserLayout(List<ObservableNodeData> wheels, int versionNumber, IDictionary<int, ObservableNodeData> children)
        {
            /* Удаление описания расположения двойной и одинарной правок, а также выбранного действия. */

            var dataList = wheels.OfType<RoughingNodeModeData>();

            var identifiers = dataList.Select(x => { return versionNumber < 3000 ? x.Children[1] : x.Children[3]; }).ToList();

            identifiers.AddRange(dataList.Select(x => x.Children[0]));

            identifiers.ForEach(x => { ((PanelNodeData)children.First(y => y.Key == x).Value).ItemsData.RemoveAt(8); });
        }

        #endregion

        #region Methods

        /// <summary>
        /// Per wheel, this always strips the legacy items. Only when double dressing was enabled
        /// and at least one dresser exists does it also retarget the tool and clear two program
        /// nodes.
        /// </summary>
        private void ConvertProgramDatas(IReadOnlyList<int> nodeDataIdentifiers, PanelItemCollectionData technologyItems)
        {
            ProgramNodeData CreateEmptyProgramNodeData()
            {
                return new ProgramNodeData(false, false, string.Empty, string.Empty, new EmptyProgramDataData());
            }

            RemoveLegacyItems(technologyItems);

            if (DresserDatas.Count > 0 && IsDoubleDresser)
            {
                ReplaceTool(technologyItems);

                // The indexer replaces the nodes at child slots 1 and 2 with empty program nodes,
                // in the same dictionary Convert passed as Children.
                NodeDatas[nodeDataIdentifiers[1]] = CreateEmptyProgramNodeData();

                NodeDatas[nodeDataIdentifiers[2]] = CreateEmptyProgramNodeData();
            }

        }

        /// <summary>
        /// The values must be read before anything is removed. The casts expect int items at 6 and
        /// 7 and a bool at 4, and any other type throws InvalidCastException.
        /// </summary>
        private void RemoveLegacyItems(PanelItemCollectionData technologyItems)
        {
            Dresser1Position = ((ValuePanelItemData<int>)technologyItems.ElementAt(Dresser1Index)).Value;

            Dresser2Position = ((ValuePanelItemData<int>)technologyItems.ElementAt(Dresser2Index)).Value;

            IsDoubleDresser = ((ValuePanelItemData<bool>)technologyItems.ElementAt(IsDoubleDresserIndex)).Value;

            technologyItems.RemoveAt(Dresser2Index);

            technologyItems.RemoveAt(Dresser1Index);

            technologyItems.RemoveAt(IsDoubleDresserIndex);
        }

        private void ReplaceTool(PanelItemCollectionData technologyItems)
        {
            var dresserDesignerData = CreateDoubleDresserDesignerNodeData();

            // Labels encode the dresser pair. Two wheels that use the same pair share one entry
            // instead of adding a duplicate.
            if (DresserDatas.All(y => ((DisplayablePanelNodeData)y).Label != dresserDesignerData.Label))
            {
                DresserDatas.Add(dresserDesignerData);
            }

            // Finds the entry whether it already existed or was just appended. With three existing
            // dressers and a new double dresser, the index is 3.
            var index = DresserDatas.IndexOf(DresserDatas.Find(y => ((DisplayablePanelNodeData)y).Label == dresserDesignerData.Label));

            // The tool item is replaced by an integer index into DresserDatas.
            technologyItems.RemoveAt(ToolIndexAfterRemoving);

            technologyItems.Insert(ToolIndexAfterRemoving, new ValuePanelItemData<int>(index));
        }

        /// <summary>
        ///     Создает описание двойной правки, в которое входят описания правок, образовавших ее, расстояние между ними и действие.
        /// </summary>
        private DoubleDresserDesignerNodeData CreateDoubleDresserDesignerNodeData()
        {
            // Both positions are zero-based indexes into DresserDatas and must point at single
            // dressers, or the cast throws.
            var dresserDesignerNodeData = (SingleDresserDesignerNodeData)DresserDatas.ElementAt(Dresser1Position);

            var dresser2 = (SingleDresserDesignerNodeData)DresserDatas.ElementAt(Dresser2Position);

            /* Извлечение размеров правок. */

            var (Width, Height, frontLowerRadius, frontUpperRadius) = GetDresserData(dresserDesignerNodeData);

            var(Width2, Height2, frontLowerRadius2, frontUpperRadius2) = GetDresserData(dresser2);

            // Adding 1 makes the label one-based, so positions 0 and 2 give the localized text
            // followed by " 1_3". The first dresser's four dimensions fill items 1 to 4 and the
            // second's fill items 7 to 10. Fixed values 80 and 10 fill the last two items.
            return new DoubleDresserDesignerNodeData(false, false,
                Localizer.Localize("label.DoubleDresser")  + " " + (Dresser1Position + 1) + "_" + (Dresser2Position + 1),
                new DiagramData(false, "1", new DiagramPerspectiveData(1000 / 1000d, 0, "0;0;1", "0;0;0"), new List<DisplayableGraphData>()),
                new PanelItemCollectionData(new List<PanelItemData>()
                {
                    new PanelItemData(),

                    new ValuePanelItemData<double>(Width),

                    new ValuePanelItemData<double>(Height),

                    new ValuePanelItemData<double>(frontLowerRadius),

                    new ValuePanelItemData<double>( frontUpperRadius),

                    new PanelItemData(),

                    new PanelItemData(),

                    new ValuePanelItemData<double>(Width2),

                    new ValuePanelItemData<double>(Height2),

                    new ValuePanelItemData<double>(frontLowerRadius2),

                    new ValuePanelItemData<double>(frontUpperRadius2),

                    new PanelItemData(),

                    new ValuePanelItemData<double>(80d),

                    new ValuePanelItemData<double>(10d),
                }), new List<string>());
        }

        /// <summary>
        /// Reads items 1, 2, 4 and 5 and skips item 3. The returned order matches the
        /// deconstruction order used by the caller.
        /// </summary>
        private static (double, double, double, double) GetDresserData(SingleDresserDesignerNodeData data)
        {
            var width = ((ValuePanelItemData<double>)data.ItemsData.ElementAt(1)).Value;

            var height = ((ValuePanelItemData<double>)data.ItemsData.ElementAt(2)).Value;

            var frontLowerRadius = ((ValuePanelItemData<double>)data.ItemsData.ElementAt(4)).Value;

            var frontUpperRadius = ((ValuePanelItemData<double>)data.ItemsData.ElementAt(5)).Value;

            return (width, height, frontLowerRadius, frontUpperRadius);
        }

        #endregion

    }
}
