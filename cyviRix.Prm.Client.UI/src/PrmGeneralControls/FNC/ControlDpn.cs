using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using cyviRix.Framework.NeoWrapper;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.NonEntityObjects.Plan;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
    /// <summary>
    /// The dynamic note of a DPN group (of a diagnosis or a procedure): the group's nodes for the
    /// patient's age group and gender as a checked tree, the checked ones make the note
    /// (ProcNoteXml, the "Dpn" XML of VisitPlanDiagnosisData). "Change Note" cancels the form with
    /// ChangeDpn set, so the caller starts again with the note cleared.
    /// </summary>
    public class ControlDpn : PrmDOUserControl
    {
        private readonly TreeView treeNodes = new TreeView { CheckBoxes = true, Dock = DockStyle.Fill, HideSelection = false };
        private readonly PrmButton buttonChangeDpn = new PrmButton { Text = "Change Note", Dock = DockStyle.Bottom };
        private ListDpnGroup dpnGroup;
        private bool readOnly;

        public ControlDpn()
        {
            Controls.Add(treeNodes);
            Controls.Add(buttonChangeDpn);
            treeNodes.BeforeCheck += (sender, e) => e.Cancel = readOnly;
            buttonChangeDpn.Click += buttonChangeDpn_Click;
            Name = "ControlDpn";
            Size = new Size(640, 480);
        }

        /// <summary>True when the user asked for another note (the form was cancelled for it).</summary>
        public bool ChangeDpn { get; private set; }

        /// <summary>The note as the visit stores it: the checked nodes, nested as in the group.</summary>
        public XmlDocument ProcNoteXml
        {
            get
            {
                var data = new VisitPlanDiagnosisData
                {
                    MaxNodeLevel = dpnGroup.MaxNodeLevel,
                    Node0Description = dpnGroup.Node0Description,
                    Node1Description = dpnGroup.Node1Description,
                    Node2Description = dpnGroup.Node2Description,
                    Node3Description = dpnGroup.Node3Description,
                    Node4Description = dpnGroup.Node4Description,
                    Nodes = CheckedNodes(treeNodes.Nodes)
                };
                var document = new XmlDocument();
                document.LoadXml(data.Serialize());
                return document;
            }
        }

        /// <summary>
        /// Fills the tree with the group's active, shown nodes for this age group and gender. A new
        /// note starts with the group's preselected and default nodes checked, else with the nodes of
        /// dpnXml. The clinic center and provider overrides of the nodes come through the read-only
        /// context (as set up by the note); the remaining flags are not used by this editor.
        /// </summary>
        public void InitParams(IVisitNote visitNote, ListDpnGroup dpnGroup, Guid ageGroupUid, Guid genderUid, Guid clinicCenterUid, Guid providerUid,
            bool newNote, bool readOnly, bool allowChangeDpn, bool forResultingProcedures, Guid observationOrderUid, bool resultEntry,
            string dpnXml, ObjectContextCache readOnlyContext, bool isPlan)
        {
            this.dpnGroup = dpnGroup;
            this.readOnly = false;
            buttonChangeDpn.Visible = allowChangeDpn && !readOnly;

            var saved = new HashSet<Guid>();
            if (!newNote && !string.IsNullOrEmpty(dpnXml))
                CollectIds(VisitPlanDiagnosisData.Deserialize(dpnXml).Nodes, saved);

            List<RelDpnGroupDpnNode> rels = dpnGroup.RelDpnGroupDpnNodeDpnGroup.Cast<RelDpnGroupDpnNode>()
                .Where(r => !r.Inactive && !r.Hide && r.DpnNode != null && !r.DpnNode.Inactive
                            && (r.AgeGroupUid == Guid.Empty || r.AgeGroupUid == ageGroupUid)
                            && (r.GenderUid == Guid.Empty || r.GenderUid == genderUid))
                .OrderBy(r => r.EffectiveDisplayOrder).ToList();
            treeNodes.Nodes.Clear();
            AddNodes(treeNodes.Nodes, rels, Guid.Empty, saved, newNote);
            treeNodes.ExpandAll();
            // Set after filling: the tree's BeforeCheck refuses every check change while read-only.
            this.readOnly = readOnly;
        }

        private static void AddNodes(TreeNodeCollection nodes, List<RelDpnGroupDpnNode> rels, Guid parentUid, HashSet<Guid> saved, bool newNote)
        {
            foreach (RelDpnGroupDpnNode rel in rels.Where(r => r.ParentRelDpnGroupDpnNodeUid == parentUid))
            {
                TreeNode node = nodes.Add(rel.EffectiveName);
                node.Tag = rel;
                node.Checked = newNote ? rel.EffectivePreSelected || rel.EffectiveDefaultFlag : saved.Contains(rel.RelDpnGroupDpnNodeUid);
                AddNodes(node.Nodes, rels, rel.RelDpnGroupDpnNodeUid, saved, newNote);
            }
        }

        private static void CollectIds(List<VisitPlanDiagnosisData.Node> nodes, HashSet<Guid> ids)
        {
            foreach (VisitPlanDiagnosisData.Node node in nodes ?? new List<VisitPlanDiagnosisData.Node>())
            {
                ids.Add(node.Id);
                CollectIds(node.Nodes, ids);
            }
        }

        /// <summary>A checked node with its checked children; an unchecked one only stands for its checked children.</summary>
        private static List<VisitPlanDiagnosisData.Node> CheckedNodes(TreeNodeCollection nodes)
        {
            var result = new List<VisitPlanDiagnosisData.Node>();
            foreach (TreeNode treeNode in nodes)
            {
                List<VisitPlanDiagnosisData.Node> children = CheckedNodes(treeNode.Nodes);
                if (!treeNode.Checked)
                {
                    result.AddRange(children);
                    continue;
                }
                var rel = (RelDpnGroupDpnNode)treeNode.Tag;
                result.Add(new VisitPlanDiagnosisData.Node
                {
                    Id = rel.RelDpnGroupDpnNodeUid,
                    Name = rel.EffectiveName,
                    NodeName = rel.EffectiveName,
                    NaturalLanguage = rel.EffectiveNaturalLanguage,
                    Conjunctor = rel.EffectiveConjunctor,
                    NodeLevel = rel.NodeLevel,
                    Nodes = children
                });
            }
            return result;
        }

        private void buttonChangeDpn_Click(object sender, EventArgs e)
        {
            ChangeDpn = true;
            ParentForm.DialogResult = DialogResult.Cancel;
            ParentForm.Close();
        }
    }
}
