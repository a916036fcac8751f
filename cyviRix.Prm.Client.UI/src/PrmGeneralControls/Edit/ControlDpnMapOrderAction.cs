/*
 * Shows one order action property from the mapping helper and lists every node of the action's
 * dynamic procedure note group by its full path, selecting the node currently mapped. InitParams
 * must be called before LoadData, because LoadData and SaveData read the helper. Any change of
 * selection marks the control modified. SaveData enforces a choice for required properties unless
 * bypassed, stores the chosen node's uid, or Guid.Empty when none is chosen, in the helper, and
 * then runs the base save.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    /// <summary>
    /// Picks the node of the action's dynamic procedure note group that fills one order action
    /// property. Saving writes the choice into the mapping helper; the caller stores it in the map.
    /// </summary>
    public class ControlDpnMapOrderAction : PrmDOUserControl
    {
        private OrderActionMappingHelper mapping;
        private PrmLabel prmLabelProperty;
        private ListBox listBoxNodes;

        public ControlDpnMapOrderAction()
        {
            prmLabelProperty = new PrmLabel { Location = new Point(8, 8), Size = new Size(480, 20) };
            listBoxNodes = new ListBox { Location = new Point(8, 32), Size = new Size(480, 300), DisplayMember = "Text" };
            // This also fires for the preselection LoadData makes, which is why LoadData clears
            // Modified at its end.
            listBoxNodes.SelectedIndexChanged += (s, e) => Modified = true;
            Controls.Add(prmLabelProperty);
            Controls.Add(listBoxNodes);
            Size = new Size(500, 345);
        }

        public void InitParams(OrderActionMappingHelper orderActionMapping)
        {
            mapping = orderActionMapping;
        }

        public override void LoadData()
        {
            base.LoadData();
            // A required property shows as, for example, "Dose (required)".
            prmLabelProperty.Text = mapping.name + (mapping.required ? " (required)" : string.Empty);

            // Each node is listed with its full path, e.g. "A/B/C", in display order.
            var relDpnGroupOrderAction = (RelDpnGroupOrderAction)DataObject.EO;
            // Sorting by level and then by display order lists all parents before their children,
            // each level in its own display order.
            var nodes = new RelDpnGroupDpnNodeFactory(Context).Find("DpnGroupUid={0}", relDpnGroupOrderAction.DpnGroupUid)
                .Cast<RelDpnGroupDpnNode>().OrderBy(n => n.NodeLevel).ThenBy(n => n.DisplayOrder);
            // Cleared first so that loading again does not add the nodes twice.
            listBoxNodes.Items.Clear();
            foreach (var node in nodes)
            {
                int index = listBoxNodes.Items.Add(new NodeItem(node.RelDpnGroupDpnNodeUid, FullPath(node)));
                // Preselects the node already mapped. If no node's uid matches, for example when
                // the helper holds Guid.Empty, nothing is selected.
                if (node.RelDpnGroupDpnNodeUid == mapping.relDpnGroupDpnNodeUid)
                    listBoxNodes.SelectedIndex = index;
            }
            Modified = false;
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            var item = listBoxNodes.SelectedItem as NodeItem;
            // The save is refused only when nothing is selected, the property is required and the
            // required check is not bypassed. An optional property with no selection saves
            // Guid.Empty.
            if (item == null && mapping.required && !bBypassRequiredCheck)
            {
                MessageBox.Show(this, "Select the note node for " + mapping.name + ".", "Dynamic Procedure Note Action");
                return false;
            }
            // The helper is updated before the base save runs, so it holds the new value even if
            // the base save then fails.
            mapping.relDpnGroupDpnNodeUid = item == null ? Guid.Empty : item.Uid;
            return base.SaveData(bBypassRequiredCheck);
        }

        private static string FullPath(RelDpnGroupDpnNode node)
        {
            string path = node.Name;
            // Walks up the parents, putting each parent's name in front: node C under B under A
            // gives "A/B/C".
            for (var parent = node.ParentRelDpnGroupDpnNode; parent != null; parent = parent.ParentRelDpnGroupDpnNode)
                path = parent.Name + "/" + path;
            return path;
        }

        /// <summary>
        /// The list box shows Text through its DisplayMember setting. Uid is the value SaveData
        /// stores.
        /// </summary>
        private class NodeItem
        {
            public NodeItem(Guid uid, string text)
            {
                Uid = uid;
                Text = text;
            }

            public Guid Uid { get; }
            public string Text { get; }
        }
    }
}
