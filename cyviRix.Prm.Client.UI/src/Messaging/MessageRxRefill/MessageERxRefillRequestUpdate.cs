/*
 * Shows an eRx refill request in an editable panel built on RxRefillItemBase. InitDOControl binds
 * the comment box and the deny-reason lookup to their columns, runs the base setup, takes the
 * request object from the data object and renders a first HTML summary. LoadData then restores the
 * accept/deny choice and the refill count, and setPrescribingOption renders the summary again with
 * send state and ids. The overridden properties give the base class the linked visit medication
 * and the SIG to show. InitDOControl must run first, because the later members read the stored
 * request without checking for null.
 */
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.PrmGeneralForms.Edit;
using Neo.Core;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.PrmGeneralForms;

namespace cyviRix.Prm.Client.UI.Messaging.MessageRxRefill
{
    public class MessageERxRefillRequestUpdate : RxRefillItemBase
    {

        #region Member Variable
        /// <summary>
        /// Passed to RefillHTML as the warning and info text in setPrescribingOption; both start
        /// empty.
        /// </summary>
        private string _warningText = string.Empty;
        private string _infoText = string.Empty;
        /// <summary>
        /// Holds dataObject.GO cast to MessageERxRefillRequest; the cast throws
        /// InvalidCastException if GO is of any other type.
        /// </summary>
        private cyviRix.Prm.BusinessObject.MessageERxRefillRequest _messageERxRefillRequest;
        private RelPatientMedication _pharmacyRequestedMedication;
        #endregion
        public MessageERxRefillRequestUpdate()
        {

            InitializeComponent();
        }

        /// <summary>
        /// Must run before LoadData, setPrescribingOption and MedicationSIG, which all dereference
        /// the stored request.
        /// </summary>
        public override void InitDOControl(PrmDataObject dataObject)
        {
            // The bindings are assigned before base.InitDOControl, so they are already in place
            // when the base method runs with dataObject.
            _txtComments.ColumnName = "ResponseComment";
            _txtComments.ControlContextKey = "ResponseComment";

            _findDenyReason.ColumnName = "eRxMessageDenyReasonUid";
            _findDenyReason.ControlContextKey = "eRxMessageDenyReasonUid";
            // The lookup searches ListeRxMessageDenyReason, stores the Uid column and shows the
            // Name column.
            _findDenyReason.FindTableName = "ListeRxMessageDenyReason";
            _findDenyReason.NameColumnName = "eRxMessageDenyReason.Name";

            this._txtComments.Label = "Comments To Pharmacy";
            this._txtComments.NoteMaxLength = 70;

            base.InitDOControl(dataObject);
            // _messageERxRefillRequest is only set after the base call. Until then
            // RelVisitMedication returns null, and MedicationSIG would throw if it were read.
            _messageERxRefillRequest = (cyviRix.Prm.BusinessObject.MessageERxRefillRequest)dataObject.GO;

            // The caption is the medication name taken from the request's XML through
            // eRxMedicationUtility.
            this._groupBoxMedication.Text = _messageERxRefillRequest.eRxMedicationUtility.MedicationNameFromXML;
            // This first render has no send state, warning, info or ids. setPrescribingOption
            // renders it again with those values.
            this._txtRequestComments.LoadHtml(_messageERxRefillRequest.eRxMedicationUtility.RefillHTML(false, "", "", "", Guid.Empty, Guid.Empty), true);

        }

        public override void LoadData()
        {
            // The accept/deny buttons are set only when AcceptRefillRequest has a value. A DB null
            // leaves them in their default state.
            if (!_messageERxRefillRequest.IsDBNullValue("AcceptRefillRequest"))
            {
                setStatusButtonsStatus(_messageERxRefillRequest.AcceptRefillRequest);
            }

            // The spinner shows one less than RefillQuantity, so 3 shows as 2. A quantity of 0
            // stays 0 rather than becoming -1.
            this._spinnerRefillNum.Value = (decimal)(_messageERxRefillRequest.RefillQuantity == 0 ? 0 : (_messageERxRefillRequest.RefillQuantity - 1));

            // The base load runs last, after the request-specific values are in the controls.
            base.LoadData();
        }

        protected override void setPrescribingOption()
        {
            // The inherited overload gets the linked visit medication before the summary HTML is
            // rebuilt.
            setPrescribingOption(_messageERxRefillRequest.RelVisitMedication);

            // The message is sendable only if it exists and is not completed. For example, a
            // completed message gives false, and that becomes RefillHTML's first argument.
            bool isMessageSendable = _messageERxRefillRequest?.Message != null && !_messageERxRefillRequest.Message.IsMessageCompleted;

            // A missing Message gives Guid.Empty as the person id. The third argument is null
            // here, while the first render in InitDOControl passed an empty string.
            _txtRequestComments.LoadHtml(_messageERxRefillRequest.eRxMedicationUtility.RefillHTML(isMessageSendable, _warningText, null, _infoText, _messageERxRefillRequest.Message?.PersonUid ?? Guid.Empty, _messageERxRefillRequest.RelVisitMedicationUid), true);
        }

        public override RelVisitMedication RelVisitMedication
        {
            get
            {
                // Null until InitDOControl has assigned the request.
                if (_messageERxRefillRequest == null)
                {
                    return null;
                }

                return _messageERxRefillRequest.RelVisitMedication;
            }
        }


        private RefillRequestEditMessageControl _refillRequestEditMessageControl
        {
            get
            {
                // Walks up the parent chain to the nearest RefillRequestEditMessageControl.
                // Returns null when this panel is not hosted inside one.
                Control parentControl = this.Parent;

                while (parentControl != null && !(parentControl is RefillRequestEditMessageControl))
                {
                    parentControl = parentControl.Parent;
                }
                return parentControl as RefillRequestEditMessageControl;

            }
        }

        protected override bool eRxRefill
        {
            get
            {
                return true;
            }
        }

        protected override RelPatientMedication requestedMedication
        {
            get
            {
                return _pharmacyRequestedMedication;
            }
        }

        protected override MedicationSIG MedicationSIG
        {
            get
            {
                // A linked visit medication's SIG wins over the pharmacy-requested medication's
                // SIG. Null comes back only when neither exists.
                if (_messageERxRefillRequest.RelVisitMedicationUid != Guid.Empty)
                {
                    // The link is tested by Uid rather than by object. A non-empty Uid is expected
                    // to resolve to a RelVisitMedication, because its SIG is read with no null
                    // check.
                    return _messageERxRefillRequest.RelVisitMedication.MedicationSIG;
                }

                if (requestedMedication == null)
                {
                    return null;
                }

                return requestedMedication.MedicationSIG;

            }
        }

        private void prmButtonSurescriptsRequestBrowser_Click(object sender, EventArgs e)
        {
            // The popup gets the HTML as currently rendered, so it reflects the last LoadHtml
            // call. The using block disposes the form once the modal dialog closes.
            using (FormPopupBrowser formPop = new FormPopupBrowser(DataObject, false, "Refill Request", _txtRequestComments.HtmlContent, null, "", ""))
            {
                formPop.ShowDialog(ParentForm);
            }

        }

        #region Component Designer Code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// A small icon button anchored bottom-left in the medication group box; its click opens
        /// the popup view of the request.
        /// </summary>
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton prmButtonSurescriptsRequestBrowser;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent creates the container and passes it to the button's constructor,
            // so disposing it here covers what was registered with it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MessageERxRefillRequestUpdate));
            this.prmButtonSurescriptsRequestBrowser = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this._groupBoxMedication.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._txtComments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findDenyReason)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._spinnerRefillNum)).BeginInit();
            this.prmGroupBoxRequestDetail.SuspendLayout();
            this.SuspendLayout();
            // 
            // _groupBoxMedication
            // 
            this._groupBoxMedication.Controls.Add(this.prmButtonSurescriptsRequestBrowser);
            this._groupBoxMedication.Size = new System.Drawing.Size(1059, 315);
            this._groupBoxMedication.Controls.SetChildIndex(this._labelRefillPrescription, 0);
            this._groupBoxMedication.Controls.SetChildIndex(this._rbAccept, 0);
            this._groupBoxMedication.Controls.SetChildIndex(this._rbDeny, 0);
            this._groupBoxMedication.Controls.SetChildIndex(this._txtComments, 0);
            this._groupBoxMedication.Controls.SetChildIndex(this._linkLabelMedication, 0);
            this._groupBoxMedication.Controls.SetChildIndex(this._rbDenyWithNew, 0);
            this._groupBoxMedication.Controls.SetChildIndex(this._findDenyReason, 0);
            this._groupBoxMedication.Controls.SetChildIndex(this._labelRefillNum, 0);
            this._groupBoxMedication.Controls.SetChildIndex(this._spinnerRefillNum, 0);
            this._groupBoxMedication.Controls.SetChildIndex(this.prmGroupBoxRequestDetail, 0);
            this._groupBoxMedication.Controls.SetChildIndex(this.prmButtonSurescriptsRequestBrowser, 0);
            this.prmGroupBoxRequestDetail.Size = new System.Drawing.Size(1026, 116);
            this._txtRequestComments.Size = new System.Drawing.Size(1020, 95);
            // 
            // prmButtonSurescriptsRequestBrowser
            // 
            this.prmButtonSurescriptsRequestBrowser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.prmButtonSurescriptsRequestBrowser.Cursor = System.Windows.Forms.Cursors.Hand;
            this.prmButtonSurescriptsRequestBrowser.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.prmButtonSurescriptsRequestBrowser.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmButtonSurescriptsRequestBrowser.Image = ((System.Drawing.Image)(resources.GetObject("prmButtonSurescriptsRequestBrowser.Image")));
            this.prmButtonSurescriptsRequestBrowser.Location = new System.Drawing.Point(7, 281);
            this.prmButtonSurescriptsRequestBrowser.Name = "prmButtonSurescriptsRequestBrowser";
            this.prmButtonSurescriptsRequestBrowser.Size = new System.Drawing.Size(16, 18);
            this.prmButtonSurescriptsRequestBrowser.TabIndex = 104;
            this.prmButtonSurescriptsRequestBrowser.ToolTipText = "View Refill Reeuest Detail in a Popup Window";
            this.prmButtonSurescriptsRequestBrowser.Click += new System.EventHandler(this.prmButtonSurescriptsRequestBrowser_Click);
            // 
            // MessageERxRefillRequestUpdate
            // 
            this.Name = "MessageERxRefillRequestUpdate";
            this.Size = new System.Drawing.Size(1067, 323);
            this._groupBoxMedication.ResumeLayout(false);
            this._groupBoxMedication.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._txtComments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findDenyReason)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._spinnerRefillNum)).EndInit();
            this.prmGroupBoxRequestDetail.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
