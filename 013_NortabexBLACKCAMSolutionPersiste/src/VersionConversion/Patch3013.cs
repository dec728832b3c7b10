/*
 * Upgrades project data to format 3013 in three ordered passes that change the Workpieces, Wheels
 * and Children collections in place. Standard and radius wheels with fewer than 14 items get two
 * new leading entries, the second an int 0 at index 1. Each out-of-round workpiece loses the bool
 * at index 6 of its technology node and gains an int at item index 2 derived from that bool. A
 * wheel used by internal out-of-round workpieces whose new value is 0 then gets index 1 set to 1.
 * This happens in place when only those workpieces use the wheel; otherwise it happens on an
 * appended copy, and those workpieces are repointed to the copy.
 */
using Nortabex.BLACKCAMSolution.Persistence.Common;
using Nortabex.BLACKCAMSolution.Persistence.Common.Data;
using Nortabex.EnumerableExtensions;
using Nortabex.Localization;
using System;
using System.Collections.Generic;
using System.Linq;
using DressingPosition = Nortabex.Geometry.Common.DressingPosition;

namespace Nortabex.BLACKCAMSolution.Persistence.VersionConversion
{
    public class Patch3013 : VersionConverterPatch
    {
        /// <summary>
        /// Index into a workpiece's Children list; that entry is the key of its technology node in
        /// the children dictionary, and both workpiece kinds use the first child.
        /// </summary>
        private const int TechnologyPositionOor = 0;
        private const int TechnologyPositionWorkpiece = 0;
        /// <summary>
        /// Indexes into ItemsData lists; the two front/rear indexes describe the layout after this
        /// patch has inserted its new entries, while the behind-center index describes the layout
        /// before its removal.
        /// </summary>
        private const int PositionOfWheelInProfileWorkpieceTechnology = 6;
        private const int PositionOfWheelInOorWorkpieceTechnology = 2;
        private const int PositionOfIsBehindCenterInOorWorkpieceTechnology = 6;
        private const int PositionOfInternalExternalInOorWorkpieceItems = 1;
        private const int PositionOfFrontRearInOorWorkpieceItems = 2;
        private const int PositionOfFrontRearInStandardWheelDesignerNodeData = 1;

        public Patch3013(
           ProjectOptions projectOptions,
           List<ObservableNodeData> workpieces,
           List<ObservableNodeData> dressers,
           List<ObservableNodeData> wheels,
           IDictionary<int, ObservableNodeData> children,
           ILocalizer localizer)
           : base(projectOptions, workpieces, dressers, wheels, children, localizer)
        {
        }

        public override int PatchVersionNumber => 3013;



        public override void Convert()
        {
            this.RemoveBehindCenterAndAddFrontRearAndFixWheel(
                 this.Workpieces,
                 this.Wheels,
                 this.Children);
        }

        /// <summary>
        /// Order matters: wheel index 1 exists only after AddStandardWheel, and IsInternalAndRear
        /// reads the item that RemoveBehindCenterAndAddFrontRear inserts, so both must run before
        /// FixWheel.
        /// </summary>
        public void RemoveBehindCenterAndAddFrontRearAndFixWheel(List<ObservableNodeData> workpieces, List<ObservableNodeData> wheels, IDictionary<int, ObservableNodeData> children)
        {
            // Uses this.Wheels rather than the wheels argument; Convert passes this.Wheels, so
            // both refer to one list.
            AddStandardWheel(this.Wheels);
            RemoveBehindCenterAndAddFrontRear(workpieces, children);
            FixWheel(workpieces, wheels, children);
        }


        public static void AddStandardWheel(List<ObservableNodeData> observableNodeDatas)
        {
            List<DisplayablePanelNodeData> allNodes = observableNodeDatas.OfType<StandardWheelDesignerNodeData>().ToList<DisplayablePanelNodeData>();
            allNodes.AddRange(observableNodeDatas.OfType<RadiusWheelDesignerNodeData>());

            ValuePanelItemData<int> upwardsDownwards = new ValuePanelItemData<int>(0);

            // Nodes with 14 or more items are left as they are; for example, a 12-item wheel grows
            // to 14, so running this again would skip it.
            allNodes.Where(x => x.ItemsData.Count() < 14).ForEach(x =>
            {
                // Both inserts go to index 0, so the result is a new PanelItemData at 0, the
                // value-0 item at 1, and the old items shifted up by two; the same
                // upwardsDownwards instance goes into every matching node.
                x.ItemsData.Insert(0, upwardsDownwards);
                x.ItemsData.Insert(0, new PanelItemData());
            });
        }

        /// <summary>
        /// For each wheel, collects the workpieces that use it and handles internal out-of-round
        /// users whose front/rear value is not 1.
        /// </summary>
        private void FixWheel(List<ObservableNodeData> workpieces, List<ObservableNodeData> wheels, IDictionary<int, ObservableNodeData> children)
        {
            int numberOfWheels = wheels.Count;
            // end is fixed before the loop, so wheels appended inside it are not visited.
            for(int index = 0, end = numberOfWheels; index < end; index++)
            {
                List<DisplayablePanelRootNodeData> usage = this.GetWheelUsageOfWorkpieces(index, workpieces, children);

                // Lazy query, re-run by Any, Count and ForEach; repointing changes only the
                // technology node, not the items IsInternalAndRear reads, so each run yields the
                // same workpieces.
                IEnumerable<OutOfRoundWorkpieceDesignerNodeData> oorInternalBehindCenter = usage.OfType<OutOfRoundWorkpieceDesignerNodeData>().
                    Where(IsInternalAndRear);


                if(oorInternalBehindCenter.Any())
                {
                    // If every user of this wheel matches, the wheel itself is switched; otherwise
                    // the remaining users keep the unchanged wheel.
                    if (usage.Count == oorInternalBehindCenter.Count()) 
                    {
                        ChangeWheel(index, wheels);
                    } 
                    else // There are other workpieces
                    {

                        DisplayablePanelNodeData newWheel = this.CreateNewWheelWithRear(wheels.ToList()[index]);

                        // The copy is appended, so its index is the count before Add; with wheels
                        // 0 to 2, the copy gets index 3.
                        int newWheelIndex = wheels.Count;
                        wheels.Add(newWheel);
                        IEnumerable<DisplayablePanelRootNodeData> resultingUsage = oorInternalBehindCenter;
                        resultingUsage.ForEach(y =>
                        {
                            PanelNodeData oor = (PanelNodeData)children[y.Children[TechnologyPositionOor]];
                            // Removing and inserting at index 2 replaces the wheel reference
                            // without shifting the other technology items.
                            oor.ItemsData.RemoveAt(PositionOfWheelInOorWorkpieceTechnology);
                            oor.ItemsData.Insert(PositionOfWheelInOorWorkpieceTechnology, new ValuePanelItemData<int>(newWheelIndex));
                        });
                    }
                }
            }
        }

        /// <summary>
        /// Sets index 1 of the existing wheel object to 1; removing and reinserting it at the same
        /// index keeps the list order, so wheel indexes held by workpieces stay valid.
        /// </summary>
        private static void ChangeWheel(int index, List<ObservableNodeData> wheels)
        {
            ObservableNodeData oldWheel = wheels.ToList()[index];
            ((DisplayablePanelNodeData)oldWheel).ItemsData.RemoveAt(PositionOfFrontRearInStandardWheelDesignerNodeData);
            ((DisplayablePanelNodeData)oldWheel).ItemsData.Insert(PositionOfFrontRearInStandardWheelDesignerNodeData, new ValuePanelItemData<int>(1));

            wheels.RemoveAt(index);
            wheels.Insert(index, oldWheel);
        }

        /// <summary>
        /// True when item 1 is 1 and item 2 is anything but 1; after the front/rear insert, an
        /// internal workpiece has 0 there only if it was behind center.
        /// </summary>
        private static bool IsInternalAndRear(OutOfRoundWorkpieceDesignerNodeData y)
        {
            bool isInternal = ((ValuePanelItemData<int>)y.ItemsData.ToList()[PositionOfInternalExternalInOorWorkpieceItems]).Value == 1;
            bool isRear = ((ValuePanelItemData<int>)y.ItemsData.ToList()[PositionOfFrontRearInOorWorkpieceItems]).Value == 1;

            return !isRear && isInternal;
        }

        /// <summary>
        /// Looks up each out-of-round workpiece's technology node with First, which throws
        /// InvalidOperationException when no key matches.
        /// </summary>
        private static void RemoveBehindCenterAndAddFrontRear(List<ObservableNodeData> workpieces, IDictionary<int, ObservableNodeData> children)
        {
            workpieces.OfType<OutOfRoundWorkpieceDesignerNodeData>().
            Select(x => (x, (PanelNodeData)children.First(y => y.Key == x.Children[TechnologyPositionOor]).Value)).
            ForEach(x =>
            {
                PanelItemCollectionData  technology = x.Item2.ItemsData;
                ValuePanelItemData<bool> fixturePosition = (ValuePanelItemData<bool>)technology.ToList()[PositionOfIsBehindCenterInOorWorkpieceTechnology];
                // The bool is read before removal; removing index 6 shifts later items down but
                // leaves the wheel index at 2 untouched, which FixWheel relies on.
                technology.RemoveAt(PositionOfIsBehindCenterInOorWorkpieceTechnology);
                bool isBehindCenter = fixturePosition.Value;

                // Item 1 equal to 1 marks an internal workpiece, the same test IsInternalAndRear
                // uses.
                AddValuesOfTechnology(((ValuePanelItemData<int>)x.Item1.ItemsData.ToList()[PositionOfInternalExternalInOorWorkpieceItems]).Value == 1, x, isBehindCenter);
            });
        }



        /// <summary>
        /// Builds a wheel from the old wheel's items with index 1 set to 1, the same value
        /// ChangeWheel writes, labelled as a rear copy.
        /// </summary>
        private DisplayablePanelNodeData CreateNewWheelWithRear(ObservableNodeData oldWheel)
        {
            List<PanelItemData> oldData = ((DisplayablePanelNodeData)oldWheel).ItemsData.ToList();

            DisplayablePanelNodeData CreateStandardWheelDesignerNodeData()
            {
                oldData[PositionOfFrontRearInStandardWheelDesignerNodeData] = new ValuePanelItemData<int>(1);
                // Always a StandardWheelDesignerNodeData, whatever type the source wheel had, with
                // a default diagram and an empty string list.
                StandardWheelDesignerNodeData standardWheel = new StandardWheelDesignerNodeData(
                            false,
                            false,
                            CreateStringForWheelCopy(oldWheel),
                            new DiagramData(
                                   false,
                                   "1",
                                   new DiagramPerspectiveData(1.0, 0.0, "0;0;1", "0;0;0"),
                                   new List<DisplayableGraphData>(0)
                            ),
                            new PanelItemCollectionData(oldData),
                            new List<string>());

                return standardWheel;
            }

            string CreateStringForWheelCopy(ObservableNodeData localOldWheel)
            {
                string label = ((DisplayablePanelNodeData)localOldWheel).Label;
                // With label "W", the result is "W ", then the localized profiling-position label,
                // ": " and the localized text for combo.Rear.
                string profilingPosition = $"{this.Localizer.Localize("label.ProfilingPosition")}: {this.Localizer.Localize($"combo.{DressingPosition.Rear}")}";
                return $"{label} {profilingPosition}";
            }

            return CreateStandardWheelDesignerNodeData();
        }

        /// <summary>
        /// Returns profile workpieces whose technology index 6 equals index, followed by
        /// out-of-round ones whose technology index 2 equals it; FixWheel compares only the total
        /// count.
        /// </summary>
        private List<DisplayablePanelRootNodeData> GetWheelUsageOfWorkpieces(int index, List<ObservableNodeData> workpieces, IDictionary<int, ObservableNodeData> children)
        {
            IEnumerable<ProfileWorkpieceDesignerNodeData> usageProfile = workpieces.OfType<ProfileWorkpieceDesignerNodeData>().
                            Where(x =>
                            {
                                int value = ((ValuePanelItemData<int>)((PanelNodeData)children[x.Children[TechnologyPositionWorkpiece]]).ItemsData.ToList()[PositionOfWheelInProfileWorkpieceTechnology]).Value;
                                // A stored -1 counts as wheel 0, so those workpieces are treated
                                // as users of the first wheel.
                                value = value == -1 ? 0 : value;
                                return value == index;
                            });

            IEnumerable<OutOfRoundWorkpieceDesignerNodeData> usageOor = workpieces.OfType<OutOfRoundWorkpieceDesignerNodeData>().
                            Where(x =>
                            {
                                int value = ((ValuePanelItemData<int>)((PanelNodeData)children[x.Children[TechnologyPositionOor]]).ItemsData.ToList()[PositionOfWheelInOorWorkpieceTechnology]).Value;
                                value = value == -1 ? 0 : value;
                                return value == index;
                            });

            List<DisplayablePanelRootNodeData> usageList = new List<DisplayablePanelRootNodeData>();
            usageList.AddRange(usageProfile);
            usageList.AddRange(usageOor);
            return usageList;
        }

        /// <summary>
        /// Inserts at item index 2, shifting later items up: an internal workpiece gets 0 when
        /// behind center and 1 otherwise, and an external workpiece always gets 0.
        /// </summary>
        internal static void AddValuesOfTechnology(bool isInternal, ValueTuple<OutOfRoundWorkpieceDesignerNodeData, PanelNodeData> x, bool isBehindCenter)
        {
            if(isInternal)
            {
                x.Item1.ItemsData.Insert(
                    PositionOfFrontRearInOorWorkpieceItems,
                    isBehindCenter ? new ValuePanelItemData<int>(0) : new ValuePanelItemData<int>(1));
            }
            else
            {
                x.Item1.ItemsData.Insert(
                    PositionOfFrontRearInOorWorkpieceItems,
                    new ValuePanelItemData<int>(0));
            }

           
        }
    }
}
