/*
 * InitDOControl binds the ticket, and LoadData rebuilds the category tree from it. Top-level nodes
 * hold categories in their Tag and child nodes hold items. Objects that are deleted or detached in
 * the context are left out. Each button handler changes the objects in the context, sets Modified,
 * and then rebuilds or reorders the tree. The tree only displays the objects; the objects hold the
 * state.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Neo.Core;
using cyviRix.Framework.NeoWrapper;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;

namespace cyviRix.Prm.Client.UI.ChargeTicket
{
    /// <summary>
    /// Editor of a charge ticket (diagnosis, service ordered or service performed): the list fields
    /// of ControlGenericList plus the ticket's categories and their items. Categories are picked from
    /// the category list of the ticket's kind, items are added through ControlCopyFrom and edited
    /// with ControlRelChargeTicketDiagnosis/ControlRelChargeTicketProcedure. All changes stay in the
    /// ticket's context and are saved with the ticket.
    /// </summary>
    public class ControlChargeTicket : ControlGenericList
    {
        /// <summary>
        /// Null when the data object's EO is not an IChargeTicket. The tree then stays empty, and
        /// Add Category does nothing.
        /// </summary>
        private IChargeTicket chargeTicket;
        private PrmLabel labelCategories;
        private PrmTreeView treeCategories;
        private FlowLayoutPanel panelButtons;
        private PrmButton buttonAddCategory;
        private PrmButton buttonAddItems;
        private PrmButton buttonModify;
        private PrmButton buttonRemove;
        private PrmButton buttonUp;
        private PrmButton buttonDown;

        public ControlChargeTicket()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.labelCategories = new PrmLabel();
            this.treeCategories = new PrmTreeView();
            this.panelButtons = new FlowLayoutPanel();
            this.buttonAddCategory = new PrmButton();
            this.buttonAddItems = new PrmButton();
            this.buttonModify = new PrmButton();
            this.buttonRemove = new PrmButton();
            this.buttonUp = new PrmButton();
            this.buttonDown = new PrmButton();
            this.panelButtons.SuspendLayout();
            this.SuspendLayout();
            this.labelCategories.AutoSize = true;
            this.labelCategories.Location = new Point(320, 3);
            this.labelCategories.Name = "labelCategories";
            this.labelCategories.Text = "Categories and items";
            this.treeCategories.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.treeCategories.HideSelection = false;
            this.treeCategories.Location = new Point(320, 24);
            this.treeCategories.Name = "treeCategories";
            this.treeCategories.Size = new Size(440, 190);
            this.treeCategories.DoubleClick += new EventHandler(this.buttonModify_Click);
            this.buttonAddCategory.Text = "Add Category";
            this.buttonAddCategory.Name = "buttonAddCategory";
            this.buttonAddCategory.AutoSize = true;
            this.buttonAddCategory.Click += new EventHandler(this.buttonAddCategory_Click);
            this.buttonAddItems.Text = "Add Items";
            this.buttonAddItems.Name = "buttonAddItems";
            this.buttonAddItems.AutoSize = true;
            this.buttonAddItems.Click += new EventHandler(this.buttonAddItems_Click);
            this.buttonModify.Text = "Modify";
            this.buttonModify.Name = "buttonModify";
            this.buttonModify.AutoSize = true;
            this.buttonModify.Click += new EventHandler(this.buttonModify_Click);
            this.buttonRemove.Text = "Remove";
            this.buttonRemove.Name = "buttonRemove";
            this.buttonRemove.AutoSize = true;
            this.buttonRemove.Click += new EventHandler(this.buttonRemove_Click);
            this.buttonUp.Text = "Up";
            this.buttonUp.Name = "buttonUp";
            this.buttonUp.AutoSize = true;
            this.buttonUp.Click += new EventHandler(this.buttonUp_Click);
            this.buttonDown.Text = "Down";
            this.buttonDown.Name = "buttonDown";
            this.buttonDown.AutoSize = true;
            this.buttonDown.Click += new EventHandler(this.buttonDown_Click);
            this.panelButtons.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panelButtons.Controls.AddRange(new Control[] { this.buttonAddCategory, this.buttonAddItems, this.buttonModify, this.buttonRemove, this.buttonUp, this.buttonDown });
            this.panelButtons.Location = new Point(320, 216);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new Size(440, 32);
            this.Controls.Add(this.labelCategories);
            this.Controls.Add(this.treeCategories);
            this.Controls.Add(this.panelButtons);
            this.Name = "ControlChargeTicket";
            this.Size = new Size(766, 252);
            this.panelButtons.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public override void InitDOControl(PrmDataObject dataObject)
        {
            base.InitDOControl(dataObject);
            chargeTicket = dataObject.EO as IChargeTicket;
            // LoadChargeTicket is skipped for a null ticket and for one whose IsCreated is true.
            if (chargeTicket != null && !chargeTicket.IsCreated)
            {
                chargeTicket.LoadChargeTicket();
            }
        }

        public override void LoadData()
        {
            base.LoadData();
            // The base list fields load first, then the tree is drawn from the bound ticket.
            LoadTree();
        }

        private bool IsDiagnosisTicket
        {
            get { return chargeTicket is ListChargeTicketDiagnosis; }
        }

        private void LoadTree()
        {
            // Every rebuild clears all nodes, so the current selection is lost. BeginUpdate stops
            // the tree from redrawing for each node added.
            treeCategories.BeginUpdate();
            treeCategories.Nodes.Clear();
            if (chargeTicket != null)
            {
                foreach (IRelChargeTicketCategory category in chargeTicket.Categories)
                {
                    // Removed objects can still be in the collections until the ticket is saved.
                    // This filter keeps them out of the tree after Remove.
                    if (IsRemoved(category))
                        continue;
                    TreeNode categoryNode = treeCategories.Nodes.Add(category.CategoryName);
                    categoryNode.Tag = category;
                    foreach (IRelChargeTicket item in category.Items)
                    {
                        if (IsRemoved(item))
                            continue;
                        TreeNode itemNode = categoryNode.Nodes.Add(item.Name);
                        itemNode.Tag = item;
                    }
                }
                treeCategories.ExpandAll();
            }
            treeCategories.EndUpdate();
        }

        private static bool IsRemoved(IEntityObject entityObject)
        {
            // A row counts as removed whether it is marked Deleted or is Detached.
            return entityObject.RowState == System.Data.DataRowState.Deleted || entityObject.RowState == System.Data.DataRowState.Detached;
        }

        private IRelChargeTicketCategory SelectedCategory
        {
            get
            {
                TreeNode node = treeCategories.SelectedNode;
                if (node == null)
                    return null;
                // Works for both kinds of node: selecting an item node returns its parent's
                // category.
                return (node.Parent == null ? node.Tag : node.Parent.Tag) as IRelChargeTicketCategory;
            }
        }

        private void buttonAddCategory_Click(object sender, EventArgs e)
        {
            if (chargeTicket == null)
                return;
            Guid categoryUid;
            // The finder lists diagnosis categories or procedure categories, depending on the kind
            // of ticket.
            using (FormFind formFind = new FormFind(Context, IsDiagnosisTicket ? "ListDiagnosisCategory" : "ListProcedureCategory", true))
            {
                if (formFind.ShowDialog(this) != DialogResult.OK)
                    return;
                categoryUid = formFind.ControlFind.SelectedGuid;
            }
            // An empty guid from the finder is treated as no choice.
            if (categoryUid == Guid.Empty)
                return;
            // Each category can appear on a ticket only once. A duplicate is reported and nothing
            // is created.
            if (chargeTicket.HasCategory(categoryUid))
            {
                MessageBox.Show(this, "The category is already on this charge ticket.", "Add Category", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            IRelChargeTicketCategory category = (IRelChargeTicketCategory)Context.CreateObject(chargeTicket.RelCategoryType);
            category.ChargeTicketUid = chargeTicket.Uid;
            category.CategoryUid = categoryUid;
            // The order is the Categories count read at this point; with a count of 3 it is 3.
            // Move later renumbers siblings 0 to n-1 in tree order.
            category.DisplayOrder = (short)chargeTicket.Categories.Count;
            Modified = true;
            LoadTree();
        }

        private void buttonAddItems_Click(object sender, EventArgs e)
        {
            IRelChargeTicketCategory category = SelectedCategory;
            if (category == null)
            {
                MessageBox.Show(this, "Select the category to add items to.", "Add Items", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            ControlCopyFrom copyFrom = new ControlCopyFrom();
            copyFrom.SetToChargeTicketDesignerMode();
            using (FormEdit formEdit = new FormEdit("Add Items - " + category.CategoryName, new PrmDataObject(category), copyFrom))
            {
                // The new items stay in the ticket's context and are written only when the ticket
                // is saved.
                formEdit.AutoSaveToDatabase = false;
                if (formEdit.ShowDialog(this) == DialogResult.OK)
                {
                    Modified = true;
                }
            }
            // The tree is rebuilt even when the dialog is cancelled.
            LoadTree();
        }

        /// <summary>
        /// An item is edited in a child context that writes into the ticket's context on OK.
        /// </summary>
        private void buttonModify_Click(object sender, EventArgs e)
        {
            TreeNode node = treeCategories.SelectedNode;
            IRelChargeTicket item = node == null ? null : node.Tag as IRelChargeTicket;
            if (item == null)
                return;
            using (ObjectContext childContext = ObjectContextFactory.CreateChildContext(Context, "ControlChargeTicket:ModifyItem"))
            {
                // The item is reloaded by type and Uid in the child context, so the editor works
                // on that copy and not on the object shown in the tree.
                IEntityObject childItem = childContext.GetObjectFromTable(item.GetType(), item.Uid);
                // Picks the editor and the dialog caption by the kind of ticket.
                PrmDOUserControl editor = IsDiagnosisTicket ? (PrmDOUserControl)new ControlRelChargeTicketDiagnosis() : new ControlRelChargeTicketProcedure();
                using (FormEdit formEdit = new FormEdit(IsDiagnosisTicket ? "Diagnosis" : "Procedure", new PrmDataObject(childItem), editor))
                {
                    if (formEdit.ShowDialog(this) == DialogResult.OK)
                    {
                        Modified = true;
                    }
                }
            }
            LoadTree();
        }

        private void buttonRemove_Click(object sender, EventArgs e)
        {
            TreeNode node = treeCategories.SelectedNode;
            if (node == null)
                return;
            // For a category node the prompt adds "and its items", because all of its items are
            // removed with it.
            if (MessageBox.Show(this, "Remove " + node.Text + (node.Parent == null ? " and its items" : string.Empty) + " from the charge ticket?", "Remove", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            IRelChargeTicketCategory category = node.Tag as IRelChargeTicketCategory;
            if (category != null)
            {
                // Each item is deleted before its category, so no item remains under a deleted
                // category.
                foreach (IRelChargeTicket item in category.Items)
                {
                    item.Delete();
                }
                category.Delete();
            }
            else
            {
                ((IEntityObject)node.Tag).Delete();
            }
            Modified = true;
            LoadTree();
        }

        private void buttonUp_Click(object sender, EventArgs e)
        {
            Move(-1);
        }

        private void buttonDown_Click(object sender, EventArgs e)
        {
            Move(1);
        }

        /// <summary>
        /// Moves the selected category or item one place among its siblings and renumbers their
        /// DisplayOrder in tree order.
        /// </summary>
        private void Move(int step)
        {
            TreeNode node = treeCategories.SelectedNode;
            if (node == null)
                return;
            TreeNodeCollection siblings = node.Parent == null ? treeCategories.Nodes : node.Parent.Nodes;
            // The target index is computed before the node is removed. Example: with 4 siblings, a
            // node at 3 moving down gives 4, so nothing happens; a node at 0 moving up gives -1,
            // also nothing.
            int index = node.Index + step;
            if (index < 0 || index >= siblings.Count)
                return;
            // A node at 1 moving down is removed, and the siblings shift. Inserting it at 2 then
            // places it after the node that was at 2.
            siblings.Remove(node);
            siblings.Insert(index, node);
            // Only nodes in the tree are renumbered, so removed objects keep their old
            // DisplayOrder.
            for (int i = 0; i < siblings.Count; i++)
            {
                if (siblings[i].Tag is IRelChargeTicketCategory)
                    ((IRelChargeTicketCategory)siblings[i].Tag).DisplayOrder = (short)i;
                else
                    ((IRelChargeTicket)siblings[i].Tag).DisplayOrder = (short)i;
            }
            // The moved node is selected again so that repeated Up or Down clicks keep acting on
            // it.
            treeCategories.SelectedNode = node;
            // LoadTree is not called here, because the tree already shows the new order.
            Modified = true;
        }
    }
}
