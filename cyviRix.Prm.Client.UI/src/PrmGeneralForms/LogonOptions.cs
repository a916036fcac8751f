/*
 * Shows a single-selection grid of ValidateUser rows below a label naming the directory user, and
 * reports the chosen row's PersonUid through UserUid. Init keeps the list and fills the name into
 * the label's text. LoadData binds that list to the grid, selects the first row if there is one,
 * turns on sorting and sorts by column 1. A hyperlink click makes its row active and then presses
 * the parent form's accept button, so the caller can read UserUid from that row.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Data;
using FarPoint.Win.Spread;

namespace cyviRix.Prm.Client.UI.PrmGeneralForms
{
    /// <summary>
    /// Lists the application accounts linked to one directory user so one can be chosen for logon.
    /// Init must run before LoadData.
    /// </summary>
    public class LogonOptions : PrmDOFormEditControl
    {
        private System.ComponentModel.IContainer components;
        private PrmSpreadSingleSheetNeo spreadUsers;
        private Label labelUsers;

        /// <summary>
        /// Set only by Init. LoadData binds it to the grid as it is.
        /// </summary>
        protected IEntityObjectList<ValidateUser> validateUsers;

        protected LogonOptions()
        {
            InitializeComponent();
            // With single selection only one user can be picked, and UserUid reads the active row.
            this.spreadUsers.SelectionStyle = PrmSpreadSingleSheet.SelectionStyleType.ListBox_SingleSelection;
        }

        public LogonOptions(ObjectContext objectContext)
        {
            InitializeComponent();
            this.spreadUsers.SelectionStyle = PrmSpreadSingleSheet.SelectionStyleType.ListBox_SingleSelection;
        }

        #region Clean up any resources being used.
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.spreadUsers = new PrmSpreadSingleSheetNeo();
            this.labelUsers = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.spreadUsers)).BeginInit();
            this.SuspendLayout();
            // 
            // spreadUsers
            // 
            this.spreadUsers.AccessibleDescription = "";
            this.spreadUsers.AutoUseParentDataObject = false;
            this.spreadUsers.ColumnDefinitionName = "ValidateUser";
            this.spreadUsers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spreadUsers.EditModePermanent = false;
            this.spreadUsers.Location = new System.Drawing.Point(0, 46);
            this.spreadUsers.Margin = new System.Windows.Forms.Padding(9);
            this.spreadUsers.Name = "spreadUsers";
            this.spreadUsers.Size = new System.Drawing.Size(500, 254);
            this.spreadUsers.TabIndex = 5;
            this.spreadUsers.TextTipPolicy = FarPoint.Win.Spread.TextTipPolicy.Floating;
            this.spreadUsers.HyperlinkClicked += new FarPoint.Win.Spread.EditorNotifyEventHandler(this.spreadUsers_HyperlinkClicked);
            // 
            // labelUsers
            // 
            this.labelUsers.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelUsers.Location = new System.Drawing.Point(0, 0);
            this.labelUsers.Margin = new System.Windows.Forms.Padding(7, 0, 7, 0);
            this.labelUsers.Name = "labelUsers";
            this.labelUsers.Size = new System.Drawing.Size(500, 46);
            this.labelUsers.TabIndex = 4;
            this.labelUsers.Text = "The Directory user {0} is associated with multiple users in the application.  Ple" +
    "ase select which user you would like to log in as.";
            // 
            // LogonOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.spreadUsers);
            this.Controls.Add(this.labelUsers);
            this.Margin = new System.Windows.Forms.Padding(7);
            this.MinimumSize = new System.Drawing.Size(500, 300);
            this.Name = "LogonOptions";
            this.Size = new System.Drawing.Size(500, 300);
            ((System.ComponentModel.ISupportInitialize)(this.spreadUsers)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Reads the PersonUid column of the active row. The unboxing cast throws if that cell is
        /// empty.
        /// </summary>
        public Guid UserUid
        {
            get
            {
                int personUidColIndex = this.spreadUsers.GetColumnIndexByName("PersonUid");
                // The column is found by name, so moving it in the ValidateUser column definition
                // does not change which cell is read.
                Guid userUid = (Guid)this.spreadUsers.Cells[this.spreadUsers.ActiveRowIndex, personUidColIndex].Value;
                return userUid;
            }
        }

        public void Init(string userName, IEntityObjectList<ValidateUser> validateUsers)
        {
            // Formatting consumes the {0} placeholder, so a second Init call keeps the first name.
            labelUsers.Text = string.Format(labelUsers.Text, userName);
            this.validateUsers = validateUsers;
        }

        public override void LoadData()
        {
            // Binding replaces the grid's rows, so the RowCount check below counts the new list.
            this.spreadUsers.EntityList = validateUsers;

            //select the first row
            if (this.spreadUsers.RowCount > 0)
                this.spreadUsers.AddSelection(0, 1, 1, 1);

            for (int i = 0; i < this.spreadUsers.Columns.Count; i++)
            {
                // Only visible columns get auto sort.
                if (this.spreadUsers.Columns[i].Visible)
                {
                    ((PrmSpreadSingleSheet)this.spreadUsers).Columns[i].AllowAutoSort = true;
                }
            }

            base.LoadData();
            // Sorting runs after base.LoadData so it applies to the loaded rows, ascending on
            // column 1.
            this.spreadUsers.Sort(1, true, true);
            // Columns 1 and 2 can be sorted by clicking their headers, and column 1 is then sorted
            // automatically.
            this.spreadUsers.Sheet.SetColumnAllowAutoSort(1, 2, true);
            this.spreadUsers.Sheet.AutoSortColumn(1);
            this.spreadUsers.Spread.SetPreferredRowHeight(true);

        }

        /// <summary>
        /// The control has no name text box.
        /// </summary>
        public override PrmTextBox NameTextBox
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// The control has no user-defined check box.
        /// </summary>
        public override PrmCheckBox UserDefinedCheckBox
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// The host form gets a sizable border. The grid fills all space below the label, and
        /// MinimumSize keeps the control at least 500 by 300.
        /// </summary>
        public override FormBorderStyle FormBorderStyle
        {
            get
            {
                return FormBorderStyle.Sizable;
            }
        }

        private void spreadUsers_HyperlinkClicked(object sender, EditorNotifyEventArgs e)
        {
            // The clicked row is made active before accepting, so UserUid reads that row. A link
            // click acts like OK.
            this.spreadUsers.ActiveRowIndex = e.Row;
            this.spreadUsers.ActiveColumnIndex = e.Column;
            ((PrmForm)ParentDOForm).AcceptButton.PerformClick();
        }
    }
}
