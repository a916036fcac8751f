/*
 * Shows a message whose request could not be mapped to a provider, and lets the user mark its
 * inbound record for reprocessing when the message is completed. InitDOControl reads the Message
 * from the data object, keeps its MessageRxMessage in _messageRx, and picks one of two views. When
 * an inbound record exists, it shows the label panel, fills the pharmacy and drug labels from
 * attributes in the inbound message XML and, for an uncompleted message, subscribes to the parent
 * form's MessageCompleted event. Otherwise it hides the panel and renders HTML built from the
 * message XML in the web browser. The completion handler later reads the shared _messageRx, so
 * InitDOControl must run before the message is completed.
 */
#region Namespaces

using System;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using System.Xml;
using Message = cyviRix.Prm.BusinessObject.Message;

#endregion

namespace cyviRix.Prm.Client.UI.Messaging.MessageRx
{
	public class PhysicianMapErrorEditMessageControl : PrmDOUserControl
	{
        private System.ComponentModel.IContainer components;
        private PrmLinkLabel _linkLabelListEditor;
        private PrmCheckBox _checkBoxReprocess;
        private WebBrowser.PrmWebBrowser prmWebBrowserV106;
        private PrmPanel prmPanelV81;
        private PrmLabel _labelPharmacyClearingHouse;
        private PrmLabel _labelRxName;
        private PrmLabel _label1;
        private PrmLabel prmLabel4;
        private PrmLabel prmLabel1;
        private PrmLabel _labelPharmacyPhone;
        private PrmLabel _labelPhysicianName;
        private PrmLabel _labelPharmacyCityStateZip;
        private PrmLabel _labelProviderAddress;
        private PrmLabel _labelPharmacyAddress;
        private PrmLabel _labelProviderCityStateZip;
        private PrmLabel _labelPharmacyName;
        private PrmLabel _labelProivderPhone;
        private PrmLabel prmLabel3;
        private PrmLabel _labelReferenceType;
        private PrmLabel _labelPatientSSN;
        private PrmTextBox _textReferenceNumber;
        private PrmLabel _labelPatientDOB;
        private PrmLabel prmLabel2;
        private PrmLabel _labelPatientName;
        /// <summary>
        /// Set in InitDOControl and read again by the completion handler; it is the only state
        /// shared between the two.
        /// </summary>
        private cyviRix.Prm.BusinessObject.MessageRx _messageRx;

		/// <summary>
		/// Builds only the layout, so the labels show their designer text until InitDOControl is
		/// called with a data object.
		/// </summary>
		public PhysicianMapErrorEditMessageControl()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
                // Drops the message reference so the control no longer holds it after disposal.
                _messageRx = null;

                // The reference text box was created without the components container, so
                // disposing components does not reach it.
                if (_textReferenceNumber != null)
                    _textReferenceNumber.Dispose();

				// The container holds the link label and the panel, the two controls constructed
				// with it.
				if (components != null)
				{
					components.Dispose();
				}
			}
			// Base disposal runs last, on both the disposing and the finalizer path.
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
            this._linkLabelListEditor = new cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel(this.components);
            this._checkBoxReprocess = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.prmWebBrowserV106 = new cyviRix.Prm.WebBrowser.PrmWebBrowser();
            this.prmPanelV81 = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this._labelPatientName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabel2 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._labelPatientDOB = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._labelPatientSSN = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._labelReferenceType = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabel3 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._labelProivderPhone = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._labelPharmacyName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._labelProviderCityStateZip = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._labelPharmacyAddress = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._labelProviderAddress = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._labelPharmacyCityStateZip = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._labelPhysicianName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._labelPharmacyPhone = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabel1 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabel4 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._label1 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._labelRxName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._labelPharmacyClearingHouse = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._textReferenceNumber = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmPanelV81.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._textReferenceNumber)).BeginInit();
            this.SuspendLayout();
            // 
            // _linkLabelListEditor
            // 
            this._linkLabelListEditor.Location = new System.Drawing.Point(3, 326);
            this._linkLabelListEditor.Name = "_linkLabelListEditor";
            this._linkLabelListEditor.Size = new System.Drawing.Size(200, 14);
            this._linkLabelListEditor.TabIndex = 21;
            this._linkLabelListEditor.TabStop = true;
            this._linkLabelListEditor.Text = "Click here to open the List Editor";
            this._linkLabelListEditor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._linkLabelListEditor.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this._linkLabelListEditor_LinkClicked);
            // 
            // _checkBoxReprocess
            // 
            this._checkBoxReprocess.AutoSize = true;
            this._checkBoxReprocess.Checked = true;
            this._checkBoxReprocess.CheckState = System.Windows.Forms.CheckState.Checked;
            this._checkBoxReprocess.ColumnName = null;
            this._checkBoxReprocess.ControlContextKey = null;
            this._checkBoxReprocess.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this._checkBoxReprocess.Location = new System.Drawing.Point(7, 343);
            this._checkBoxReprocess.Name = "_checkBoxReprocess";
            this._checkBoxReprocess.Size = new System.Drawing.Size(207, 17);
            this._checkBoxReprocess.TabIndex = 22;
            this._checkBoxReprocess.Text = "Reprocess Upon Message Completion";
            this._checkBoxReprocess.UseVisualStyleBackColor = true;
            // 
            // prmWebBrowserV106
            // 
            this.prmWebBrowserV106.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.prmWebBrowserV106.Location = new System.Drawing.Point(7, 3);
            this.prmWebBrowserV106.Name = "prmWebBrowserV106";
            this.prmWebBrowserV106.Size = new System.Drawing.Size(640, 371);
            this.prmWebBrowserV106.TabIndex = 0;
            // 
            // prmPanelV81
            // 
            this.prmPanelV81.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.prmPanelV81.AutoSize = true;
            this.prmPanelV81.Controls.Add(this._labelPharmacyClearingHouse);
            this.prmPanelV81.Controls.Add(this._checkBoxReprocess);
            this.prmPanelV81.Controls.Add(this._labelRxName);
            this.prmPanelV81.Controls.Add(this._linkLabelListEditor);
            this.prmPanelV81.Controls.Add(this._label1);
            this.prmPanelV81.Controls.Add(this.prmLabel4);
            this.prmPanelV81.Controls.Add(this.prmLabel1);
            this.prmPanelV81.Controls.Add(this._labelPharmacyPhone);
            this.prmPanelV81.Controls.Add(this._labelPhysicianName);
            this.prmPanelV81.Controls.Add(this._labelPharmacyCityStateZip);
            this.prmPanelV81.Controls.Add(this._labelProviderAddress);
            this.prmPanelV81.Controls.Add(this._labelPharmacyAddress);
            this.prmPanelV81.Controls.Add(this._labelProviderCityStateZip);
            this.prmPanelV81.Controls.Add(this._labelPharmacyName);
            this.prmPanelV81.Controls.Add(this._labelProivderPhone);
            this.prmPanelV81.Controls.Add(this.prmLabel3);
            this.prmPanelV81.Controls.Add(this._labelReferenceType);
            this.prmPanelV81.Controls.Add(this._labelPatientSSN);
            this.prmPanelV81.Controls.Add(this._textReferenceNumber);
            this.prmPanelV81.Controls.Add(this._labelPatientDOB);
            this.prmPanelV81.Controls.Add(this.prmLabel2);
            this.prmPanelV81.Controls.Add(this._labelPatientName);
            this.prmPanelV81.Location = new System.Drawing.Point(6, 0);
            this.prmPanelV81.Name = "prmPanelV81";
            this.prmPanelV81.Size = new System.Drawing.Size(638, 363);
            this.prmPanelV81.TabIndex = 23;
            // 
            // _labelPatientName
            // 
            this._labelPatientName.AutoUseParentDataObject = false;
            this._labelPatientName.ColumnName = "MessageRxMessage.eRxInbound.PatientFullName";
            this._labelPatientName.Location = new System.Drawing.Point(75, 229);
            this._labelPatientName.Name = "_labelPatientName";
            this._labelPatientName.Size = new System.Drawing.Size(192, 12);
            this._labelPatientName.TabIndex = 16;
            this._labelPatientName.Text = "Patient Name";
            this._labelPatientName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabel2
            // 
            this.prmLabel2.AutoSize = true;
            this.prmLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.prmLabel2.Location = new System.Drawing.Point(2, 229);
            this.prmLabel2.Name = "prmLabel2";
            this.prmLabel2.Size = new System.Drawing.Size(47, 13);
            this.prmLabel2.TabIndex = 15;
            this.prmLabel2.Text = "Patient";
            this.prmLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelPatientDOB
            // 
            this._labelPatientDOB.AutoUseParentDataObject = false;
            this._labelPatientDOB.ColumnName = "MessageRxMessage.eRxInbound.PatientDOB";
            this._labelPatientDOB.Location = new System.Drawing.Point(75, 245);
            this._labelPatientDOB.Name = "_labelPatientDOB";
            this._labelPatientDOB.Size = new System.Drawing.Size(192, 12);
            this._labelPatientDOB.TabIndex = 17;
            this._labelPatientDOB.Text = "Patient DOB";
            this._labelPatientDOB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelPatientSSN
            // 
            this._labelPatientSSN.AutoUseParentDataObject = false;
            this._labelPatientSSN.ColumnName = "MessageRxMessage.eRxInbound.PatientSSN";
            this._labelPatientSSN.Location = new System.Drawing.Point(75, 263);
            this._labelPatientSSN.Name = "_labelPatientSSN";
            this._labelPatientSSN.Size = new System.Drawing.Size(192, 12);
            this._labelPatientSSN.TabIndex = 18;
            this._labelPatientSSN.Text = "Patient SSN";
            this._labelPatientSSN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelReferenceType
            // 
            this._labelReferenceType.AutoUseParentDataObject = false;
            this._labelReferenceType.ColumnName = "MessageRxMessage.eRxInbound.PhysicianReferenceType";
            this._labelReferenceType.Location = new System.Drawing.Point(75, 118);
            this._labelReferenceType.Name = "_labelReferenceType";
            this._labelReferenceType.Size = new System.Drawing.Size(88, 12);
            this._labelReferenceType.TabIndex = 8;
            this._labelReferenceType.Text = "Reference Type";
            this._labelReferenceType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabel3
            // 
            this.prmLabel3.AutoSize = true;
            this.prmLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.prmLabel3.Location = new System.Drawing.Point(2, 148);
            this.prmLabel3.Name = "prmLabel3";
            this.prmLabel3.Size = new System.Drawing.Size(62, 13);
            this.prmLabel3.TabIndex = 10;
            this.prmLabel3.Text = "Pharmacy";
            this.prmLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelProivderPhone
            // 
            this._labelProivderPhone.AutoUseParentDataObject = false;
            this._labelProivderPhone.ColumnName = "MessageRxMessage.eRxInbound.PhysicianPhone";
            this._labelProivderPhone.Location = new System.Drawing.Point(75, 102);
            this._labelProivderPhone.Name = "_labelProivderPhone";
            this._labelProivderPhone.Size = new System.Drawing.Size(192, 12);
            this._labelProivderPhone.TabIndex = 7;
            this._labelProivderPhone.Text = "Provider Phone";
            this._labelProivderPhone.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelPharmacyName
            // 
            this._labelPharmacyName.AutoUseParentDataObject = false;
            this._labelPharmacyName.ColumnName = "";
            this._labelPharmacyName.Location = new System.Drawing.Point(75, 148);
            this._labelPharmacyName.Name = "_labelPharmacyName";
            this._labelPharmacyName.Size = new System.Drawing.Size(192, 12);
            this._labelPharmacyName.TabIndex = 11;
            this._labelPharmacyName.Text = "Pharmacy Name";
            this._labelPharmacyName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelProviderCityStateZip
            // 
            this._labelProviderCityStateZip.AutoUseParentDataObject = false;
            this._labelProviderCityStateZip.ColumnName = "MessageRxMessage.eRxInbound.PhysicianCityStateZip";
            this._labelProviderCityStateZip.Location = new System.Drawing.Point(75, 86);
            this._labelProviderCityStateZip.Name = "_labelProviderCityStateZip";
            this._labelProviderCityStateZip.Size = new System.Drawing.Size(192, 12);
            this._labelProviderCityStateZip.TabIndex = 6;
            this._labelProviderCityStateZip.Text = "Provider City, State ZIP";
            this._labelProviderCityStateZip.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelPharmacyAddress
            // 
            this._labelPharmacyAddress.AutoUseParentDataObject = false;
            this._labelPharmacyAddress.ColumnName = "";
            this._labelPharmacyAddress.Location = new System.Drawing.Point(75, 166);
            this._labelPharmacyAddress.Name = "_labelPharmacyAddress";
            this._labelPharmacyAddress.Size = new System.Drawing.Size(192, 12);
            this._labelPharmacyAddress.TabIndex = 12;
            this._labelPharmacyAddress.Text = "Pharmacy Address";
            this._labelPharmacyAddress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelProviderAddress
            // 
            this._labelProviderAddress.AutoUseParentDataObject = false;
            this._labelProviderAddress.ColumnName = "MessageRxMessage.eRxInbound.PhysicianAddress";
            this._labelProviderAddress.Location = new System.Drawing.Point(75, 70);
            this._labelProviderAddress.Name = "_labelProviderAddress";
            this._labelProviderAddress.Size = new System.Drawing.Size(192, 12);
            this._labelProviderAddress.TabIndex = 5;
            this._labelProviderAddress.Text = "Provider Address";
            this._labelProviderAddress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelPharmacyCityStateZip
            // 
            this._labelPharmacyCityStateZip.AutoUseParentDataObject = false;
            this._labelPharmacyCityStateZip.ColumnName = "";
            this._labelPharmacyCityStateZip.Location = new System.Drawing.Point(75, 184);
            this._labelPharmacyCityStateZip.Name = "_labelPharmacyCityStateZip";
            this._labelPharmacyCityStateZip.Size = new System.Drawing.Size(192, 12);
            this._labelPharmacyCityStateZip.TabIndex = 13;
            this._labelPharmacyCityStateZip.Text = "Pharmacy City, State, ZIP";
            this._labelPharmacyCityStateZip.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelPhysicianName
            // 
            this._labelPhysicianName.AutoUseParentDataObject = false;
            this._labelPhysicianName.ColumnName = "MessageRxMessage.eRxInbound.PhysicianFullName";
            this._labelPhysicianName.Location = new System.Drawing.Point(75, 54);
            this._labelPhysicianName.Name = "_labelPhysicianName";
            this._labelPhysicianName.Size = new System.Drawing.Size(192, 12);
            this._labelPhysicianName.TabIndex = 4;
            this._labelPhysicianName.Text = "Provider Name";
            this._labelPhysicianName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelPharmacyPhone
            // 
            this._labelPharmacyPhone.AutoUseParentDataObject = false;
            this._labelPharmacyPhone.ColumnName = "";
            this._labelPharmacyPhone.Location = new System.Drawing.Point(75, 201);
            this._labelPharmacyPhone.Name = "_labelPharmacyPhone";
            this._labelPharmacyPhone.Size = new System.Drawing.Size(192, 12);
            this._labelPharmacyPhone.TabIndex = 14;
            this._labelPharmacyPhone.Text = "Pharmacy Phone";
            this._labelPharmacyPhone.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabel1
            // 
            this.prmLabel1.AutoUseParentDataObject = false;
            this.prmLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.prmLabel1.Location = new System.Drawing.Point(3, 54);
            this.prmLabel1.Name = "prmLabel1";
            this.prmLabel1.Size = new System.Drawing.Size(68, 12);
            this.prmLabel1.TabIndex = 3;
            this.prmLabel1.Text = "Provider";
            this.prmLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabel4
            // 
            this.prmLabel4.AutoSize = true;
            this.prmLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.prmLabel4.Location = new System.Drawing.Point(3, 295);
            this.prmLabel4.Name = "prmLabel4";
            this.prmLabel4.Size = new System.Drawing.Size(22, 13);
            this.prmLabel4.TabIndex = 19;
            this.prmLabel4.Text = "Rx";
            this.prmLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _label1
            // 
            this._label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._label1.AutoUseParentDataObject = false;
            this._label1.Location = new System.Drawing.Point(3, 18);
            this._label1.Name = "_label1";
            this._label1.Size = new System.Drawing.Size(632, 28);
            this._label1.TabIndex = 2;
            this._label1.Text = "The system could not map a refill request message from the pharmacy clearinghouse" +
                " to a provider in the system. ";
            this._label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelRxName
            // 
            this._labelRxName.AutoUseParentDataObject = false;
            this._labelRxName.ColumnName = "";
            this._labelRxName.Location = new System.Drawing.Point(75, 295);
            this._labelRxName.Name = "_labelRxName";
            this._labelRxName.Size = new System.Drawing.Size(192, 12);
            this._labelRxName.TabIndex = 20;
            this._labelRxName.Text = "Rx Name";
            this._labelRxName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelPharmacyClearingHouse
            // 
            this._labelPharmacyClearingHouse.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._labelPharmacyClearingHouse.AutoUseParentDataObject = false;
            this._labelPharmacyClearingHouse.Location = new System.Drawing.Point(3, 2);
            this._labelPharmacyClearingHouse.Name = "_labelPharmacyClearingHouse";
            this._labelPharmacyClearingHouse.Size = new System.Drawing.Size(790, 12);
            this._labelPharmacyClearingHouse.TabIndex = 1;
            this._labelPharmacyClearingHouse.Text = " Pharmacy Clearing House";
            this._labelPharmacyClearingHouse.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _textReferenceNumber
            // 
            this._textReferenceNumber.ColumnName = "MessageRxMessage.eRxInbound.PhysicianReferenceNumber";
            this._textReferenceNumber.ControlContextKey = "MessageRxMessage.eRxInbound.PhysicianReferenceNumber";
            this._textReferenceNumber.Label = this._labelReferenceType;
            this._textReferenceNumber.Location = new System.Drawing.Point(163, 114);
            this._textReferenceNumber.Mask = null;
            this._textReferenceNumber.MaxLength = 1000;
            this._textReferenceNumber.Name = "_textReferenceNumber";
            this._textReferenceNumber.OnEnterValue = null;
            this._textReferenceNumber.ReadOnly = true;
            this._textReferenceNumber.Size = new System.Drawing.Size(146, 20);
            this._textReferenceNumber.TabIndex = 9;
            this._textReferenceNumber.TabStop = false;
            // 
            // PhysicianMapErrorEditMessageControl
            // 
            this.Controls.Add(this.prmPanelV81);
            this.Controls.Add(this.prmWebBrowserV106);
            this.MinimumSize = new System.Drawing.Size(360, 190);
            this.Name = "PhysicianMapErrorEditMessageControl";
            this.Size = new System.Drawing.Size(647, 377);
            this.prmPanelV81.ResumeLayout(false);
            this.prmPanelV81.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._textReferenceNumber)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		#region PrmDataObjectControl implementation

        /// <summary>
        /// Chooses between the detail panel and the web view based on whether the message has an
        /// inbound record.
        /// </summary>
        public override void InitDOControl(PrmDataObject dataObject)
        {
            base.InitDOControl(dataObject);

            // The data object's GO must be a Message, and its MessageRxMessage must be non-null,
            // or these casts and dereferences throw.
            Message message = (Message)dataObject.GO;
            // Kept in the field so the completion handler can reach eRxInbound after this method
            // returns.
            _messageRx = message.MessageRxMessage;

            // Structured details are shown only when an inbound record exists; otherwise the raw
            // message is rendered as HTML, and if that is empty too neither view is toggled.
            if (_messageRx.eRxInbound != null)
            {
                // Panel view: the panel is shown and enabled and the browser hidden and disabled;
                // the HTML branch below does the reverse.
                prmPanelV81.Visible = true;
                prmPanelV81.Enabled = true;
                prmWebBrowserV106.Visible = false;
                prmWebBrowserV106.Enabled = false;

                // PharmacyClearinghouse must be non-null here; for a clearinghouse named X the
                // text reads "From X Pharmacy Clearinghouse".
                _labelPharmacyClearingHouse.Text = "From " + _messageRx.eRxInbound.PharmacyClearinghouse.Name + " Pharmacy Clearinghouse";

				// check to see if the message is completed
                if (!message.IsMessageCompleted)
				{
					((FormMessage)ParentForm).MessageCompleted +=new FormMessage.MessageCompletedHandler(PhysicianMapErrorEditMessageControl_MessageCompleted);
				}

                // Pharmacy and drug labels start empty so that any field absent from the message
                // XML shows blank rather than the designer text.
                _labelPharmacyName.Text = string.Empty;
                _labelPharmacyAddress.Text = string.Empty;
                _labelPharmacyCityStateZip.Text = string.Empty;
                _labelPharmacyPhone.Text = string.Empty;
                _labelRxName.Text = string.Empty;
                // MessageXML must be well-formed; otherwise LoadXml throws, and the pharmacy and
                // drug labels stay as the empty text set just above.
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;
                // XmlResolver is null, so loading the request never fetches external DTDs or
                // entities named in the message text.
                xmlDoc.LoadXml(_messageRx.eRxInbound.MessageXML);
                // The match is by element name over the whole document and is case-sensitive, so
                // an element named "Pharmacy" would not be found.
                XmlNodeList xmlNodeList = xmlDoc.GetElementsByTagName("pharmacy");

                // Only the first "pharmacy" element anywhere in the document is used, whatever its
                // depth.
                if (xmlNodeList.Count > 0)
                {
                    // Each attribute is optional and checked on its own; a missing one leaves its
                    // label blank.
                    if (xmlNodeList.Item(0).Attributes["name"] != null)
                    {
                        _labelPharmacyName.Text = xmlNodeList.Item(0).Attributes["name"].Value;
                    }

                    if (xmlNodeList.Item(0).Attributes["address"] != null)
                    {
                        _labelPharmacyAddress.Text = xmlNodeList.Item(0).Attributes["address"].Value;
                    }

                    if (xmlNodeList.Item(0).Attributes["city"] != null)
                    {
                        _labelPharmacyCityStateZip.Text = xmlNodeList.Item(0).Attributes["city"].Value;
                    }

                    // State and ZIP are appended to whatever city gave, so a missing city yields
                    // text such as ", ST 12345" with a leading separator.
                    if (xmlNodeList.Item(0).Attributes["state"] != null)
                    {
                        _labelPharmacyCityStateZip.Text += ", " + xmlNodeList.Item(0).Attributes["state"].Value;
                    }

                    if (xmlNodeList.Item(0).Attributes["zip"] != null)
                    {
                        _labelPharmacyCityStateZip.Text += " " + xmlNodeList.Item(0).Attributes["zip"].Value;
                    }

                    // Child nodes are scanned in document order; text or comment nodes never match
                    // the name check and are passed over.
                    foreach (XmlNode node in xmlNodeList.Item(0).ChildNodes)
                    {
                        if (node.Name == "phones")
                        {
                            foreach (XmlNode childNode in node.ChildNodes)
                            {
                                // The first phone with both a number and a type that is not "fax"
                                // (case-insensitive) wins; a phone with no type attribute is
                                // skipped.
                                if (childNode.Name == "phone"
                                    && childNode.Attributes["number"] != null
                                    && childNode.Attributes["type"] != null
                                    && childNode.Attributes["type"].Value.ToLower() != "fax")
                                {
                                    // For a phones element listing a fax number then a work
                                    // number, the fax is skipped and the work number is shown.
                                    _labelPharmacyPhone.Text = childNode.Attributes["number"].Value;
                                    break;
                                }
                            }
                            // Only the first "phones" element under the pharmacy is read; later
                            // ones are ignored even if the first held no usable number.
                            break;
                        }
                    }
                }

                // Same rule for the drug: the first "med" element's name attribute, or blank.
                xmlNodeList = xmlDoc.GetElementsByTagName("med");

                // With no med element, or one without a name attribute, the Rx label stays blank.
                if (xmlNodeList.Count > 0)
                {
                    if (xmlNodeList.Item(0).Attributes["name"] != null)
                    {
                        _labelRxName.Text = xmlNodeList.Item(0).Attributes["name"].Value;
                    }
                }
            }
            else if (!string.IsNullOrEmpty(_messageRx.MessageXML))
            {
                // Display the HTML
                prmPanelV81.Visible = false;
                // This branch runs only when eRxInbound is null and MessageXML has text.
                prmPanelV81.Enabled = false;
                prmWebBrowserV106.Visible = true;
                prmWebBrowserV106.Enabled = true;

                // The inbound record passed here is always null, since this branch is reached only
                // when the inbound check above failed.
                eRxMedicationUtility eRxMedicationUtility = eRxMedicationUtility.GeteRxMedicationUtility(this.Context, this._messageRx.MessageXML, this._messageRx.eRxInbound);
                this.prmWebBrowserV106.LoadHtml(eRxMedicationUtility.RefillHTML(true, string.Empty, string.Empty, string.Empty, Guid.Empty, Guid.Empty), true);
            }
        }

		#endregion

        private void _linkLabelListEditor_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Starts the list editor form by its type name through StartThreadedForm; nothing
            // about this message is passed to it.
            PrmForm.StartThreadedForm("cyviRix.Prm.Client.PrmListEditor");
        }

		/// <summary>
		/// Runs when the parent form completes the message. Clearing Processed on the inbound
		/// record marks it for reprocessing; this handler is only attached when an inbound record
		/// exists and the message was not already completed.
		/// </summary>
		public bool PhysicianMapErrorEditMessageControl_MessageCompleted(object sender, EventArgs e)
		{
			// The checkbox starts checked, so reprocessing happens unless the user clears it.
			if(_checkBoxReprocess.Checked == true)
			{
                // Only this flag on the in-memory inbound record is changed; the handler saves
                // nothing itself.
                _messageRx.eRxInbound.Processed = false;
			}

			// Always returns true.
			return true;
		}
	}
}
