/*
 * Lets a user pick controls from a form designer out of a multi-select list. The constructor walks
 * the designer's control tree into controlsOnForm and drops the control being edited. LoadData
 * fills the list and preselects the controls the caller passed in. A search box scrolls to the
 * first name containing the typed text, a button clears the picks, and a check box swaps the list
 * between all candidates and just the current picks, with selectedItems carrying the picks across
 * the swap. Callers read the result through SelectedItems.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Deployment.Application;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.Xml.Linq;
using Framework;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls.Standard;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Find;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    public class ControlUIElementsPickList : PrmDOUserControl
    {

        /// <summary>
        /// Snapshot of the picks, taken when switching to selected-only mode and read back to
        /// reselect them when the full list returns.
        /// </summary>
        private List<Control> selectedItems;
        /// <summary>
        /// Every candidate control found under the form designer except the source control; filled
        /// once in the constructor and reused on each reload.
        /// </summary>
        private List<Control> controlsOnForm = new List<Control>();
        private Control formDesigner;
        /// <summary>
        /// Controls already chosen by the caller; when null, nothing is preselected on load.
        /// </summary>
        private ListBox.SelectedObjectCollection selectedControls;

        #region Designer-generated code
        private System.ComponentModel.IContainer components = null;

        private PrmListBox prmListBoxUIControls;
        private PrmTextBox prmTextBoxSearch;
        private PrmLabel prmLabelSearch;
        private PrmPanel prmPanel1;
        private PrmButton prmButtonClear;
        private PrmCheckBox prmCheckBoxShowOnlySelected;

        public ControlUIElementsPickList(Control sourceControl, Control formDesigner, ListBox.SelectedObjectCollection selectedControls)
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
            selectedItems = new List<Control>();
            this.formDesigner = formDesigner;
            this.selectedControls = selectedControls;
            prmListBoxUIControls.DisplayMember = "Name";
            // A null name makes Compare match every control, so this collects all controls
            // reachable through the designer's panels, tab controls and group boxes.
            FindControlByName(formDesigner, null, controlsOnForm);
            //removed the source designer control -- no need to select yourself
            Control ctl = controlsOnForm.Find(x => x.Name == sourceControl.Name);
            // Find and Remove each act on the first match only, so if two controls share the
            // source control's name, only one of them is dropped.
            if (ctl != null)
            {
                controlsOnForm.Remove(ctl);
            }    
        }

        /// <summary>
        /// This returns the list box's own collection. In "show only selected" mode the full list is
        /// shown again first, so the current picks are in it.
        /// </summary>
        public ListBox.SelectedObjectCollection SelectedItems
        {
            get
            {
                if (prmCheckBoxShowOnlySelected.Checked)
                {
                    prmCheckBoxShowOnlySelected.Checked = false;
                }
                return prmListBoxUIControls.SelectedItems;
            }
        }

        #endregion
        #region Form Events AKA Trigger Handlers

        public override void LoadData()
        {
            base.LoadData();
            LoadItems(true);
            // LoadItems raises SelectedIndexChanged as it preselects, which sets Modified;
            // resetting it here keeps an untouched pick list from counting as edited.
            this.Modified = false;
        }

        public override bool SaveDataString(bool bBypassRequiredCheck, out string strData)
        {
           bool bRet=  base.SaveDataString(bBypassRequiredCheck, out strData);
            return bRet;
        }

        /// <summary>
        /// In selected-only mode the list holds just the current picks with SelectionMode.None. In
        /// that mode the list box's selection is empty until the full list is reloaded, which
        /// SelectedItems does before it returns.
        /// </summary>
        private void ShowItems(bool showOnlySelected = false)
        {
            if(showOnlySelected)
            {
                selectedItems.Clear();
                foreach (object item in prmListBoxUIControls.SelectedItems)
                {
                    selectedItems.Add((Control)item);
                }
                prmListBoxUIControls.SelectionMode = SelectionMode.None;
                prmListBoxUIControls.Items.Clear();
            
                foreach(Control selected in selectedItems)
                {
                    prmListBoxUIControls.Items.Add(selected);
                }
            }
            else
            {
                prmListBoxUIControls.SelectionMode = SelectionMode.MultiSimple;
                prmListBoxUIControls.Items.Clear();
                // Going back to the full list selects the picks that were saved in selectedItems
                // when switching modes.
                LoadItems();
                // Control does not override Equals, so IndexOf finds each saved pick by reference;
                // a pick that is not in the rebuilt list is skipped.
                foreach (Control selected in selectedItems)
                {
                    int index = prmListBoxUIControls.Items.IndexOf(selected);
                    if (index > -1)
                    {
                        prmListBoxUIControls.SetSelected(index, true);
                    }
                }
            }
        }
        
        /// <summary>
        /// Rebuilds the list from controlsOnForm in MultiSimple mode. With includeSelected, each
        /// control in selectedControls is looked up by name: FindString returns the first item
        /// whose Name starts with that text, ignoring case, or -1 when none does.
        /// </summary>
        private void LoadItems(bool includeSelected = false)
        {
            prmListBoxUIControls.SelectionMode = SelectionMode.MultiSimple;
            prmListBoxUIControls.Items.Clear();
            foreach (Control ctl in controlsOnForm)
            {
                prmListBoxUIControls.Items.Add(ctl);
            }

            if(includeSelected && selectedControls != null)
            {
                foreach(Control selectedControl in selectedControls)
                {
                    int index = prmListBoxUIControls.FindString(selectedControl.Name);
                    if (index > -1)
                    {
                        prmListBoxUIControls.SelectedIndex = index;
                    }
                }
            }
        }

        /// <summary>
        /// Depth-first walk that adds each child whose name starts with name, or any child when
        /// name is null or empty. It descends only into PrmPanel, PrmTabControl and PrmGroupBox
        /// children, so controls inside other containers are not collected, although the containers
        /// themselves are.
        /// </summary>
        private void FindControlByName(Control parent, string name, List<Control> controls)
        {
            foreach (Control ctl in parent.Controls)
            {
                if (Compare(name, ctl.Name))
                {
                    controls.Add(ctl);
                }
                if (ctl.HasChildren)
                {
                    if (ctl is PrmPanel || ctl is PrmTabControl || ctl is PrmGroupBox)
                    {
                        FindControlByName(ctl, name, controls);
                    }
                }
            }
        }

        /// <summary>
        /// Case-insensitive prefix test: true when a is null or empty, false when b is empty or
        /// shorter than a. Example: a = "txt", b = "TxtName" cuts b to "Txt" and matches; a =
        /// "txtNameLong", b = "txtName" fails on length.
        /// </summary>
        protected bool Compare(string a, string b)
        {
            if (string.IsNullOrEmpty(a))
            {
                return true;
            }

            if (string.IsNullOrEmpty(b))
            {
                return false;
            }

            if (a.Length > b.Length)
            {
                return false;
            }
            
            // grab the substring of b that is as long as a
            // and do a case insensitive compare //
            b = b.Substring(0, a.Length);
            return String.Compare(a, b, ignoreCase: true) == 0;
        }

       

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            bool bRet = base.SaveData(bBypassRequiredCheck);
            return bRet;
        }
        #endregion

        private void prmTextBoxSearch_TextBoxChanged(object sender, EventArgs e)
        {
            FindItem();
        }

        /// <summary>
        /// Scrolls to the first item whose Name contains the search text, ignoring case. Empty text
        /// does nothing, and so does selected-only mode, where SelectionMode is None and
        /// SetSelected cannot be used.
        /// </summary>
        private void FindItem()
        {
            int i = 0;
            if(!string.IsNullOrEmpty(prmTextBoxSearch.Text) && prmListBoxUIControls.SelectionMode != SelectionMode.None)
            {
                foreach (Control ctrl in prmListBoxUIControls.Items)
                {
                    if (ctrl.Name.ToLower().Contains(prmTextBoxSearch.Text.ToLower()))
                    {
                        // Selecting the match brings it into view, and if it was not picked
                        // before, the selection is undone. The search therefore moves the list
                        // without changing the picks, though these calls can raise
                        // SelectedIndexChanged and so set Modified.
                        bool wasSelected = prmListBoxUIControls.GetSelected(i);
                        prmListBoxUIControls.SetSelected(i, true);
                        if (!wasSelected)
                        {
                            prmListBoxUIControls.SetSelected(i, false);
                        }
                        break;
                    }
                    i++;
                }
            }
        }

        /// <summary>
        /// Asks before clearing, and only when something is picked. The button is disabled in
        /// selected-only mode, where the list has no selection to clear.
        /// </summary>
        private void prmButtonClear_Click(object sender, EventArgs e)
        {
            if(prmListBoxUIControls.SelectedItems.Count > 0)
            {
                if (MessageBox.Show("Clear all selected items?", "Clear Selections",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    prmListBoxUIControls.ClearSelected();
                    Modified = true;
                }
            }
        }

        private void prmCheckBoxShowOnlySelected_CheckedChanged(object sender, EventArgs e)
        {
            ShowItems(prmCheckBoxShowOnlySelected.Checked);
            prmButtonClear.Enabled = !prmCheckBoxShowOnlySelected.Checked;

        }

        private void prmListBoxUIControls_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Modified = true;
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Docks the list box at the top with the search panel below it. Sorted is on, so list
        /// positions follow the displayed names rather than controlsOnForm order, and items must be
        /// located with IndexOf or FindString.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.prmPanel1 = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.prmButtonClear = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.prmLabelSearch = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmTextBoxSearch = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmListBoxUIControls = new cyviRix.Prm.Client.UI.BaseControls.PrmListBox();
            this.prmCheckBoxShowOnlySelected = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.prmPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxSearch)).BeginInit();
            this.SuspendLayout();
            // 
            // prmPanel1
            // 
            this.prmPanel1.Controls.Add(this.prmCheckBoxShowOnlySelected);
            this.prmPanel1.Controls.Add(this.prmButtonClear);
            this.prmPanel1.Controls.Add(this.prmLabelSearch);
            this.prmPanel1.Controls.Add(this.prmTextBoxSearch);
            this.prmPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.prmPanel1.Location = new System.Drawing.Point(0, 342);
            this.prmPanel1.Name = "prmPanel1";
            this.prmPanel1.Size = new System.Drawing.Size(339, 79);
            this.prmPanel1.TabIndex = 3;
            // 
            // prmButtonClear
            // 
            this.prmButtonClear.Location = new System.Drawing.Point(199, 39);
            this.prmButtonClear.Name = "prmButtonClear";
            this.prmButtonClear.Size = new System.Drawing.Size(127, 28);
            this.prmButtonClear.TabIndex = 3;
            this.prmButtonClear.Text = "Clear All Selections";
            this.prmButtonClear.ToolTipText = "Clear all current selections";
            this.prmButtonClear.UseVisualStyleBackColor = true;
            this.prmButtonClear.Click += new System.EventHandler(this.prmButtonClear_Click);
            // 
            // prmLabelSearch
            // 
            this.prmLabelSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.prmLabelSearch.AutoSize = true;
            this.prmLabelSearch.Location = new System.Drawing.Point(3, 16);
            this.prmLabelSearch.Name = "prmLabelSearch";
            this.prmLabelSearch.Size = new System.Drawing.Size(41, 13);
            this.prmLabelSearch.TabIndex = 2;
            this.prmLabelSearch.Text = "Search";
            this.prmLabelSearch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmTextBoxSearch
            // 
            this.prmTextBoxSearch.Location = new System.Drawing.Point(50, 12);
            this.prmTextBoxSearch.Name = "prmTextBoxSearch";
            this.prmTextBoxSearch.Size = new System.Drawing.Size(276, 21);
            this.prmTextBoxSearch.TabIndex = 1;
            this.prmTextBoxSearch.TextBoxChanged += new System.EventHandler(this.prmTextBoxSearch_TextBoxChanged);
            // 
            // prmListBoxUIControls
            // 
            this.prmListBoxUIControls.Dock = System.Windows.Forms.DockStyle.Top;
            this.prmListBoxUIControls.FormattingEnabled = true;
            this.prmListBoxUIControls.Location = new System.Drawing.Point(0, 0);
            this.prmListBoxUIControls.Name = "prmListBoxUIControls";
            this.prmListBoxUIControls.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.prmListBoxUIControls.Size = new System.Drawing.Size(339, 342);
            this.prmListBoxUIControls.Sorted = true;
            this.prmListBoxUIControls.TabIndex = 0;
            this.prmListBoxUIControls.ToolTipText = "";
            this.prmListBoxUIControls.SelectedIndexChanged += new System.EventHandler(this.prmListBoxUIControls_SelectedIndexChanged);
            // 
            // prmCheckBoxShowOnlySelected
            // 
            this.prmCheckBoxShowOnlySelected.Actions = null;
            this.prmCheckBoxShowOnlySelected.AutoSize = true;
            this.prmCheckBoxShowOnlySelected.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmCheckBoxShowOnlySelected.Location = new System.Drawing.Point(6, 46);
            this.prmCheckBoxShowOnlySelected.Name = "prmCheckBoxShowOnlySelected";
            this.prmCheckBoxShowOnlySelected.Size = new System.Drawing.Size(150, 17);
            this.prmCheckBoxShowOnlySelected.TabIndex = 5;
            this.prmCheckBoxShowOnlySelected.Text = "Show Only Selected Items";
            this.prmCheckBoxShowOnlySelected.UseVisualStyleBackColor = true;
            this.prmCheckBoxShowOnlySelected.CheckedChanged += new System.EventHandler(this.prmCheckBoxShowOnlySelected_CheckedChanged);
            // 
            // ControlUIElementsPickList
            // 
            this.Controls.Add(this.prmPanel1);
            this.Controls.Add(this.prmListBoxUIControls);
            this.IsFormResizable = true;
            this.Name = "ControlUIElementsPickList";
            this.Size = new System.Drawing.Size(339, 428);
            this.prmPanel1.ResumeLayout(false);
            this.prmPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxSearch)).EndInit();
            this.ResumeLayout(false);

        }

    }

}
