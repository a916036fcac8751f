/*
 * Edits a control type record: name, ID, notes, inactive flag and the design-time and run-time
 * class names, each bound field tied to its column through ColumnName. InitializeComponent builds
 * and lays out the fields. LoadData then reads the bound object as a ListControlType, sets the
 * user-defined checkbox from its flag and enables the class fields only for user-defined types.
 * NameTextBox and UserDefinedCheckBox expose two of the fields through overrides.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
	/// <summary>
	/// Summary description for ControlType.
	/// </summary>
	public class ControlType : PrmDOFormEditControl
	{
		private PrmTextBox textExternalID;
		private System.Windows.Forms.Label labelID;
		private PrmTextBox textName;
		private System.Windows.Forms.Label labelName;
		private PrmTextBox textNotes;
		private System.Windows.Forms.Label labelNotes;
		private PrmTextBox textRunTimeClass;
		private PrmTextBox textDesignTimeClass;
		private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox checkboxInactive;
		private System.Windows.Forms.Label labelRunTimeClass;
		private System.Windows.Forms.Label labelDesignTimeClass;
		private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The bound object cached by LoadData; it stays null until LoadData has run.
        /// </summary>
        ListControlType listControlType = null;
		private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox checkBoxUserDefined;

		public ControlType() : base()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		
		/// <summary>
		/// Name and both class fields are set Required here; the ID and notes fields are left at
		/// their default.
		/// </summary>
		private void InitializeComponent()
		{
            this.textExternalID = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.labelID = new System.Windows.Forms.Label();
            this.textName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.labelName = new System.Windows.Forms.Label();
            this.textNotes = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.labelNotes = new System.Windows.Forms.Label();
            this.textRunTimeClass = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.textDesignTimeClass = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.checkboxInactive = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.labelRunTimeClass = new System.Windows.Forms.Label();
            this.labelDesignTimeClass = new System.Windows.Forms.Label();
            this.checkBoxUserDefined = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.textExternalID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textRunTimeClass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDesignTimeClass)).BeginInit();
            this.SuspendLayout();
            // 
            // textExternalID
            // 
            this.textExternalID.ColumnName = "ExternalID";
            this.textExternalID.ControlContextKey = "ExternalID";
            this.textExternalID.Location = new System.Drawing.Point(146, 16);
            this.textExternalID.Name = "textExternalID";
            this.textExternalID.Size = new System.Drawing.Size(88, 24);
            this.textExternalID.TabIndex = 2;
            // 
            // labelID
            // 
            this.labelID.AutoSize = true;
            this.labelID.Location = new System.Drawing.Point(8, 16);
            this.labelID.Name = "labelID";
            this.labelID.Size = new System.Drawing.Size(21, 17);
            this.labelID.TabIndex = 1;
            this.labelID.Text = "ID";
            this.labelID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textName
            // 
            this.textName.ColumnName = "Name";
            this.textName.ControlContextKey = "Name";
            this.textName.Location = new System.Drawing.Point(146, 48);
            this.textName.Name = "textName";
            this.textName.OnEnterValue = null;
            this.textName.Required = true;
            this.textName.Size = new System.Drawing.Size(216, 24);
            this.textName.TabIndex = 4;
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.labelName.Location = new System.Drawing.Point(8, 48);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(45, 17);
            this.labelName.TabIndex = 3;
            this.labelName.Text = "Name";
            // 
            // textNotes
            // 
            this.textNotes.ColumnName = "Notes";
            this.textNotes.ControlContextKey = "Notes";
            this.textNotes.Location = new System.Drawing.Point(146, 144);
            this.textNotes.Multiline = true;
            this.textNotes.Name = "textNotes";
            this.textNotes.OnEnterValue = null;
            this.textNotes.Size = new System.Drawing.Size(319, 40);
            this.textNotes.TabIndex = 12;
            // 
            // labelNotes
            // 
            this.labelNotes.Location = new System.Drawing.Point(8, 144);
            this.labelNotes.Name = "labelNotes";
            this.labelNotes.Size = new System.Drawing.Size(64, 32);
            this.labelNotes.TabIndex = 11;
            this.labelNotes.Text = "Notes";
            this.labelNotes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textRunTimeClass
            // 
            this.textRunTimeClass.ColumnName = "RunTimeClass";
            this.textRunTimeClass.ControlContextKey = "RunTimeClass";
            this.textRunTimeClass.Location = new System.Drawing.Point(146, 112);
            this.textRunTimeClass.Name = "textRunTimeClass";
            this.textRunTimeClass.OnEnterValue = null;
            this.textRunTimeClass.Required = true;
            this.textRunTimeClass.Size = new System.Drawing.Size(319, 24);
            this.textRunTimeClass.TabIndex = 8;
            // 
            // textDesignTimeClass
            // 
            this.textDesignTimeClass.ColumnName = "DesignTimeClass";
            this.textDesignTimeClass.ControlContextKey = "DesignTimeClass";
            this.textDesignTimeClass.Location = new System.Drawing.Point(146, 80);
            this.textDesignTimeClass.Name = "textDesignTimeClass";
            this.textDesignTimeClass.Required = true;
            this.textDesignTimeClass.Size = new System.Drawing.Size(319, 24);
            this.textDesignTimeClass.TabIndex = 6;
            // 
            // checkboxInactive
            // 
            this.checkboxInactive.AutoSize = true;
            this.checkboxInactive.ColumnName = "Inactive";
            this.checkboxInactive.ControlContextKey = "Inactive";
            this.checkboxInactive.Location = new System.Drawing.Point(8, 192);
            this.checkboxInactive.Name = "checkboxInactive";
            this.checkboxInactive.Size = new System.Drawing.Size(81, 22);
            this.checkboxInactive.TabIndex = 13;
            this.checkboxInactive.Text = "Inactive";
            // 
            // labelRunTimeClass
            // 
            this.labelRunTimeClass.AutoSize = true;
            this.labelRunTimeClass.Location = new System.Drawing.Point(8, 112);
            this.labelRunTimeClass.Name = "labelRunTimeClass";
            this.labelRunTimeClass.Size = new System.Drawing.Size(112, 17);
            this.labelRunTimeClass.TabIndex = 7;
            this.labelRunTimeClass.Text = "Run-Time Class ";
            this.labelRunTimeClass.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelDesignTimeClass
            // 
            this.labelDesignTimeClass.AutoSize = true;
            this.labelDesignTimeClass.Location = new System.Drawing.Point(8, 82);
            this.labelDesignTimeClass.Name = "labelDesignTimeClass";
            this.labelDesignTimeClass.Size = new System.Drawing.Size(126, 17);
            this.labelDesignTimeClass.TabIndex = 5;
            this.labelDesignTimeClass.Text = "Design-Time Class";
            this.labelDesignTimeClass.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkBoxUserDefined
            // 
            this.checkBoxUserDefined.AutoSize = true;
            this.checkBoxUserDefined.Location = new System.Drawing.Point(8, 216);
            this.checkBoxUserDefined.Name = "checkBoxUserDefined";
            this.checkBoxUserDefined.Size = new System.Drawing.Size(165, 22);
            this.checkBoxUserDefined.TabIndex = 15;
            this.checkBoxUserDefined.Text = "User Defined Control";
            // 
            // ControlType
            // 
            this.Controls.Add(this.checkBoxUserDefined);
            this.Controls.Add(this.checkboxInactive);
            this.Controls.Add(this.labelNotes);
            this.Controls.Add(this.textNotes);
            this.Controls.Add(this.labelName);
            this.Controls.Add(this.textName);
            this.Controls.Add(this.labelID);
            this.Controls.Add(this.textExternalID);
            this.Controls.Add(this.labelDesignTimeClass);
            this.Controls.Add(this.textDesignTimeClass);
            this.Controls.Add(this.textRunTimeClass);
            this.Controls.Add(this.labelRunTimeClass);
            this.Name = "ControlType";
            this.Size = new System.Drawing.Size(472, 243);
            ((System.ComponentModel.ISupportInitialize)(this.textExternalID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textRunTimeClass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDesignTimeClass)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

        /// <summary>
        /// Calls the base load first, then reads DataObject.GO. For example, a stored UserDefined
        /// of 0 leaves the checkbox unchecked and both class fields disabled, while null or 1
        /// checks it and enables them.
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();

            // Throws InvalidCastException if the bound object is not a ListControlType.
            this.listControlType = (ListControlType)this.DataObject.GO;

            // A null flag is treated as user-defined and written back to the object as 1, which
            // leaves the class fields below editable.
            if (this.DataObject.GO.IsDBNullValue("UserDefined"))
            {
                this.listControlType.UserDefined = 1;
            }

            this.checkBoxUserDefined.Checked = this.listControlType.UserDefined == 1;
            // Class names can be edited only for user-defined types; other types keep their stored
            // values read-only.
            this.textRunTimeClass.Enabled = this.listControlType.UserDefined == 1;
            this.textDesignTimeClass.Enabled = this.listControlType.UserDefined == 1;
            // Display only: this panel never changes the flag.
            this.checkBoxUserDefined.Enabled = false;
        }

        /// <summary>
        /// Returns textName, the Required field bound to the Name column.
        /// </summary>
        public override PrmTextBox NameTextBox
        {
            get
            {
                return this.textName;
            }
        }

        /// <summary>
        /// Unlike the other fields this checkbox has no ColumnName; its state is set in LoadData.
        /// </summary>
        public override PrmCheckBox UserDefinedCheckBox
        {
            get
            {
                return this.checkBoxUserDefined;
            }
        }
    }
}
