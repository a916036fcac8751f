/*
 * Edits a lab order request message and ties its visit lookup to the chosen patient. InitDOControl
 * caches the message and its lab order part, and LoadData, which reads both, must run after it or
 * it meets null fields. LoadData defaults the visit, runs the patient handler once, and shows the
 * visit as a date. Later patient changes refilter the visit lookup, and a visit pick is checked
 * for orders and cleared when it has none.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using Message = cyviRix.Prm.BusinessObject.Message;

namespace cyviRix.Prm.Client.UI.Messaging.MessageLabOrders
{
    /// <summary>
    /// Lab order request editor. The visit field stays disabled until a patient is chosen, and its
    /// lookup is limited to that patient's visits.
    /// </summary>
    public class ControlMessageLabOrderReq : ControlMessage
    {
        /// <summary>
        /// Both are set only in InitDOControl; msgLabOrder is the same object as
        /// msg.MessagePatientLabOrderMessage.
        /// </summary>
        private Message msg;
        private MessagePatientLabOrder msgLabOrder;

        #region " Windows Form Designer generated code "

        private System.ComponentModel.IContainer components;
        private BaseControls.PrmGroupBox prmGroupBox1;
        public BaseControls.FindTextControl _findVisit;
        protected BaseControls.PrmLabel _labelVisit;

        public ControlMessageLabOrderReq()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs base initialisation first, then casts the data object's GO to Message, so GO must
        /// hold a Message or the cast throws.
        /// </summary>
        public override void InitDOControl(PrmDataObject dataObject)
        {
            base.InitDOControl(dataObject);
            msg = (Message)dataObject.GO;
            msgLabOrder = msg.MessagePatientLabOrderMessage;
            msg.MessagePatientLabOrderMessage.SetProviderNamePlusNotes(msg.Visit);
        }

        public override void LoadData()
        {
            base.LoadData();

            // Defaults to the message's own visit only when the lab order has none yet, so a visit
            // already chosen is kept.
            if (msgLabOrder.VisitUid == Guid.Empty && msg.VisitUid != Guid.Empty)
            {
                // The uid goes both on the business object and into the find control, then the
                // control text is replaced by the short date of the message's visit.
                msgLabOrder.VisitUid = msg.VisitUid;
                this._findVisit.LoadData(msg.VisitUid);
                this._findVisit.Text = msg.Visit.VisitDate.ToShortDateString();
            }

             // The handler is called directly because the patient may already be set on load; this
             // also scopes the visit lookup to that patient.
             _findTextPatient_SelectionChanged(this, EventArgs.Empty); // To enable visit when data is present


            // Shows the visit as a date only, matching what a picked visit shows.
            if ((_findVisit.SelectedGuid != Guid.Empty) && ((_findVisit.Text.Length) > 0))
            {
                // Expects the control text to be a date the current culture can parse, since
                // DateTime.Parse throws FormatException otherwise.
                DateTime time = DateTime.Parse(_findVisit.Text);
                _findVisit.Text = time.ToShortDateString();

            }
        }

        private void _findTextPatient_SelectionChanged(object sender, EventArgs e)
        {
            // Once enabled, the visit field is never disabled again here, even if the patient is
            // cleared.
            if (this._findTextPatient.SelectedGuid != Guid.Empty && this._findVisit.Enabled != true)
            {
                this._findVisit.Enabled = true;
            }

            if (this._findVisit.Enabled && this._findTextPatient.SelectedGuid != Guid.Empty)
            {
                // Cleared first so that only the current patient's uid filters the visit lookup.
                this._findVisit.ControlContext.Clear();
                this._findVisit.ControlContext.Add("PatientUid", this._findTextPatient.SelectedGuid);
            }
        }

        private void _findVisit_SelectionChanged(object sender, EventArgs e)
        {
            if (this._findVisit.SelectedGuid != Guid.Empty)
            {
                VisitFactory visitFactory = new VisitFactory(DataObject.Context);
                Visit visit = null;

                // The selected uid is passed as the {0} argument, and only the first visit
                // returned is examined.
                var visits = visitFactory.Find("VisitUid={0}", (object)this._findVisit.SelectedGuid);
                if (visits != null)
                {
                    visit = visits[0];
                    // The warning needs both checks to find nothing: no procedure with unsent
                    // orders and no qualifying observation order. The selection is then cleared.
                    var visitProcedures = visit.VisitProcedureVisit.Find("BusinessObject.OrderInfo_HasUnsentOrders = true");
                    if (visitProcedures.Count == 0)
                    {
                        // Placeholder {1} takes the second argument, (short)1, so this keeps
                        // orders with ResultStatusID of at least 1; for example, one order with
                        // status 1 and GenerateLabOrder null counts, and no warning is shown.
                        var ObservationOrders = visit.ObservationOrderVisit.Find("ResultStatusID >= {1} AND (GenerateLabOrder = Null OR GenerateLabOrder = 1)", null, (short)1);
                        if (ObservationOrders.Count == 0)
                        {
                            System.Windows.Forms.MessageBox.Show("No lab order(s) were created for the specified visit!", "Lab Order", MessageBoxButtons.OK);
                            this._findVisit.Clear();
                        }
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The visit field starts disabled and bound to the lab order's VisitUid, searching
        /// ViewFindVisit; the patient is marked required and both selection handlers are attached
        /// here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.prmGroupBox1 = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this._findVisit = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._labelVisit = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this._findViewUserPrmUserGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxReason)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findMessageSubType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findUrgency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextPatient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textPracticeProvider)).BeginInit();
            this.prmGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._findVisit)).BeginInit();
            this.SuspendLayout();
            // 
            // _findViewUserPrmUserGroup
            // 
            this._findViewUserPrmUserGroup.Size = new System.Drawing.Size(620, 24);
            // 
            // _textBoxReason
            // 
            this._textBoxReason.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._textBoxReason.ColumnName = "MessagePatientLabOrderMessage.Note";
            this._textBoxReason.ControlContextKey = "MessagePatientLabOrderMessage.Note";
            this._textBoxReason.Location = new System.Drawing.Point(3, 87);
            this._textBoxReason.Size = new System.Drawing.Size(618, 37);
            // 
            // _findMessageSubType
            // 
            this._findMessageSubType.Enabled = false;
            this._findMessageSubType.Size = new System.Drawing.Size(176, 23);
            // 
            // _findUrgency
            // 
            this._findUrgency.Size = new System.Drawing.Size(182, 22);
            // 
            // _findTextPatient
            // 
            this._findTextPatient.Required = true;
            this._findTextPatient.Size = new System.Drawing.Size(182, 22);
            this._findTextPatient.SelectionChanged += new System.EventHandler(this._findTextPatient_SelectionChanged);
            // 
            // _labelDueDate
            // 
            this._labelDueDate.Location = new System.Drawing.Point(389, 36);
            // 
            // _findDueDate
            // 
            this._findDueDate.Location = new System.Drawing.Point(456, 31);
            this._findDueDate.Margin = new System.Windows.Forms.Padding(5);
            this._findDueDate.Size = new System.Drawing.Size(164, 23);
            // 
            // _textPracticeProvider
            // 
            this._textPracticeProvider.BackColor = System.Drawing.Color.White;
            this._textPracticeProvider.Padding = new System.Windows.Forms.Padding(2);
            this._textPracticeProvider.Size = new System.Drawing.Size(99, 22);
            // 
            // prmGroupBox1
            // 
            this.prmGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.prmGroupBox1.Controls.Add(this._findVisit);
            this.prmGroupBox1.Controls.Add(this._labelVisit);
            this.prmGroupBox1.Location = new System.Drawing.Point(6, 130);
            this.prmGroupBox1.Margin = new System.Windows.Forms.Padding(2);
            this.prmGroupBox1.Name = "prmGroupBox1";
            this.prmGroupBox1.Padding = new System.Windows.Forms.Padding(2);
            this.prmGroupBox1.Size = new System.Drawing.Size(615, 46);
            this.prmGroupBox1.TabIndex = 80;
            this.prmGroupBox1.TabStop = false;
            this.prmGroupBox1.Text = "Lab Order Information";
            // 
            // _findVisit
            // 
            this._findVisit.BackColor = System.Drawing.Color.White;
            this._findVisit.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._findVisit.ColumnName = "MessagePatientLabOrderMessage.VisitUid";
            this._findVisit.ControlContextKey = "MessagePatientLabOrderMessage.VisitUid";
            this._findVisit.DisplayOrderColumn = null;
            
            this._findVisit.Enabled = false;
            this._findVisit.FindTableName = "ViewFindVisit";
            this._findVisit.Label = this._labelVisit;
            this._findVisit.Location = new System.Drawing.Point(331, 18);
            this._findVisit.Margin = new System.Windows.Forms.Padding(16);
            this._findVisit.Name = "_findVisit";
            this._findVisit.NameColumnName = "MessagePatientLabOrderMessage.Visit.VisitDate";
            this._findVisit.Required = true;
            this._findVisit.Size = new System.Drawing.Size(123, 24);
            this._findVisit.TabIndex = 78;
            this._findVisit.ToolTipText = "";
            this._findVisit.SelectionChanged += new System.EventHandler(this._findVisit_SelectionChanged);
            // 
            // _labelVisit
            // 
            this._labelVisit.AutoSize = true;
            this._labelVisit.Location = new System.Drawing.Point(14, 22);
            this._labelVisit.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this._labelVisit.Name = "_labelVisit";
            this._labelVisit.Size = new System.Drawing.Size(282, 13);
            this._labelVisit.TabIndex = 77;
            this._labelVisit.Text = "Specify the patient\'s visit date when the order was created";
            this._labelVisit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlMessageLabOrderReq
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.Controls.Add(this.prmGroupBox1);
            this.Name = "ControlMessageLabOrderReq";
            this.PatientRequired = true;
            this.Size = new System.Drawing.Size(625, 182);
            this.Controls.SetChildIndex(this._textBoxReason, 0);
            this.Controls.SetChildIndex(this._findMessageSubType, 0);
            this.Controls.SetChildIndex(this._findViewUserPrmUserGroup, 0);
            this.Controls.SetChildIndex(this._findUrgency, 0);
            this.Controls.SetChildIndex(this._findTextPatient, 0);
            this.Controls.SetChildIndex(this._labelDueDate, 0);
            this.Controls.SetChildIndex(this._findDueDate, 0);
            this.Controls.SetChildIndex(this._labelPracticeProvider, 0);
            this.Controls.SetChildIndex(this._textPracticeProvider, 0);
            this.Controls.SetChildIndex(this.prmGroupBox1, 0);
            ((System.ComponentModel.ISupportInitialize)(this._findViewUserPrmUserGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxReason)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findMessageSubType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findUrgency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextPatient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textPracticeProvider)).EndInit();
            this.prmGroupBox1.ResumeLayout(false);
            this.prmGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._findVisit)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
