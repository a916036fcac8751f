using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.BaseControls.FormLayoutControls
{
    public class ControlUIElementsSingleSelectPickList : PrmDOUserControl
    {
        Control _selectedItem = null;
        Control formDesigner;
        Control _initialSelectedControl;
        List<Control> controlsOnForm = new List<Control>();


        public ControlUIElementsSingleSelectPickList(Control sourceControl, Control formDesigner, Control selectedControl)
        {
            InitializeComponent();
            #region initialize items

            this.formDesigner = formDesigner;
            this._initialSelectedControl = selectedControl; // pass in control that is currently seleted.
            prmListBoxUIControls.DisplayMember = "Name";
            FindControlByName(formDesigner, null, controlsOnForm);
            Control sourceOnForm = controlsOnForm.Find(
                         delegate(Control x) { return x.Name == sourceControl.Name; });
            if (sourceOnForm != null) 
                controlsOnForm.Remove(sourceOnForm);
            #endregion
        }
        public Control SelectedItem
        {
            get {
                if (prmCheckBoxShowOnlySelected.Checked)
                    return _selectedItem;
                return prmListBoxUIControls.SelectedItem as Control;
            }
        }

        public override void LoadData()
        {
            base.LoadData();
            LoadItems(true);
            this.Modified = false;
        }

        public override bool SaveDataString(bool bBypassRequiredCheck, out string strData)
        {
            return base.SaveDataString(bBypassRequiredCheck, out strData);
        }

        private void ShowItems(bool showOnlySelected = false)
        {
            if (showOnlySelected)
            {
                _selectedItem = null;
                _selectedItem = prmListBoxUIControls.SelectedItem as Control;
                prmListBoxUIControls.SelectionMode = SelectionMode.None;
                prmListBoxUIControls.Items.Clear();
                if (_selectedItem != null)
                    prmListBoxUIControls.Items.Add(_selectedItem);
            }
            else
            {
                prmListBoxUIControls.SelectionMode = SelectionMode.One;
                prmListBoxUIControls.SelectedItem = null;
                LoadItems();
                if (_selectedItem != null)
                    prmListBoxUIControls.SelectedItem = _selectedItem;

            }
        }

        private void LoadItems(bool includeSelected = false)
        {
            prmListBoxUIControls.SelectionMode = SelectionMode.One;
            prmListBoxUIControls.Items.Clear();
            foreach (Control uiControl in controlsOnForm)
            {
                prmListBoxUIControls.Items.Add(uiControl);
            }

            if (includeSelected && _initialSelectedControl  != null)
            {
                int index = prmListBoxUIControls.FindString(_initialSelectedControl.Name);
                if (index > -1) prmListBoxUIControls.SelectedIndex = index;
            }

        }

        private void FindControlByName(Control parent, string name, List<Control> controls)
        {
            foreach (Control child in parent.Controls)
            {
                if (Compare(name, child.Name))
                {
                    controls.Add(child);
                }
                if (child.HasChildren)
                {
                    if (child is PrmPanel || child is PrmTabControl || child is PrmGroupBox)
                    {
                        FindControlByName(child, name, controls);
                    }
                }
            }
        }

        protected bool Compare(string a, string b)
        {
            if (string.IsNullOrEmpty(a))
                return true;

            if (string.IsNullOrEmpty(b))
                return false;

            if (a.Length > b.Length)
                return false;

            b = b.Substring(0, a.Length);
            return string.Compare(a, b, true) == 0;
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            return base.SaveData(bBypassRequiredCheck);
        }

        private void prmTextBoxSearch_TextBoxChanged(object sender, EventArgs e)
        {
            FindItem();
        }

        void FindItem()
        {
            int index = 0;
            if (!string.IsNullOrEmpty(prmTextBoxSearch.Text) && prmListBoxUIControls.SelectionMode != SelectionMode.None)
            {
                foreach (object c in prmListBoxUIControls.Items)
                {
                    if (((Control)c).Name.ToLower().Contains(prmTextBoxSearch.Text.ToLower()))
                    {
                        bool wasSelected = prmListBoxUIControls.GetSelected(index);
                        prmListBoxUIControls.SetSelected(index, true);
                        if (!wasSelected)
                            prmListBoxUIControls.SetSelected(index, false); // remove the selection, solved problem with selecting field and row contain that meet the search criteria.
                        break;
                    }
                    index++;
                }

            }
        }
                
        private void prmButtonClear_Click(object sender, EventArgs e)
        {
            if (prmListBoxUIControls.SelectedItems.Count > 0 && 
                MessageBox.Show("Clear all selected items?", "Clear Selections", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
            {
                prmListBoxUIControls.ClearSelected();
                Modified = true;
            }
        }

        private void prmCheckBoxShowOnlySelected_CheckedChanged(object sender, EventArgs e)
        {
            ShowItems(prmCheckBoxShowOnlySelected.Checked);
            prmButtonClear.Enabled = !prmCheckBoxShowOnlySelected.Checked;
        }

        private void prmListBoxUIControls_SelectedIndexChanged(object sender, EventArgs e)
        {
            Modified = true;
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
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
            this.prmListBoxUIControls.SelectionMode = System.Windows.Forms.SelectionMode.One;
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
            // ControlUIElementsSingleSelectPickList
            // 
            this.Controls.Add(this.prmPanel1);
            this.Controls.Add(this.prmListBoxUIControls);
            this.IsFormResizable = true;
            this.Name = "ControlUIElementsSingleSelectPickList";
            this.Size = new System.Drawing.Size(339, 428);
            this.prmPanel1.ResumeLayout(false);
            this.prmPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxSearch)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private PrmListBox prmListBoxUIControls;
        private PrmTextBox prmTextBoxSearch;
        private PrmLabel prmLabelSearch;
        private PrmPanel prmPanel1;
        private PrmButton prmButtonClear;
        private PrmCheckBox prmCheckBoxShowOnlySelected;

        #endregion
    }
}
