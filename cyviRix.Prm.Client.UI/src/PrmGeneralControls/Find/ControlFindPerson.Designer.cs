using System;
using System.ComponentModel;
using Forms = System.Windows.Forms;
using System.Drawing;

using Neo.Framework;
using Neo.Core;

using cyviRix.Framework.Audit;

using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;

using cyviRix.Prm.BusinessObject;

using cyviRix.Prm.Client.UtilityLibrary;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
	public class ControlFindPerson : ControlFindBase
	{
		#region Fields

		/// <summary>
		/// First name Find Text box
		/// </summary>
		protected PrmTextBox textFirstName;
		/// <summary>
		/// Label for the first name textbox
		/// </summary>
		protected PrmLabel labelFirstName;
		/// <summary>
		/// Label for the last name textbox
		/// </summary>
		protected PrmLabel labelLastName;
		/// <summary>
		/// Name Find Text box
		/// </summary>
		protected PrmTextBox textLastName;
		/// <summary>
		/// External Id Find Control
		/// </summary>
		protected PrmTextBox textExternalId;
		/// <summary>
		/// Include the inactive items Check Box
		/// </summary>
		protected PrmCheckBox checkIncludeInactive;
		/// <summary>
		/// Label for textExternalId
		/// </summary>
		protected PrmLabel labelPatientID;
		/// <summary>
		/// Panel for the person fields.  This is reused for the Subscriber control.
		/// </summary>
		protected PrmPanel panelPerson;
		/// <summary>
		/// Container for all the components.
		/// </summary>
		private System.ComponentModel.IContainer components;
		protected PrmTextBox textResponsiblePartyID;
		protected PrmLabel labelResponsiblePartyID;
		protected PrmTextBox _textSSN;
		protected PrmLabel _labelSSN;
		protected PrmLabel _labelDOB;
		protected FindDateBox _textDOB;
		protected bool includeExternalID = true;
		protected bool includeSSNDOB = true;

		#endregion

		#region Constructor

		protected ControlFindPerson()
		{
			InitializeComponent();
			this.PrmObjectDeleted += new EventHandler<PrmObjectDeletedArgs>(ControlFindPerson_PrmObjectDeleted);
		}

		public ControlFindPerson(FindDBAccess findDBAccess)
			: base(findDBAccess)
		{
			InitializeComponent();
			// Add event handler.
			this.PrmObjectDeleted += new EventHandler<PrmObjectDeletedArgs>(ControlFindPerson_PrmObjectDeleted);
		}

		#endregion

		#region Method

		/// <summary>
		/// Releases the resources used by the Windows Forms UserControl.
		/// </summary>
		/// <param name="disposing">
		/// <see langword="true"/> to release both managed and unmanaged resources; 
		/// <see langword="false"/> to release managed resources only.
		/// </param>
		protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}

				// Remove the event handler.
				this.PrmObjectDeleted -= new EventHandler<PrmObjectDeletedArgs>(ControlFindPerson_PrmObjectDeleted);
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.textFirstName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this.labelFirstName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.labelLastName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.textLastName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this.textExternalId = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this.labelPatientID = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.checkIncludeInactive = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this.panelPerson = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
			this.textResponsiblePartyID = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this.labelResponsiblePartyID = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this._textSSN = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this._labelSSN = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this._labelDOB = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this._textDOB = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
			((System.ComponentModel.ISupportInitialize)(this.textFirstName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textLastName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textExternalId)).BeginInit();
			this.panelPerson.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.textResponsiblePartyID)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._textSSN)).BeginInit();
			this.SuspendLayout();
			// 
			// textFirstName
			// 
			this.textFirstName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.textFirstName.ColumnName = "FirstName";
			this.textFirstName.ControlContextKey = "FirstName";
			this.textFirstName.Label = this.labelFirstName;
			this.textFirstName.Location = new System.Drawing.Point(86, 60);
			this.textFirstName.Mask = null;
			this.textFirstName.Name = "textFirstName";
			this.textFirstName.OnEnterValue = null;
			this.textFirstName.Size = new System.Drawing.Size(210, 23);
			this.textFirstName.TabIndex = 5;
			this.textFirstName.ToolTipText = "Enter the first name of the person to find";
			// 
			// labelFirstName
			// 
			this.labelFirstName.AutoSize = true;
			this.labelFirstName.Location = new System.Drawing.Point(0, 62);
			this.labelFirstName.Name = "labelFirstName";
			this.labelFirstName.Size = new System.Drawing.Size(76, 17);
			this.labelFirstName.TabIndex = 4;
			this.labelFirstName.Text = "&First Name";
			this.labelFirstName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelLastName
			// 
			this.labelLastName.AutoSize = true;
			this.labelLastName.Location = new System.Drawing.Point(0, 33);
			this.labelLastName.Name = "labelLastName";
			this.labelLastName.Size = new System.Drawing.Size(76, 17);
			this.labelLastName.TabIndex = 2;
			this.labelLastName.Text = "&Last Name";
			this.labelLastName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textLastName
			// 
			this.textLastName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.textLastName.ColumnName = "LastName";
			this.textLastName.ControlContextKey = "LastName";
			this.textLastName.Label = this.labelLastName;
			this.textLastName.Location = new System.Drawing.Point(86, 33);
			this.textLastName.Mask = null;
			this.textLastName.Name = "textLastName";
			this.textLastName.OnEnterValue = null;
			this.textLastName.Size = new System.Drawing.Size(210, 22);
			this.textLastName.TabIndex = 3;
			this.textLastName.ToolTipText = "Enter the last name of the person to find";
			// 
			// textExternalId
			// 
			this.textExternalId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.textExternalId.ColumnName = "PatientExternalID";
			this.textExternalId.ControlContextKey = "PatientExternalID";
			this.textExternalId.Label = this.labelPatientID;
			this.textExternalId.Location = new System.Drawing.Point(86, 6);
			this.textExternalId.Mask = null;
			this.textExternalId.Name = "textExternalId";
			this.textExternalId.OnEnterValue = "textExternalId";
			this.textExternalId.Size = new System.Drawing.Size(210, 22);
			this.textExternalId.TabIndex = 1;
			this.textExternalId.ToolTipText = "Enter the ID of the person to find";
			// 
			// labelPatientID
			// 
			this.labelPatientID.AutoSize = true;
			this.labelPatientID.Location = new System.Drawing.Point(0, 8);
			this.labelPatientID.Name = "labelPatientID";
			this.labelPatientID.Size = new System.Drawing.Size(69, 17);
			this.labelPatientID.TabIndex = 0;
			this.labelPatientID.Text = "&Patient ID";
			this.labelPatientID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// checkIncludeInactive
			// 
			this.checkIncludeInactive.Actions = null;
			this.checkIncludeInactive.AutoSize = true;
			this.checkIncludeInactive.ColumnName = "Inactive";
			this.checkIncludeInactive.ControlContextKey = "Inactive";
			this.checkIncludeInactive.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.checkIncludeInactive.Location = new System.Drawing.Point(1, 118);
			this.checkIncludeInactive.Name = "checkIncludeInactive";
			this.checkIncludeInactive.Size = new System.Drawing.Size(226, 21);
			this.checkIncludeInactive.TabIndex = 6;
			this.checkIncludeInactive.Text = "Include in&active items in search";
			// 
			// panelPerson
			// 
			this.panelPerson.Controls.Add(this.textResponsiblePartyID);
			this.panelPerson.Controls.Add(this.labelResponsiblePartyID);
			this.panelPerson.Controls.Add(this.textLastName);
			this.panelPerson.Controls.Add(this.textExternalId);
			this.panelPerson.Controls.Add(this.textFirstName);
			this.panelPerson.Controls.Add(this.checkIncludeInactive);
			this.panelPerson.Controls.Add(this.labelLastName);
			this.panelPerson.Controls.Add(this.labelPatientID);
			this.panelPerson.Controls.Add(this.labelFirstName);
			this.panelPerson.Location = new System.Drawing.Point(3, 0);
			this.panelPerson.Name = "panelPerson";
			this.panelPerson.Size = new System.Drawing.Size(304, 144);
			this.panelPerson.TabIndex = 15;
			// 
			// textResponsiblePartyID
			// 
			this.textResponsiblePartyID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.textResponsiblePartyID.ColumnName = "ResponsiblePartyExternalID";
			this.textResponsiblePartyID.ControlContextKey = "ResponsiblePartyExternalID";
			this.textResponsiblePartyID.Label = this.labelResponsiblePartyID;
			this.textResponsiblePartyID.Location = new System.Drawing.Point(144, 87);
			this.textResponsiblePartyID.Mask = null;
			this.textResponsiblePartyID.Name = "textResponsiblePartyID";
			this.textResponsiblePartyID.OnEnterValue = "textExternalId";
			this.textResponsiblePartyID.Size = new System.Drawing.Size(152, 23);
			this.textResponsiblePartyID.TabIndex = 8;
			this.textResponsiblePartyID.ToolTipText = "Enter the ID of the person to find";
			// 
			// labelResponsiblePartyID
			// 
			this.labelResponsiblePartyID.AutoSize = true;
			this.labelResponsiblePartyID.Location = new System.Drawing.Point(0, 89);
			this.labelResponsiblePartyID.Name = "labelResponsiblePartyID";
			this.labelResponsiblePartyID.Size = new System.Drawing.Size(140, 17);
			this.labelResponsiblePartyID.TabIndex = 7;
			this.labelResponsiblePartyID.Text = "&Responsible Party ID";
			this.labelResponsiblePartyID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _textSSN
			// 

			this._textSSN.ColumnName = "SocialSecurityNumber";
			this._textSSN.ControlContextKey = "SocialSecurityNumber";
			this._textSSN.Label = this._labelSSN;
			this._textSSN.Location = new System.Drawing.Point(405, 37);
			this._textSSN.Name = "_textSSN";
			this._textSSN.Size = new System.Drawing.Size(142, 27);
			this._textSSN.TabIndex = 32;
			// 
			// _labelSSN
			// 
			this._labelSSN.AutoSize = true;
			this._labelSSN.Location = new System.Drawing.Point(313, 38);
			this._labelSSN.Name = "_labelSSN";
			this._labelSSN.Size = new System.Drawing.Size(36, 17);
			this._labelSSN.TabIndex = 31;
			this._labelSSN.Text = "SSN";
			this._labelSSN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _labelDOB
			// 
			this._labelDOB.AutoSize = true;
			this._labelDOB.Location = new System.Drawing.Point(313, 8);
			this._labelDOB.Name = "_labelDOB";
			this._labelDOB.Size = new System.Drawing.Size(87, 17);
			this._labelDOB.TabIndex = 30;
			this._labelDOB.Text = "Date of Birth";
			this._labelDOB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _textDOB
            this._textDOB.ColumnName = "Birthdate";
            this._textDOB.ControlContextKey = "Birthdate";
			this._textDOB.Label = this._labelDOB;
			this._textDOB.Location = new System.Drawing.Point(405, 6);
			this._textDOB.Name = "_textDOB";
			this._textDOB.Size = new System.Drawing.Size(142, 24);
			this._textDOB.TabIndex = 29;
			// 
			// ControlFindPerson
			// 
			this.Controls.Add(this._textSSN);
			this.Controls.Add(this._labelSSN);
			this.Controls.Add(this._labelDOB);
			this.Controls.Add(this._textDOB);
			this.Controls.Add(this.panelPerson);
			this.Name = "ControlFindPerson";
			this.Size = new System.Drawing.Size(555, 147);
			((System.ComponentModel.ISupportInitialize)(this.textFirstName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textLastName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
			this.panelPerson.ResumeLayout(false);
			this.panelPerson.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.textResponsiblePartyID)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._textSSN)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		#region EventHandler.

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad (e);

			if(!includeExternalID)
			{
				this.labelResponsiblePartyID.Visible = false;
				this.textResponsiblePartyID.Visible = false;
				this.textExternalId.ColumnName = "ExternalID";
				this.textExternalId.ControlContextKey = "ExternalID";
				this.labelPatientID.Text = "External ID";
			}
			if(!includeSSNDOB)
			{
				this._textSSN.Visible = false;
				this._labelSSN.Visible = false;
				this._labelDOB.Visible = false;
				this._textDOB.Visible = false;
			}
		}

		public override int  GetExtendedId(string index)
		{
			int retValue = 0;
			return retValue;
		}

		public override Guid GetExtendedGuid(String index)
		{
			Guid retValue = Guid.Empty;
			
			return retValue;
		}

		#endregion

		#region Properties

		public override string ExternalIdText
		{
			get
			{
				return textExternalId.Text;
			}
			set
			{
				textExternalId.Text = value;
			}
		}

		public override string NameText
		{
			get
			{
				if(!Uty.IsStringEmpty(textFirstName.Text))
				{
					return textLastName.Text + ", " + textFirstName.Text;
				}
				else
				{
					return textLastName.Text;
				}
			}
			set
			{
				string firstName;
				string lastName;

				ControlFindPersonFindDBAccess.SplitName( value, out firstName, out lastName );
				
				textLastName.Text = lastName;
				textFirstName.Text = firstName;
			}
		}

		protected override System.Windows.Forms.Control NameControl
		{
			get
			{
				return textLastName;
			}
		}

		protected override System.Windows.Forms.Control ExternalIDControl
		{
			get
			{
				return textExternalId;
			}
		}

		#endregion

		#region Event handler methods.
		private void ControlFindPerson_PrmObjectDeleted(object sender, PrmObjectDeletedArgs e)
		{
			if ( e != null)
			{
				string deleteDescription = e.DeletedTypeName + " was deleted.";
				System.Text.StringBuilder changeDescription = new System.Text.StringBuilder();
				changeDescription.AppendFormat("{0} '{1}' was deleted by PrmUser '{2}'.  Uid that was deleted is '{3}'.", e.DeletedTypeName, e.DeletedObjectName, PrmApplication.ApplicationContext.CurrentUser.FullName, e.DeletedObjectUid);
				Auditing.WriteAuditWithChanges(deleteDescription, "user", Guid.Empty, changeDescription.ToString()); 
			}
		}

		#endregion
	}
}
