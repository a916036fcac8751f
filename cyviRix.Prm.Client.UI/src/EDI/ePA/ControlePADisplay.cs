/*
 * Shows an ePA transmission in a view that does not save: status labels plus a browser pane that
 * switches between the outbound request and the newest stored response. Init accepts either a
 * ViewMessages or a RelVisitMedication. Only the first path hands the raw message to the parser
 * and lets PopulateControl load the outbound transmission, its medication's ePA status, the
 * request text and the latest decoded response. Save, PreSave and the display hooks do nothing, so
 * nothing is written back from this control.
 */
using System;
using System.Windows.Forms;
using Neo.Framework;
using Neo.Core;

using cyviRix.Prm.Client.Data;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Interfaces;
using AppService.Frameworks.Core.Extensions;

namespace cyviRix.Prm.Client.UI.EDI.ePA
{
    /// <summary>
    /// Keeps the control out of the designer toolbox.
    /// </summary>
    [System.ComponentModel.DesignTimeVisible(false)]
    public class ControlePADisplay : ControlEDIDisplayBase, IEDIDisplay
    {
        /// <summary>
        /// Set by Init. It stays null when Init receives anything else, and then PopulateControl
        /// does nothing.
        /// </summary>
        protected ViewMessages viewMsg;
        protected RelVisitMedication relVisitMedication;

        private System.ComponentModel.IContainer components = null;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelePAStatus;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelePAStatusResult;
        private cyviRix.Prm.WebBrowser.PrmWebBrowser webBrowser;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioShowResponse;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radioShowRequest;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelMsgStatus;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelMsgStatusResult;

        public ControlePADisplay() : base()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Chains to this() so the controls exist before the parser and the RAW display type are
        /// set.
        /// </summary>
        public ControlePADisplay(IEDIParser parser): this()
        {
            this.parser = parser;
            DisplayType = EDIDisplayType.RAW;
        }     

        private void PopulateControl()
        {
            if (viewMsg != null)
            {
                using (var objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                {
                    // The view message Uid is used as the outbound transmission key.
                    TransmissionOutbound msg = new TransmissionOutboundFactory(objectContext).FindObject(viewMsg.Uid);
                    if (msg != null)
                    {
                        relVisitMedication = new RelVisitMedicationFactory(objectContext).FindObject(msg.ForeignObjectUid);
                        labelePAStatusResult.Text = relVisitMedication.eRxRequest.EPATransportTransmissionInfo.ProcessStatus;

                        // Display the outbound message
                        requestData = msg.RawMessage;
                        // Responses are matched by type ePATransport and by a RequestId equal to
                        // the outbound uid in "N" form, which is 32 hex digits with no hyphens.
                        IEntityObjectList<TransmissionData> dataList = new TransmissionDataFactory(objectContext).Find("TransmissionType = {0} AND RequestId = {1}", new object[] { "ePATransport", msg.TransmissionOutboundUid.ToString("N") });
                        if (dataList.Count > 0)
                        {
                            // Sorting newest first puts the latest response at index 0, and older
                            // responses are ignored. It is shown first to match radioShowResponse,
                            // which is checked by default.
                            dataList.Sort("LastModifiedDate", SortDirection.Descending);
                            responseData = cyviRix.FrameworkBO.Util.GeneralUtil.TryBase64Decode(dataList[0].DataContent);
                            webBrowser.axWebBrowser.DocumentText = responseData;
                        }
                        else
                        {
                            // Without a response both radios are disabled, so the pane stays on
                            // the request.
                            radioShowRequest.Enabled = false;
                            radioShowResponse.Enabled = false;
                            webBrowser.axWebBrowser.DocumentText = requestData;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Only radioShowRequest is wired. Because both radios share one container, selecting
        /// either one changes this radio's Checked state, so this handler covers both.
        /// </summary>
        private void radioShowRequest_CheckedChanged(object sender, EventArgs e)
        {
            if (radioShowRequest.Checked)
            {
                webBrowser.axWebBrowser.DocumentText = requestData;
            }
            else
            {
                webBrowser.axWebBrowser.DocumentText = responseData;
            }
        }

        /// <summary>
        /// Empty defaults keep the browser blank, not null, if a radio toggles before anything
        /// loads.
        /// </summary>
        protected string responseData = "";
        protected string requestData = "";

#region IEDIDisplay Members
        /// <summary>
        /// Save changes made on the display
        /// NOTE: Saving changes in the ViewMsg UI for 6.4.2.
        /// </summary>
        public void Save()
        {            
        }
#endregion

        #region IEDIDisplay Members

         public override bool RawMessageAvailable
        {
            get
            {
                return true;
            }
        }

        public override bool XmlMessageAvailable
        {
            get
            {
                return true;
            }
        }
        public override void Init(object message)
        {
            this.viewMsg = message as ViewMessages;
            if (this.viewMsg != null) 
            {
                this.parser.Message = viewMsg.RawMessage;
                labelMsgStatusResult.Text = viewMsg.Status.ToString();
            }
            else
            {
                // A RelVisitMedication has no message status, so the status labels are hidden. The
                // field is kept, but PopulateControl loads nothing for it.
                labelMsgStatusResult.Visible = false;
                labelMsgStatus.Visible = false;
                this.relVisitMedication = message as RelVisitMedication;
            }
            PopulateControl();
        }

        /// <summary>
        /// No attribute can be overridden in this view.
        /// </summary>
        public override string GetOverrides()
        {
            return "";
        }

        /// <summary>
        /// Content is loaded by Init, so these display hooks are no-ops.
        /// </summary>
        public override void ShowDisplay()
        {
        }

        public override void RefreshDisplay(string highlight, string updateAttributes)
        {
        }

        public override void DisplayMessage(string msg, string highlight, string updateAttributes)
        {
        }

        #endregion
        /// <summary>
        /// No saving of the data from display. 
        /// </summary>
        protected override void PreSave()
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelePAStatus = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelePAStatusResult = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.webBrowser = new cyviRix.Prm.WebBrowser.PrmWebBrowser();
            this.radioShowResponse = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioShowRequest = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.labelMsgStatus = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelMsgStatusResult = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.SuspendLayout();
            // 
            // labelePAStatus
            // 
            this.labelePAStatus.AutoSize = true;
            this.labelePAStatus.Location = new System.Drawing.Point(11, 25);
            this.labelePAStatus.Name = "labelePAStatus";
            this.labelePAStatus.Size = new System.Drawing.Size(88, 13);
            this.labelePAStatus.TabIndex = 0;
            this.labelePAStatus.Text = "ePA Status Code";
            this.labelePAStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelePAStatusResult
            // 
            this.labelePAStatusResult.AutoSize = true;
            this.labelePAStatusResult.Location = new System.Drawing.Point(139, 25);
            this.labelePAStatusResult.Name = "labelePAStatusResult";
            this.labelePAStatusResult.Size = new System.Drawing.Size(31, 13);
            this.labelePAStatusResult.TabIndex = 5;
            this.labelePAStatusResult.Text = "none";
            this.labelePAStatusResult.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // webBrowser
            // 
            this.webBrowser.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.webBrowser.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.webBrowser.Location = new System.Drawing.Point(7, 83);
            this.webBrowser.Name = "webBrowser";
            this.webBrowser.Size = new System.Drawing.Size(770, 308);
            this.webBrowser.TabIndex = 3;
            // 
            // radioShowResponse
            // 
            this.radioShowResponse.Actions = null;
            this.radioShowResponse.AutoSize = true;
            this.radioShowResponse.AutoUseParentDataObject = false;
            this.radioShowResponse.Checked = true;
            this.radioShowResponse.Location = new System.Drawing.Point(10, 59);
            this.radioShowResponse.Name = "radioShowResponse";
            this.radioShowResponse.Size = new System.Drawing.Size(135, 18);
            this.radioShowResponse.TabIndex = 4;
            this.radioShowResponse.TabStop = true;
            this.radioShowResponse.Text = "Show Response Data";
            this.radioShowResponse.UseVisualStyleBackColor = true;
            // 
            // radioShowRequest
            // 
            this.radioShowRequest.Actions = null;
            this.radioShowRequest.AutoSize = true;
            this.radioShowRequest.AutoUseParentDataObject = false;
            this.radioShowRequest.Location = new System.Drawing.Point(187, 59);
            this.radioShowRequest.Name = "radioShowRequest";
            this.radioShowRequest.Size = new System.Drawing.Size(127, 18);
            this.radioShowRequest.TabIndex = 5;
            this.radioShowRequest.Text = "Show Request Data";
            this.radioShowRequest.UseVisualStyleBackColor = true;
            this.radioShowRequest.CheckedChanged += new System.EventHandler(this.radioShowRequest_CheckedChanged);
            // 
            // labelMsgStatus
            // 
            this.labelMsgStatus.AutoSize = true;
            this.labelMsgStatus.Location = new System.Drawing.Point(10, 5);
            this.labelMsgStatus.Name = "labelMsgStatus";
            this.labelMsgStatus.Size = new System.Drawing.Size(37, 13);
            this.labelMsgStatus.TabIndex = 6;
            this.labelMsgStatus.Text = "Status";
            this.labelMsgStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelMsgStatusResult
            // 
            this.labelMsgStatusResult.AutoSize = true;
            this.labelMsgStatusResult.Location = new System.Drawing.Point(139, 5);
            this.labelMsgStatusResult.Name = "labelMsgStatusResult";
            this.labelMsgStatusResult.Size = new System.Drawing.Size(31, 13);
            this.labelMsgStatusResult.TabIndex = 7;
            this.labelMsgStatusResult.Text = "none";
            this.labelMsgStatusResult.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlePADisplay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.labelMsgStatusResult);
            this.Controls.Add(this.labelePAStatusResult);
            this.Controls.Add(this.labelePAStatus);
            this.Controls.Add(this.radioShowRequest);
            this.Controls.Add(this.radioShowResponse);
            this.Controls.Add(this.webBrowser);
            this.Controls.Add(this.labelMsgStatus);
            this.Name = "ControlePADisplay";
            this.Size = new System.Drawing.Size(783, 398);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
