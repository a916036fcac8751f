/*
 * A WinForms user control that adds one procedure history entry for a patient. The user picks a
 * procedure term, then fills in perform and result time frames, a result status, a negation
 * reason, an order date and notes. LoadData must run before SaveData: it takes the patient from
 * the data object and builds the ProcedureHistoryUtility that SaveData uses. SaveData adds the
 * entry through that utility, applies each field to it and then runs the base save. Edits to
 * either time frame set Modified, and PatientProcedureHistoryUid exposes the UID of the added
 * entry.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Framework = global::Neo.Framework;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.BaseControls.TimeFrame;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.NonEntityObjects.PatientHistory;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
    /// <summary>
    /// Add Patient Procedure
    /// </summary>
    
    [System.ComponentModel.DesignTimeVisible(false)]

    public class ControlCreatePatientProcedure : PrmDOUserControl
    {
        /// <summary>
        /// Stays null until LoadData runs, so SaveData adds nothing before then.
        /// </summary>
        protected ProcedureHistoryUtility phu;
        /// <summary>
        /// Holds the entry returned by the most recent SaveData that added one;
        /// PatientProcedureHistoryUid reads its UID and row state.
        /// </summary>
        protected PatientProcedureHistory patientProcedureHistory;
        protected Patient patient;

        private System.ComponentModel.IContainer components;
        private PrmLabel labelPatientName;
        private PrmLabel labelPerformed;
        private PrmGroupBox groupBox;
        private ControlTimeFrame timeFramePerformed;
        private ControlTimeFrame timeFrameResult;
        private PrmLabel labelResult;
        private FindTextControl findProcedureTerm;
        private FindTextControl findNegation;
        private FindTextControl findResult;
        private PrmLabel labelOrder;
        private FindDateBox findOrderDate;
        private PrmSpellCheckNote noteMessage;

        protected DateTime eventDate = DateTime.Now;

        /// <summary>
        /// Only builds the child controls; patient data arrives later through LoadData.
        /// </summary>
        public ControlCreatePatientProcedure()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Changing either time frame's properties or value marks the control modified.
        /// </summary>
        private void timeFramePerformed_PropertiesChanged(object sender, EventArgs e)
        {
            Modified = true;
        }

        private void timeFramePerformed_ValueChanged(object sender, EventArgs e)
        {
            Modified = true;
        }

        private void timeFrameResult_PropertiesChanged(object sender, EventArgs e)
        {
            Modified = true;
        }

        private void timeFrameResult_ValueChanged(object sender, EventArgs e)
        {
            Modified = true;
        }

        /// <summary>
        /// Sets up the data for the control.
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();

            // LoadData expects DataObject.EO to be a Patient; the as-cast gives null for anything
            // else.
            patient = DataObject.EO as Patient;
            // The utility is bound to this patient's PersonUid and the data object's context, so
            // entries added through it save with the base save below.
            phu = new ProcedureHistoryUtility(patient.PersonUid, Guid.Empty, (global::Neo.Core.NeoDate)DateTime.Now, DataObject.Context, null, Guid.Empty);
        }

        /// <summary>
        /// bBypassRequiredCheck goes only to the base save; this method does no required-field
        /// check of its own before adding the entry.
        /// </summary>
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            bool result = true;
            // A disabled control adds nothing, skips the base save and reports success.
            if (Enabled)
            {

                // Nothing is added unless LoadData has run and a procedure term is picked; the
                // base save still runs either way.
                if (phu != null && findProcedureTerm.SelectedGuid != Guid.Empty)
                {
                    // The factory shares the data object's context, so the term it finds belongs
                    // to the same context as the entry the utility adds.
                    ListProcedureHistoryTermFactory factory = new ListProcedureHistoryTermFactory(DataObject.Context);
                    // The term row supplies both the ProcedureHistoryTermUid and the
                    // HistoryGroupUid that AddPatientProcedureTerm needs; the picker supplies only
                    // the selected GUID.
                    ListProcedureHistoryTerm pht = factory.FindObject(findProcedureTerm.SelectedGuid);
                    // The entry must exist before the updates below, since each one acts on the
                    // returned history.
                    patientProcedureHistory = phu.AddPatientProcedureTerm(pht.ProcedureHistoryTermUid, pht.HistoryGroupUid);
                    // A null Properties means no time frame was entered, so that time frame is
                    // left unset.
                    TimespanControlProperties performFrameProperties = timeFramePerformed.Properties;
                    if (performFrameProperties != null)
                    {
                        phu.UpdatePerformTimeFrame(patientProcedureHistory, performFrameProperties);
                    }
                    TimespanControlProperties resultFrameProperties = timeFrameResult.Properties;
                    if (resultFrameProperties != null)
                    {
                        phu.UpdateResultTimeFrame(patientProcedureHistory, resultFrameProperties);
                    }
                    // The status and negation pickers pass their selected GUIDs unchecked, so
                    // Guid.Empty is passed on when nothing is picked.
                    phu.UpdateProcedureHistoryStatus(patientProcedureHistory, findResult.SelectedGuid);
                    phu.UpdateNegationReason(patientProcedureHistory, findNegation.SelectedGuid);
                    phu.UpdateOrderDate(patientProcedureHistory, (DateTime)findOrderDate.Date);
                    // The notes are saved from the plain Text of the note control, not from its
                    // Rtf.
                    phu.UpdateNotes(patientProcedureHistory, noteMessage.Text);
                }
                // The result comes from the base save alone.
                result = base.SaveData(bBypassRequiredCheck);
            }

            return result;
        }

        /// <summary>
        /// Gets Patient Procedure History UID.
        /// </summary>
        public Guid PatientProcedureHistoryUid
        {
            get
            {
                // Gives the new entry's UID only while its row state is Added; in every other case
                // it gives Guid.Empty.
                if ((patientProcedureHistory != null) && (patientProcedureHistory.RowState == DataRowState.Added))
                {
                    return patientProcedureHistory.PatientProcedureHistoryUid;
                }

                return Guid.Empty;
            }
        }

        /// <summary>
        /// components holds designer-created parts such as groupBox, which was built with this
        /// container, so they are disposed here along with the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated layout code. Layout is suspended and the ISupportInitialize pickers
        /// are held in BeginInit until every property is set. findProcedureTerm is the only
        /// required input and the only picker placed outside the group box. Both time frames start
        /// with null Properties, which SaveData reads as "not entered", and their PropertiesChanged
        /// and ValueChanged events are wired to the handlers that set Modified.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelPatientName = new PrmLabel();
            this.labelPerformed = new PrmLabel();
            this.groupBox = new PrmGroupBox(this.components);
            this.noteMessage = new PrmSpellCheckNote();
            this.findOrderDate = new FindDateBox();
            this.labelOrder = new PrmLabel();
            this.findResult = new FindTextControl();
            this.findNegation = new FindTextControl();
            this.labelResult = new PrmLabel();
            this.timeFramePerformed = new ControlTimeFrame();
            this.timeFrameResult = new ControlTimeFrame();
            this.findProcedureTerm = new FindTextControl();
            this.groupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.noteMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findNegation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findProcedureTerm)).BeginInit();
            this.SuspendLayout();
            // 
            // labelPatientName
            // 
            this.labelPatientName.AutoSize = true;
            this.labelPatientName.Location = new System.Drawing.Point(28, 9);
            this.labelPatientName.Name = "labelPatientName";
            this.labelPatientName.Size = new System.Drawing.Size(52, 17);
            this.labelPatientName.TabIndex = 0;
            this.labelPatientName.Text = "Patient";
            this.labelPatientName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelPerformed
            // 
            this.labelPerformed.AutoSize = true;
            this.labelPerformed.Location = new System.Drawing.Point(17, 25);
            this.labelPerformed.Name = "labelPerformed";
            this.labelPerformed.Size = new System.Drawing.Size(92, 17);
            this.labelPerformed.TabIndex = 1;
            this.labelPerformed.Text = "Perform Date";
            this.labelPerformed.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox
            // 
            this.groupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox.Controls.Add(this.noteMessage);
            this.groupBox.Controls.Add(this.findOrderDate);
            this.groupBox.Controls.Add(this.labelOrder);
            this.groupBox.Controls.Add(this.findResult);
            this.groupBox.Controls.Add(this.findNegation);
            this.groupBox.Controls.Add(this.labelResult);
            this.groupBox.Controls.Add(this.labelPerformed);
            this.groupBox.Controls.Add(this.timeFramePerformed);
            this.groupBox.Controls.Add(this.timeFrameResult);
            this.groupBox.Location = new System.Drawing.Point(17, 83);
            this.groupBox.Name = "groupBox";
            this.groupBox.Size = new System.Drawing.Size(592, 258);
            this.groupBox.TabIndex = 2;
            this.groupBox.TabStop = false;
            this.groupBox.Text = " Patient Procedure ";
            // 
            // noteMessage
            // 
            this.noteMessage.AcceptsReturn = true;
            this.noteMessage.AllowHorizontalScroll = false;
            this.noteMessage.AllowModifiedEvent = true;
            this.noteMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.noteMessage.ControlContextKey = null;
            this.noteMessage.FindTableName = "ListGeneralNote";
            this.noteMessage.Label = "Notes";
            this.noteMessage.Location = new System.Drawing.Point(16, 190);
            this.noteMessage.LoginName = null;
            this.noteMessage.Modified = false;
            this.noteMessage.Name = "noteMessage";
            this.noteMessage.NoteMaxLength = 32767;
            this.noteMessage.NoteType = "PatientProcedure_Notes";
            this.noteMessage.Rtf = "";
            this.noteMessage.Size = new System.Drawing.Size(564, 59);
            this.noteMessage.TabIndex = 20;
            this.noteMessage.UseExpandButton = false;
            // 
            // findOrderDate
            // 
            this.findOrderDate.ControlContextKey = "OrderDate";
            this.findOrderDate.Location = new System.Drawing.Point(147, 85);
            this.findOrderDate.Name = "findOrderDate";
            this.findOrderDate.Size = new System.Drawing.Size(244, 20);
            this.findOrderDate.TabIndex = 14;
            // 
            // labelOrder
            // 
            this.labelOrder.AutoSize = true;
            this.labelOrder.Location = new System.Drawing.Point(17, 88);
            this.labelOrder.Name = "labelOrder";
            this.labelOrder.Size = new System.Drawing.Size(79, 17);
            this.labelOrder.TabIndex = 13;
            this.labelOrder.Text = "Order Date";
            this.labelOrder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findResult
            // 
            this.findResult.BackColor = System.Drawing.SystemColors.Control;
            this.findResult.FindTableName = "ProcedureHistoryStatus";
            this.findResult.LabelPosition = FindControlLabelPosition.LabelLeft;
            this.findResult.LabelText = "Result";
            this.findResult.LeftSideOffset = 126;
            this.findResult.Location = new System.Drawing.Point(20, 115);
            this.findResult.Name = "findResult";
            this.findResult.Size = new System.Drawing.Size(371, 23);
            this.findResult.TabIndex = 12;
            this.findResult.ToolTipText = "";
            // 
            // findNegation
            // 
            this.findNegation.BackColor = System.Drawing.SystemColors.Control;
            this.findNegation.FindTableName = "NegationReason";
            this.findNegation.LabelPosition = FindControlLabelPosition.LabelLeft;
            this.findNegation.LabelText = "Negation Reason";
            this.findNegation.LeftSideOffset = 126;
            this.findNegation.Location = new System.Drawing.Point(20, 144);
            this.findNegation.Name = "findNegation";
            this.findNegation.Size = new System.Drawing.Size(371, 23);
            this.findNegation.TabIndex = 11;
            this.findNegation.ToolTipText = "";
            // 
            // labelResult
            // 
            this.labelResult.AutoSize = true;
            this.labelResult.Location = new System.Drawing.Point(17, 57);
            this.labelResult.Name = "labelResult";
            this.labelResult.Size = new System.Drawing.Size(82, 17);
            this.labelResult.TabIndex = 10;
            this.labelResult.Text = "Result Date";
            this.labelResult.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // timeFramePerformed
            // 
            this.timeFramePerformed.LimitedTextBoxValue = null;
            this.timeFramePerformed.Location = new System.Drawing.Point(147, 25);
            this.timeFramePerformed.Name = "timeFramePerformed";
            this.timeFramePerformed.Properties = null;
            this.timeFramePerformed.Size = new System.Drawing.Size(245, 21);
            this.timeFramePerformed.TabIndex = 8;
            this.timeFramePerformed.PropertiesChanged += new System.EventHandler(this.timeFramePerformed_PropertiesChanged);
            this.timeFramePerformed.ValueChanged += new System.EventHandler(this.timeFramePerformed_ValueChanged);
            // 
            // timeFrameResult
            // 
            this.timeFrameResult.LimitedTextBoxValue = null;
            this.timeFrameResult.Location = new System.Drawing.Point(147, 55);
            this.timeFrameResult.Name = "timeFrameResult";
            this.timeFrameResult.Properties = null;
            this.timeFrameResult.Size = new System.Drawing.Size(245, 21);
            this.timeFrameResult.TabIndex = 9;
            this.timeFrameResult.PropertiesChanged += new System.EventHandler(this.timeFrameResult_PropertiesChanged);
            this.timeFrameResult.ValueChanged += new System.EventHandler(this.timeFrameResult_ValueChanged);
            // 
            // findProcedureTerm
            // 
            this.findProcedureTerm.BackColor = System.Drawing.SystemColors.Control;
            this.findProcedureTerm.FindTableName = "ProcedureHistoryTerm";
            this.findProcedureTerm.LabelPosition = FindControlLabelPosition.LabelLeft;
            this.findProcedureTerm.LabelText = "Find History Procedure Term";
            this.findProcedureTerm.LeftSideOffset = 198;
            this.findProcedureTerm.Location = new System.Drawing.Point(30, 35);
            this.findProcedureTerm.Name = "findProcedureTerm";
            this.findProcedureTerm.Required = true;
            this.findProcedureTerm.Size = new System.Drawing.Size(519, 23);
            this.findProcedureTerm.TabIndex = 3;
            this.findProcedureTerm.ToolTipText = "";
            // 
            // ControlCreatePatientProcedure
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.findProcedureTerm);
            this.Controls.Add(this.groupBox);
            this.Controls.Add(this.labelPatientName);
            this.Name = "ControlCreatePatientProcedure";
            this.Size = new System.Drawing.Size(627, 355);
            this.groupBox.ResumeLayout(false);
            this.groupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.noteMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findNegation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findProcedureTerm)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
