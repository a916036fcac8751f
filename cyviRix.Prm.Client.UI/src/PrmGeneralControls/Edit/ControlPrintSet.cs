/*
 * Edits a print set record: the ID, required Name, Notes and Inactive fields bind to data columns
 * through ColumnName, and a grid lists the record's PrintSetDetail entries. LoadData lets the base
 * class fill the fields, clears Modified, then gives the grid the record's detail list. Every
 * field and the grid send ModifiedChanged to one handler, which marks the record modified and
 * enables the form's OK button, which starts disabled. Initialising and saving are left to the
 * base class.
 */
using System.ComponentModel;
using System.Windows.Forms;

using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.BusinessObject;
using System.Drawing;


namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    public class ControlPrintSet : PrmDOFormEditControl
    {
        protected PrmCheckBox chkInactive;
        protected PrmLabel lblNotes;
        protected PrmTextBox txtNotes;
        protected PrmLabel lblName;
        protected PrmTextBox txtName;
        protected PrmTextBox txtID;
        protected PrmLabel lblID;
        /// <summary>
        /// Detail grid: each PrintSetDetail row is linked to its print set through PrintSetUid and
        /// edited with ControlPrintSetDetail, and new and delete are both enabled.
        /// </summary>
        private PrmUserControlSpread printSetDetailsSpread;
        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.Container components = null;



        public ControlPrintSet()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.chkInactive = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.lblNotes = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.txtNotes = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.lblName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.txtName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.txtID = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.lblID = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.printSetDetailsSpread = new cyviRix.Prm.Client.UI.BaseControls.PrmUserControlSpread();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID)).BeginInit();
            this.SuspendLayout();
            // 
            // chkInactive
            // 
            this.chkInactive.ColumnName = "Inactive";
            this.chkInactive.ControlContextKey = "Inactive";
            this.chkInactive.Location = new System.Drawing.Point(104, 120);
            this.chkInactive.Name = "chkInactive";
            this.chkInactive.Size = new System.Drawing.Size(104, 20);
            this.chkInactive.TabIndex = 38;
            this.chkInactive.Text = "Inactive";
            this.chkInactive.ModifiedChanged += new System.EventHandler(this.OnChildModifiedChanged);
            // 
            // lblNotes
            // 
            this.lblNotes.Location = new System.Drawing.Point(0, 72);
            this.lblNotes.Name = "lblNotes";
            this.lblNotes.Size = new System.Drawing.Size(96, 20);
            this.lblNotes.TabIndex = 37;
            this.lblNotes.Text = "Notes";
            this.lblNotes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtNotes
            // 
            this.txtNotes.ColumnName = "Notes";
            this.txtNotes.ControlContextKey = "Notes";
            this.txtNotes.Location = new System.Drawing.Point(104, 64);
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.Size = new System.Drawing.Size(288, 48);
            this.txtNotes.TabIndex = 36;
            this.txtNotes.Mask = null;
            this.txtNotes.Multiline = true;
            this.txtNotes.OnEnterValue = null;
            this.txtNotes.ModifiedChanged += new System.EventHandler(this.OnChildModifiedChanged);
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(0, 32);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(96, 20);
            this.lblName.TabIndex = 35;
            this.lblName.Text = "Name";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtName
            // 
            this.txtName.ColumnName = "Name";
            this.txtName.ControlContextKey = "Name";
            this.txtName.Location = new System.Drawing.Point(104, 32);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(288, 20);
            this.txtName.TabIndex = 34;
            this.txtName.Required = true;
            this.txtName.Mask = null;
            this.txtName.OnEnterValue = null;
            this.txtName.ModifiedChanged += new System.EventHandler(this.OnChildModifiedChanged);
            // 
            // txtID
            // 
            this.txtID.ColumnName = "ExternalID";
            this.txtID.ControlContextKey = "ExternalID";
            this.txtID.Location = new System.Drawing.Point(104, 0);
            this.txtID.Name = "txtID";
            this.txtID.Size = new System.Drawing.Size(100, 20);
            this.txtID.TabIndex = 33;
            this.txtID.Mask = null;
            this.txtID.OnEnterValue = null;
            this.txtID.ModifiedChanged += new System.EventHandler(this.OnChildModifiedChanged);
            // 
            // lblID
            // 
            this.lblID.Location = new System.Drawing.Point(0, 0);
            this.lblID.Name = "lblID";
            this.lblID.Size = new System.Drawing.Size(96, 20);
            this.lblID.TabIndex = 32;
            this.lblID.Text = "ID";
            this.lblID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // printSetDetailsSpread
            // 
            this.printSetDetailsSpread.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.printSetDetailsSpread.AutoScroll = true;
            this.printSetDetailsSpread.AutoSize = true;
            this.printSetDetailsSpread.DisplayOrderColumnName = null;
            this.printSetDetailsSpread.EnableDelete = true;
            this.printSetDetailsSpread.EnableNew = true;
            this.printSetDetailsSpread.EntityObjectType = typeof(cyviRix.Prm.BusinessObject.PrintSetDetail);
            this.printSetDetailsSpread.IsFormResizable = true;
            this.printSetDetailsSpread.Location = new System.Drawing.Point(4, 145);
            this.printSetDetailsSpread.Name = "printSetDetailsSpread";
            this.printSetDetailsSpread.RelationColumnName = "PrintSetUid";
            this.printSetDetailsSpread.Size = new System.Drawing.Size(815, 116);
            this.printSetDetailsSpread.TabIndex = 39;
            this.printSetDetailsSpread.UserControlFQN = "cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlPrintSetDetail";
            this.printSetDetailsSpread.UserControlType = typeof(ControlPrintSetDetail);
            this.printSetDetailsSpread.ModifiedChanged += new System.EventHandler(this.OnChildModifiedChanged);
            // 
            // ControlPrintSet
            // 
            this.Controls.Add(this.printSetDetailsSpread);
            this.Controls.Add(this.chkInactive);
            this.Controls.Add(this.lblNotes);
            this.Controls.Add(this.txtNotes);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.txtID);
            this.Controls.Add(this.lblID);
            this.IsFormResizable = true;
            this.Name = "ControlPrintSet";
            this.Size = new System.Drawing.Size(822, 284);
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        // Properties needed for common processing
        public override PrmTextBox NameTextBox
        {
            // Exposed so common processing can reach the required Name field.
            get { return this.txtName; }
        }

        public override PrmCheckBox UserDefinedCheckBox
        {
            // This editor has no user-defined checkbox, so common processing receives null.
            get { return null; }
        }


        public override void InitDOControl(PrmDataObject dataObjectParm)
        {
            base.InitDOControl(dataObjectParm);
        }

        public override void LoadData()
        {
            base.LoadData();
            // Cleared after base.LoadData, so the newly loaded record starts unmodified.
            this.Modified = false;
            // The cast requires GO to be a ListPrintSet; any other type throws
            // InvalidCastException.
            ListPrintSet lo = (ListPrintSet)this.DataObject.GO;
            // The grid is bound after Modified is reset, with the spread's ModifiedChanged handler
            // detached, so loading the entries does not count as a user change; the handler would
            // otherwise set Modified again. The spread's own flag is cleared too, so the first real
            // edit in the grid raises ModifiedChanged.
            printSetDetailsSpread.ModifiedChanged -= new System.EventHandler(this.OnChildModifiedChanged);
            printSetDetailsSpread.EntityObjectList = lo.PrintSetDetailPrintSet;
            printSetDetailsSpread.Modified = false;
            printSetDetailsSpread.ModifiedChanged += new System.EventHandler(this.OnChildModifiedChanged);
        }

        /// <summary>
        /// Saving is left entirely to the base class, which receives the bypass flag unchanged.
        /// </summary>
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            return base.SaveData(bBypassRequiredCheck);
        }

        private void OnChildModifiedChanged(object sender, System.EventArgs e)
        {
            // Any edit in a field or the details grid marks the record modified and enables OK;
            // this assumes the hosting form's AcceptButton is a PrmButton.
            Modified = true;
            ((PrmButton)FindForm().AcceptButton).Enabled = true;
        }

        /// <summary>
        /// OK starts disabled and is enabled only by the first child change.
        /// </summary>
        public override bool OKButtonInitEnabled
        {
            get
            {
                return false;
            }
        }

    }
}
