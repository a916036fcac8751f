/*
 * Edits one user-defined field record: its name, label, control type and Inactive flag. Picking a
 * type looks up that type's design-time class by name, creates it, places it in panelAnchor and
 * fills it from the record's stored properties XML. On save, the designer's XML is read back, the
 * type and Inactive values are copied onto the record, and every stored control name is set to the
 * name box text before the base save runs. InitDOControl must run before LoadData or SaveData. The
 * customControl field is set by ActivateControl and read by SaveData, so whichever type was
 * activated last decides what gets saved.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;
using Framework.Activation;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.UserDefinedControls.CustomControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
	/// <summary>
	/// Summary description for ControlUserDefinedControl.
	/// </summary>
	public class ControlUserDefinedControl : cyviRix.Prm.Client.UI.BaseControls.PrmDOFormEditControl
	{
		#region Window Form Members
		//
		// Define Window Form Members Here:
		//
		private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmTextBoxUserDefinedControlName;
		private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmTextBoxuserDefinedControlLabel;
		private cyviRix.Prm.Client.UI.BaseControls.FindTextControl prmFindTextUserDefinedControlType;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelUserDefinedControlName;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelUserDefinedControlLabel;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelUserDefinedControlType;
        private System.ComponentModel.IContainer components;
        private PrmCheckBox prmCheckBoxRequired;
        private PrmCheckBox prmCheckBoxInactive;
        /// <summary>
        /// The designer for the current type. It is replaced on each activation and stays null when
        /// the type name matches no control type.
        /// </summary>
        private cyviRix.Prm.Client.UI.UserDefinedControls.CustomControls.UserDefinedCustomControl customControl;
        /// <summary>
        /// The host for the designer. It holds at most the one control that ActivateControl adds,
        /// and it is bound again after each add.
        /// </summary>
        private PrmPanel panelAnchor;
        private System.Windows.Forms.GroupBox groupBoxSeparator;
        /// <summary>
        /// The record being edited, taken from the data object in InitDOControl.
        /// </summary>
        private ListUserDefinedControl userDefinedControl;

		#endregion
		public ControlUserDefinedControl()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            // While this is null, SaveData skips the designer step and saves only the bound
            // fields.
            customControl = null;
            //
            //  Set Up Label
            //
			prmTextBoxUserDefinedControlName.Label = labelUserDefinedControlName;
			prmTextBoxuserDefinedControlLabel.Label = labelUserDefinedControlLabel;
			prmFindTextUserDefinedControlType.Label = labelUserDefinedControlType;
		}


		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
                if (components != null)
                    components.Dispose();
			}
			base.Dispose( disposing );
		}



        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.prmTextBoxUserDefinedControlName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.labelUserDefinedControlName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmTextBoxuserDefinedControlLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.labelUserDefinedControlLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmFindTextUserDefinedControlType = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.labelUserDefinedControlType = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmCheckBoxRequired = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.prmCheckBoxInactive = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.panelAnchor = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.groupBoxSeparator = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxUserDefinedControlName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxuserDefinedControlLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmFindTextUserDefinedControlType)).BeginInit();
            this.SuspendLayout();
            // 
            // prmTextBoxUserDefinedControlName
            // 
            this.prmTextBoxUserDefinedControlName.ColumnName = "Name";
            this.prmTextBoxUserDefinedControlName.ControlContextKey = "Name";
            this.prmTextBoxUserDefinedControlName.Label = this.labelUserDefinedControlName;
            this.prmTextBoxUserDefinedControlName.Location = new System.Drawing.Point(64, 8);
            this.prmTextBoxUserDefinedControlName.Mask = null;
            this.prmTextBoxUserDefinedControlName.Name = "prmTextBoxUserDefinedControlName";
            this.prmTextBoxUserDefinedControlName.OnEnterValue = null;
            this.prmTextBoxUserDefinedControlName.Required = true;
            this.prmTextBoxUserDefinedControlName.Size = new System.Drawing.Size(216, 20);
            this.prmTextBoxUserDefinedControlName.TabIndex = 1;
            // 
            // labelUserDefinedControlName
            // 
            this.labelUserDefinedControlName.Location = new System.Drawing.Point(8, 8);
            this.labelUserDefinedControlName.Name = "labelUserDefinedControlName";
            this.labelUserDefinedControlName.Size = new System.Drawing.Size(56, 24);
            this.labelUserDefinedControlName.TabIndex = 0;
            this.labelUserDefinedControlName.Text = "Name";
            this.labelUserDefinedControlName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmTextBoxuserDefinedControlLabel
            // 
            this.prmTextBoxuserDefinedControlLabel.ColumnName = "Label";
            this.prmTextBoxuserDefinedControlLabel.ControlContextKey = "Label";
            this.prmTextBoxuserDefinedControlLabel.Label = this.labelUserDefinedControlLabel;
            this.prmTextBoxuserDefinedControlLabel.Location = new System.Drawing.Point(64, 32);
            this.prmTextBoxuserDefinedControlLabel.Mask = null;
            this.prmTextBoxuserDefinedControlLabel.Name = "prmTextBoxuserDefinedControlLabel";
            this.prmTextBoxuserDefinedControlLabel.OnEnterValue = null;
            this.prmTextBoxuserDefinedControlLabel.Required = true;
            this.prmTextBoxuserDefinedControlLabel.Size = new System.Drawing.Size(336, 20);
            this.prmTextBoxuserDefinedControlLabel.TabIndex = 3;
            // 
            // labelUserDefinedControlLabel
            // 
            this.labelUserDefinedControlLabel.Location = new System.Drawing.Point(8, 32);
            this.labelUserDefinedControlLabel.Name = "labelUserDefinedControlLabel";
            this.labelUserDefinedControlLabel.Size = new System.Drawing.Size(56, 24);
            this.labelUserDefinedControlLabel.TabIndex = 2;
            this.labelUserDefinedControlLabel.Text = "Label";
            this.labelUserDefinedControlLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmFindTextUserDefinedControlType
            // 
            this.prmFindTextUserDefinedControlType.BackColor = System.Drawing.SystemColors.Control;
            this.prmFindTextUserDefinedControlType.ColumnName = "ControlTypeUid";
            this.prmFindTextUserDefinedControlType.ControlContextKey = "ControlTypeUid";
            this.prmFindTextUserDefinedControlType.FindTableName = "ListControlType";
            this.prmFindTextUserDefinedControlType.Label = this.labelUserDefinedControlType;
            this.prmFindTextUserDefinedControlType.LabelText = null;
            this.prmFindTextUserDefinedControlType.Location = new System.Drawing.Point(64, 56);
            this.prmFindTextUserDefinedControlType.Name = "prmFindTextUserDefinedControlType";
            this.prmFindTextUserDefinedControlType.NameColumnName = "ControlType.Name";
            this.prmFindTextUserDefinedControlType.RelationStoredProcedure = null;
            this.prmFindTextUserDefinedControlType.RelationTable = null;
            this.prmFindTextUserDefinedControlType.Required = true;
            this.prmFindTextUserDefinedControlType.Size = new System.Drawing.Size(216, 20);
            this.prmFindTextUserDefinedControlType.TabIndex = 5;
            this.prmFindTextUserDefinedControlType.SelectionChanged += new System.EventHandler(this.prmFindTextUserDefinedControlType_SelectionChanged);
            // 
            // labelUserDefinedControlType
            // 
            this.labelUserDefinedControlType.Location = new System.Drawing.Point(8, 56);
            this.labelUserDefinedControlType.Name = "labelUserDefinedControlType";
            this.labelUserDefinedControlType.Size = new System.Drawing.Size(56, 24);
            this.labelUserDefinedControlType.TabIndex = 4;
            this.labelUserDefinedControlType.Text = "Type";
            this.labelUserDefinedControlType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmCheckBoxRequired
            // 
            this.prmCheckBoxRequired.Enabled = false;
            this.prmCheckBoxRequired.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmCheckBoxRequired.Location = new System.Drawing.Point(80, 80);
            this.prmCheckBoxRequired.Name = "prmCheckBoxRequired";
            this.prmCheckBoxRequired.Size = new System.Drawing.Size(104, 20);
            this.prmCheckBoxRequired.TabIndex = 9;
            this.prmCheckBoxRequired.Text = "Required";
            this.prmCheckBoxRequired.Visible = false;
            // 
            // prmCheckBoxInactive
            // 
            this.prmCheckBoxInactive.ColumnName = "Inactive";
            this.prmCheckBoxInactive.ControlContextKey = "Inactive";
            this.prmCheckBoxInactive.Location = new System.Drawing.Point(8, 80);
            this.prmCheckBoxInactive.Name = "prmCheckBoxInactive";
            this.prmCheckBoxInactive.Size = new System.Drawing.Size(104, 20);
            this.prmCheckBoxInactive.TabIndex = 6;
            this.prmCheckBoxInactive.Text = "Inactive";
            // 
            // panelAnchor
            // 
            this.panelAnchor.Location = new System.Drawing.Point(8, 112);
            this.panelAnchor.Name = "panelAnchor";
            this.panelAnchor.SaveWhenModified = true;
            this.panelAnchor.Size = new System.Drawing.Size(496, 176);
            this.panelAnchor.TabIndex = 7;
            // 
            // groupBoxSeparator
            // 
            this.groupBoxSeparator.Location = new System.Drawing.Point(8, 96);
            this.groupBoxSeparator.Name = "groupBoxSeparator";
            this.groupBoxSeparator.Size = new System.Drawing.Size(496, 8);
            this.groupBoxSeparator.TabIndex = 8;
            this.groupBoxSeparator.TabStop = false;
            // 
            // ControlUserDefinedControl
            // 
            this.Controls.Add(this.groupBoxSeparator);
            this.Controls.Add(this.panelAnchor);
            this.Controls.Add(this.prmCheckBoxRequired);
            this.Controls.Add(this.prmCheckBoxInactive);
            this.Controls.Add(this.labelUserDefinedControlType);
            this.Controls.Add(this.labelUserDefinedControlLabel);
            this.Controls.Add(this.labelUserDefinedControlName);
            this.Controls.Add(this.prmFindTextUserDefinedControlType);
            this.Controls.Add(this.prmTextBoxuserDefinedControlLabel);
            this.Controls.Add(this.prmTextBoxUserDefinedControlName);
            this.Name = "ControlUserDefinedControl";
            this.Size = new System.Drawing.Size(512, 297);
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxUserDefinedControlName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxuserDefinedControlLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmFindTextUserDefinedControlType)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// This is set-only. It shows and enables the Required box together, and ActivateControl
        /// hides it again each time a type is loaded.
        /// </summary>
        public bool PrmCheckBoxRequired
        {
            set
            {
                this.prmCheckBoxRequired.Enabled = value;
                this.prmCheckBoxRequired.Visible = value;
            }
        }

		#region Public Properties
		/// <summary>
		/// The Required box has no ColumnName, unlike Inactive, so its state is reached only
		/// through this property.
		/// </summary>
		public bool Required
		{
			get
			{
				return this.prmCheckBoxRequired.Checked;
			}
			set
			{
				this.prmCheckBoxRequired.Checked = value;
			}
		}
		#endregion

		#region Object Database Support
		public override void InitDOControl(PrmDataObject dataObjectParm)
		{
			base.InitDOControl (dataObjectParm);
            // LoadData and SaveData use this record, so InitDOControl has to run before either of
            // them.
            userDefinedControl = (ListUserDefinedControl)this.DataObject.GO;
		}

		public override void LoadData()	// Retrieves Data from Back-end Object Database
		{
			base.LoadData();
			// With no record, only the base load runs and focus stays where it was.
			if(userDefinedControl != null)
			{
                if (userDefinedControl.ControlType != null)
                {
                    // If the type record has an empty name, the text in the type finder is used
                    // instead. If there is no type record, no designer panel is loaded.
                    if (userDefinedControl.ControlType.Name != "")
                        ActivateControl(userDefinedControl.ControlProperties, userDefinedControl.ControlType.Name, true);
                    else
                        ActivateControl(userDefinedControl.ControlProperties, this.prmFindTextUserDefinedControlType.Text, true);
                }
				// Focus goes to the name box after any designer has been added to the panel.
				this.prmTextBoxUserDefinedControlName.Select();
			}
		}

		public override bool SaveData(bool byPass)		// Saves Data to Back-end Object Database
		{
            if (customControl != null)
            {
                // If the designer settings are not valid, the whole save is cancelled. It returns
                // false and base.SaveData is never called.
                if (customControl.Valid)
                {
                    // The designer's settings are written first, so the name rewrite below works
                    // on the freshly produced XML.
                    userDefinedControl.ControlProperties = customControl.SaveUserDefinedData();

                    // The type is stored by the finder's selected Guid, while the designer was
                    // chosen by the finder's text.
                    userDefinedControl.ControlTypeUid = prmFindTextUserDefinedControlType.SelectedGuid;
                    userDefinedControl.Inactive = this.prmCheckBoxInactive.Checked;
                    
                    // Update Name in XML
                    XmlDocument tmpXmlDoc = new XmlDocument();
                    // LoadXml throws if the designer returned text that is not well-formed XML,
                    // and the save then ends with that exception.
                    tmpXmlDoc.LoadXml(userDefinedControl.ControlProperties);

                    // Every Control/Name node is set to the text in the name box, which keeps the
                    // stored XML in step when the field is renamed. The properties string is
                    // replaced only when some node differed.
                    XmlNodeList nlXmlProps = tmpXmlDoc.SelectNodes("/UserDefinedControls/Controls/Control/Name");
                    // For example, with the name box holding "Cost" and nodes "Price" and "Cost",
                    // only the first node is rewritten. The properties become the reserialized
                    // document, and both nodes then read "Cost".
                    foreach (XmlNode xmlNode in nlXmlProps)
                    {
                        if (xmlNode.InnerText != this.prmTextBoxUserDefinedControlName.Text)
                        {
                            xmlNode.InnerText = this.prmTextBoxUserDefinedControlName.Text;
                            userDefinedControl.ControlProperties = tmpXmlDoc.OuterXml;
                        }
                    }
                }
                else
                {
                    //Valid Failed Bypass the Save
                    return false;
                }
            }
			// Reached when no designer is loaded or the designer reported itself valid.
			return base.SaveData(byPass);
		}
		#endregion

		#region Public Functions
        /// <summary>
        /// These getters return the live text of the boxes, not the saved record values.
        /// </summary>
        public string UserDefinedControlName
		{
			get
			{
				return this.prmTextBoxUserDefinedControlName.Text;
			}
		}

        public string UserDefinedControlLabel
		{
			get
			{
				return this.prmTextBoxuserDefinedControlLabel.Text;
			}
		}

        /// <summary>
        /// This is the finder's display text, which is the name that ActivateControl looks types up
        /// by, not the stored Guid.
        /// </summary>
        public string UserDefinedControlType
		{
			get
			{
				return this.prmFindTextUserDefinedControlType.Text;
			}
		}

        /// <summary>
        /// Lets a containing form put focus on the name field.
        /// </summary>
        public void SelectNameControl()
        {
            this.prmTextBoxUserDefinedControlName.Select();
        }
        
        #endregion
        
        /// <summary>
        /// Each selection change rebuilds the designer from scratch, so unsaved edits in the
        /// previous designer are dropped from the panel.
        /// </summary>
        private void prmFindTextUserDefinedControlType_SelectionChanged(object sender, System.EventArgs e)
        {
            // Changing the type passes the stored settings string, written for the earlier type,
            // to the newly chosen type's designer.
            ActivateControl(userDefinedControl.ControlProperties, this.prmFindTextUserDefinedControlType.Text, true);
        }

        private void ActivateControl(string props, string typename, bool bDesignTime)
        {
            // The order matters. The panel is cleared and Required is hidden, then the designer is
            // created and bound to the data object before it is added and filled. Last, the panel
            // is bound again so that the new child is included.
            DisposePanelChildControls();
            customControl = null;
            PrmCheckBoxRequired = false;
            // This control always passes true here, so only design-time classes are created.
            string className = GetControlClassNameString(typename, bDesignTime);
            if (className != null)
            {
                
                // The class is created from its name string through the activation framework.
                customControl = TypeResolver.CreateInstance(className) as UserDefinedCustomControl;
                // AllowModifiedEvent is switched on before binding and loading, so changes made in
                // the designer can be raised as modifications.
                customControl.AllowModifiedEvent = true;
                // The designer takes the field name as it reads at activation time.
                customControl.Name = this.prmTextBoxUserDefinedControlName.Text;

                // The designer is bound to the same data object as this control.
                customControl.InitDOControl(DataObject);
                this.panelAnchor.Controls.Add(customControl);
                // The stored settings are loaded only after the designer is in the panel.
                customControl.LoadUserDefinedData(props);
                // Binding the panel again picks up the newly added designer.
                panelAnchor.InitDOControl(this.DataObject);
            }
        }

        /// <summary>
        /// Finds the control type by its Name. It returns the design-time class when bDesignTime is
        /// set and the run-time class otherwise. It returns null when no type matches.
        /// </summary>
        private string GetControlClassNameString(string name, bool bDesignTime)
        {
            String classType = null;
            ListControlTypeFactory clst = new ListControlTypeFactory(this.DataObject.Context);
            if (clst != null)
            {
                // When several types share a name, the first match decides the class.
                ListControlType ct = clst.FindFirst("Name = {0}",name);
                if (ct != null)
                {
                    // The flag only picks which of the type's two class names is returned.
                    if (bDesignTime)
                    {
                        classType = ct.DesignTimeClass;
                    }
                    else
                    {
                        classType = ct.RunTimeClass;
                    }
                }
            }
            return classType;
        }

        private void DisposePanelChildControls()
        {
            for (int i = 0; i < panelAnchor.Controls.Count; i++)
            {
                Control ctrl = panelAnchor.Controls[i];
                panelAnchor.Controls.RemoveAt(i);
            }
        }

        /// <summary>
        /// Gives the base edit control access to this control's name field.
        /// </summary>
        public override PrmTextBox NameTextBox
        {
            get
            {
                return this.prmTextBoxUserDefinedControlName;
            }
        }

        /// <summary>
        /// Return null, not support UserDefined control
        /// </summary>
        public override PrmCheckBox UserDefinedCheckBox
        {
            get
            {
                return null;
            }
        }
    }
}
