/*
 * Drives the checkout screen of a visit note. InitDOControl takes the Visit from the data object,
 * and LoadData copies its state into the controls, enabling options only where they apply.
 * SaveData checks the cosign choice, writes the choices onto the Visit, its appointment and case,
 * and creates cosign and task records. It then leaves the follow-up choices in
 * MarkLabsReadyToSend, AppointmentStatusUpdated, SelectedLetterModels and SelectedTemplates for
 * the caller, who also calls PrintRequisition and PrintABNForQuestIfNeeded. InitDOControl must run
 * before LoadData and SaveData.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using cyviRix.FrameworkBO.Services.NCPDP;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.FNC;
using FrameworkBO.FNC;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
    /// <summary>
    /// Checkout step of a visit note: completes or leaves the note incomplete and collects what
    /// is done after the note is saved (orders, letters, templates, requisition, ABN).
    /// </summary>
    public class ControlVisitCheckout : PrmDOUserControl
    {
        protected PrmControlWarning _controlWarning;
        protected PrmPanel pnlMain;
        protected PrmPanel panelSuperbill;
        protected PrmPanel panelNoSuperbill;
        protected PrmPanel panelSuperbillSettings;
        protected PrmPanel panelMisc;
        protected PrmNote controlVisitNote;
        protected PrmButton buttonEM;
        protected PrmButton buttonDischarge;
        protected PrmGroupBox prmGroupBox1;
        protected PrmGroupBox prmGroupBox2;
        protected PrmRadioButton _radiobuttonCompleteNote;
        protected PrmRadioButton _radiobuttonIncompleteNote;
        protected PrmRadioButton genTemplateRadioButton;
        protected PrmRadioButton genWordRadioButton;
        protected PrmCheckBox _checkBoxDictationReady;
        protected PrmCheckBox _checkboxABN;
        protected PrmCheckBox _checkboxReadyToPrescribe;
        protected PrmCheckBox _checkboxCloseCase;
        protected PrmCheckBox _checkboxPrintRequisition;
        protected PrmCheckBox _checkBoxPatientDeclinedClinicalSummary;
        protected PrmCheckBox PrmCheckBoxMessage;
        protected PrmCheckBox prmCheckBoxCosign;
        protected PrmCheckBox prmCheckBoxLabOrderTaskMsg;
        protected PrmCheckBox prmCheckBoxMarkLabOrdersReadyToSend;
        protected PrmLabel aBNCompleteLabel;
        protected FindTextControl findLetterModel;
        protected FindTextControl findTextControlCosinger;
        protected FindTextControl findTextControlLabOrderTaskMsgRecvr;
        protected FindTextControl findApptStatus;
        protected FindTextControl templateFindControl;

        /// <summary>
        /// Set only by InitDOControl; while null, LoadData fills nothing and SaveData returns true
        /// without writing.
        /// </summary>
        private Visit _checkoutVisit;
        /// <summary>
        /// Appointment status seen at load, kept so SaveData writes a status only when the user
        /// picked a different one.
        /// </summary>
        private Guid _loadedApptStatusUid;

        public ControlVisitCheckout()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Optional for loading and saving, but the print methods dereference it and need it set.
        /// </summary>
        public VisitNote VisitNote { get; set; }
        public IFNCParent FNCParent { get; set; }
        public bool HasServicePerformedTab { get; set; }
        public bool IsNoteApproval { get; protected set; }

        /// <summary>
        /// The note tab to return to when the checkout is cancelled from one of its buttons.
        /// </summary>
        public VisitNote.FNCTabs FNCTab { get; private set; } = VisitNote.FNCTabs.none;

        public bool MarkLabsReadyToSend { get; private set; }
        /// <summary>
        /// Only ever set to true, and only by SaveData, so once set it stays true for the life of
        /// the control.
        /// </summary>
        public bool AppointmentStatusUpdated { get; private set; }
        /// <summary>
        /// Replaced on every LoadData with the prescribe service's list, or an empty list when the
        /// service returns null.
        /// </summary>
        public List<Guid> alPrintMedications { get; private set; } = new List<Guid>();
        public List<SummaryRecipientProvider> SummaryRecipientProviderList { get; set; }
        public Guid[] SelectedLetterModels { get; private set; } = new Guid[0];
        public ArrayList SelectedTemplates { get; private set; } = new ArrayList();

        /// <summary>
        /// Letter models proposed by the reimbursement rules start selected.
        /// </summary>
        public void SetSelectedLetterModels(List<ListLetterModel> letterModels)
        {
            // With a null list the selection becomes empty. SaveData later replaces this array
            // with whatever the find control holds, so proposed models survive only if they are
            // still selected there.
            SelectedLetterModels = letterModels == null ? new Guid[0] : letterModels.Select(m => m.LetterModelUid).ToArray();
            // Only the first proposed model goes into the find control. For example, models A and
            // B give SelectedLetterModels [A, B] while the control shows only A.
            if (SelectedLetterModels.Length > 0) findLetterModel.SelectedGuid = SelectedLetterModels[0];
        }

        public override void InitDOControl(PrmDataObject dataObject)
        {
            base.InitDOControl(dataObject);
            // Throws InvalidCastException if the data object does not wrap a Visit.
            _checkoutVisit = (Visit)dataObject.GO;
        }

        public override void LoadData()
        {
            base.LoadData();
            Visit visit = _checkoutVisit;
            if (visit == null) return;

            _radiobuttonCompleteNote.Checked = visit.IsCompleted;
            _radiobuttonIncompleteNote.Checked = !visit.IsCompleted;
            _checkboxABN.Checked = visit.ABN;
            _checkBoxPatientDeclinedClinicalSummary.Checked = visit.PatientDeclinedClinicalSummary;
            controlVisitNote.Text = visit.VisitActionItem;

            panelSuperbill.Visible = visit.SuperbillRequired;
            panelNoSuperbill.Visible = !visit.SuperbillRequired;
            buttonEM.Enabled = HasServicePerformedTab;

            // Unsent orders on any procedure enable and pre-check the mark-ready box and enable
            // the requisition and task-message boxes. With none, all three stay disabled.
            bool hasUnsentOrders = visit.VisitProcedureVisit.Cast<VisitProcedure>().Any(vp => vp.OrderInfo_HasUnsentOrders == true);
            prmCheckBoxMarkLabOrdersReadyToSend.Enabled = hasUnsentOrders;
            prmCheckBoxMarkLabOrdersReadyToSend.Checked = hasUnsentOrders;
            _checkboxPrintRequisition.Enabled = hasUnsentOrders;

            _checkboxCloseCase.Visible = visit.PatientCaseUid != Guid.Empty;
            // The box reflects whether the linked case is already inactive; it stays hidden when
            // the visit has no case.
            _checkboxCloseCase.Checked = visit.PatientCaseUid != Guid.Empty && visit.PatientCase.Inactive;

            IPrescribeService prescribeService = PrmApplication.ApplicationContext.DependencyService.GetInstance<IPrescribeService>();
            // Enabled only when the service reports items not yet ready. It always starts
            // unchecked, so nothing is marked unless the user opts in.
            _checkboxReadyToPrescribe.Enabled = prescribeService.HasNotReadyToPrescribeItems(visit);
            _checkboxReadyToPrescribe.Checked = false;

            if (visit.Provider != null && visit.Provider.DefaultLabOrderTaskMsgRecvrUid != Guid.Empty)
                findTextControlLabOrderTaskMsgRecvr.LoadData(visit.Provider.DefaultLabOrderTaskMsgRecvrUid);
            prmCheckBoxLabOrderTaskMsg.Enabled = hasUnsentOrders;

            findApptStatus.Enabled = visit.AppointmentUid != Guid.Empty;
            if (visit.AppointmentUid != Guid.Empty)
            {
                // The status picker is enabled only for a visit with an appointment.
                _loadedApptStatusUid = visit.Appointment.AppointmentStatusUid;
                findApptStatus.SelectedGuid = _loadedApptStatusUid;
            }

            alPrintMedications = prescribeService.PrintRelVisitMedication(visit) ?? new List<Guid>();
            // A list assigned before loading is kept; the note's list is used only when none was
            // given.
            if (VisitNote != null && SummaryRecipientProviderList == null)
                SummaryRecipientProviderList = VisitNote.SummaryRecipientProviderList;
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            // The base save runs first; if it fails, nothing below touches the visit.
            if (!base.SaveData(bBypassRequiredCheck)) return false;
            Visit visit = _checkoutVisit;
            if (visit == null) return true;

            // This check comes before any visit field is written here, so a refused save leaves
            // the visit's checkout values as they were.
            if (prmCheckBoxCosign.Checked && findTextControlCosinger.SelectedGuid == Guid.Empty)
            {
                MessageBox.Show(this, "Select the provider to cosign the note.", "Visit Checkout", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            visit.IsCompleted = _radiobuttonCompleteNote.Checked;
            visit.ABN = _checkboxABN.Checked;
            visit.PatientDeclinedClinicalSummary = _checkBoxPatientDeclinedClinicalSummary.Checked;
            // Assigned only when the text differs, so an unchanged note causes no write to the
            // property.
            if (visit.VisitActionItem != controlVisitNote.Text) visit.VisitActionItem = controlVisitNote.Text;
            // Mirrors completion onto the note's own Visit reference, which need not be the object
            // edited here.
            if (VisitNote != null && VisitNote.Visit != null) VisitNote.Visit.IsCompleted = visit.IsCompleted;

            // The case is written only when the box state differs from its current Inactive value.
            if (_checkboxCloseCase.Visible && visit.PatientCaseUid != Guid.Empty && visit.PatientCase.Inactive != _checkboxCloseCase.Checked)
                visit.PatientCase.Inactive = _checkboxCloseCase.Checked;

            if (prmCheckBoxCosign.Checked)
            {
                // One new record per call with the box checked, created in the visit's object
                // context and not saved here.
                VisitCoSign coSign = new VisitCoSignFactory(visit.Context).CreateObject(Guid.NewGuid());
                coSign.VisitUid = visit.VisitUid;
                coSign.CosignUid = findTextControlCosinger.SelectedGuid;
                coSign.ForwardDate = DateTime.Now;
            }

            // An empty selection never clears the status. For example, loaded status A and
            // selection A writes nothing; selection B writes B and sets AppointmentStatusUpdated.
            if (visit.AppointmentUid != Guid.Empty && findApptStatus.SelectedGuid != Guid.Empty
                && findApptStatus.SelectedGuid != _loadedApptStatusUid)
            {
                visit.Appointment.AppointmentStatusUid = findApptStatus.SelectedGuid;
                AppointmentStatusUpdated = true;
            }

            // Requiring Enabled keeps a checked box from marking anything when the service
            // reported no pending items.
            if (_checkboxReadyToPrescribe.Enabled && _checkboxReadyToPrescribe.Checked)
                PrmApplication.ApplicationContext.DependencyService.GetInstance<IPrescribeService>().MarkReadyToPrescribe(visit);

            // Without a chosen receiver the task is skipped silently, even with the box checked.
            if (prmCheckBoxLabOrderTaskMsg.Checked && findTextControlLabOrderTaskMsgRecvr.SelectedGuid != Guid.Empty)
                CreateLabOrderTaskMessage(visit, findTextControlLabOrderTaskMsgRecvr.SelectedGuid);

            // A checked but disabled box, when there are no unsent orders, yields false.
            MarkLabsReadyToSend = prmCheckBoxMarkLabOrdersReadyToSend.Enabled && prmCheckBoxMarkLabOrdersReadyToSend.Checked;
            // Letter models are taken whichever of the Letter and Template buttons is selected;
            // templates are taken only with Template selected.
            SelectedLetterModels = findLetterModel.SelectedGuids ?? new Guid[0];
            SelectedTemplates = new ArrayList();
            if (genTemplateRadioButton.Checked && templateFindControl.SelectedGuids != null)
                SelectedTemplates.AddRange(templateFindControl.SelectedGuids);
            return true;
        }

        /// <summary>
        /// A task for the chosen user or group about the visit's lab orders.
        /// </summary>
        private void CreateLabOrderTaskMessage(Visit visit, Guid receiverUid)
        {
            // Both records are created in the visit's context and committed with it, not here.
            cyviRix.Prm.BusinessObject.Message message = new MessageFactory(visit.Context).CreateObject();
            message.MessageTypeUid = SystemGuid.TaskMessageType;
            message.CreatedByUid = PrmApplication.RuntimeContext.CurrentUserGuid;
            message.CreatedDate = DateTime.Today;
            message.CreatedDateTime = DateTime.Now;
            // Guid.Empty when the visit has no patient.
            message.PersonUid = visit.Patient != null ? visit.Patient.PersonUid : Guid.Empty;
            message.VisitUid = visit.VisitUid;
            message.Header = "Lab orders of the visit on " + visit.VisitDate.ToShortDateString();
            // The task is keyed by the message's own uid and carries the header as its note.
            new MessageTaskFactory(visit.Context).CreateObject(message.MessageUid).Note = message.Header;
            message.AddAssignedToUserOrGroup(receiverUid);
        }

        /// <summary>
        /// Prints the user's requisition template for the visit when the box is checked.
        /// </summary>
        public void PrintRequisition()
        {
            // Does nothing when the box is unchecked, including when LoadData disabled it for lack
            // of unsent orders.
            if (_checkboxPrintRequisition.Checked) PrintVisitTemplate("requisition");
        }

        /// <summary>
        /// Prints the user's ABN template for the visit when the ABN was marked complete.
        /// </summary>
        public void PrintABNForQuestIfNeeded(ObjectContext context)
        {
            // Rereads the visit in the given context, so printing needs both the stored ABN flag
            // and the checkbox.
            Visit visit = new VisitFactory(context).FindObject(VisitNote.VisitUid);
            if (visit != null && visit.ABN && _checkboxABN.Checked) PrintVisitTemplate("abn");
        }

        private void PrintVisitTemplate(string modelType)
        {
            // The template is chosen per user by the note's clinical note type and the model type;
            // with none configured nothing is printed.
            Guid templateUid = PrmApplication.ApplicationContext.CurrentUser.GetFormattingTemplate(VisitNote.Visit.ClinicalNoteTypeUid, modelType);
            if (templateUid == Guid.Empty) return;
            // A separate context is created for generation and disposed once it finishes.
            using (ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                var data = new GenerateFromTemplateAndSendDocuments.GenerateDocumentData
                {
                    SendDocumentOnOk = false,
                    VisitUid = VisitNote.VisitUid,
                    PatientUid = VisitNote.PatientUid,
                    Templates = ViewFindFormattingModelCDA.FormattingModelCDA.CreateFromFormattingTemplateUids(context, new[] { templateUid })
                };
                new GenerateFromTemplateAndSendDocuments(data).Generate(NeoDate.Null, NeoDate.Null);
            }
        }

        private void ReturnToTab(VisitNote.FNCTabs tab)
        {
            // Set before the click so whoever handles the cancel can read which tab to return to.
            FNCTab = tab;
            // With no parent form or no cancel button nothing is clicked, but FNCTab stays set.
            ParentForm?.CancelButton?.PerformClick();
        }

        private void buttonEM_Click(object sender, EventArgs e)
        {
            ReturnToTab(VisitNote.FNCTabs.sp);
        }

        private void buttonDischarge_Click(object sender, EventArgs e)
        {
            ReturnToTab(VisitNote.FNCTabs.pi);
        }

        private void prmCheckBoxCosign_CheckedChanged(object sender, EventArgs e)
        {
            // The cosigner search starts disabled and is usable only while Cosign is checked.
            findTextControlCosinger.Enabled = prmCheckBoxCosign.Checked;
        }

        private void prmCheckBoxLabOrderTaskMsg_CheckedChanged(object sender, EventArgs e)
        {
            // The receiver search starts hidden and shows only while the task-message box is
            // checked.
            findTextControlLabOrderTaskMsgRecvr.Visible = prmCheckBoxLabOrderTaskMsg.Checked;
        }

        private void genRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Both radio buttons share this handler. Letter starts checked, so at first only the
            // letter search is usable.
            templateFindControl.Enabled = genTemplateRadioButton.Checked;
            findLetterModel.Enabled = genWordRadioButton.Checked;
        }

        private void _checkboxABN_CheckedChanged(object sender, EventArgs e)
        {
            // The label also hides when the checkbox itself is hidden.
            aBNCompleteLabel.Visible = _checkboxABN.Visible && _checkboxABN.Checked;
        }

        /// <summary>
        /// Lays out the panels and wires the only event handlers. The starting states set here
        /// (cosigner disabled, receiver hidden, template search disabled, Letter checked) match
        /// what the CheckedChanged handlers would produce.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._controlWarning = new PrmControlWarning();
            this.pnlMain = new PrmPanel(this.components);
            this.panelSuperbill = new PrmPanel(this.components);
            this.panelNoSuperbill = new PrmPanel(this.components);
            this.panelSuperbillSettings = new PrmPanel(this.components);
            this.panelMisc = new PrmPanel(this.components);
            this.controlVisitNote = new PrmNote();
            this.buttonEM = new PrmButton(this.components);
            this.buttonDischarge = new PrmButton(this.components);
            this.prmGroupBox1 = new PrmGroupBox(this.components);
            this.prmGroupBox2 = new PrmGroupBox(this.components);
            this._radiobuttonCompleteNote = new PrmRadioButton();
            this._radiobuttonIncompleteNote = new PrmRadioButton();
            this.genTemplateRadioButton = new PrmRadioButton();
            this.genWordRadioButton = new PrmRadioButton();
            this._checkBoxDictationReady = new PrmCheckBox();
            this._checkboxABN = new PrmCheckBox();
            this._checkboxReadyToPrescribe = new PrmCheckBox();
            this._checkboxCloseCase = new PrmCheckBox();
            this._checkboxPrintRequisition = new PrmCheckBox();
            this._checkBoxPatientDeclinedClinicalSummary = new PrmCheckBox();
            this.PrmCheckBoxMessage = new PrmCheckBox();
            this.prmCheckBoxCosign = new PrmCheckBox();
            this.prmCheckBoxLabOrderTaskMsg = new PrmCheckBox();
            this.prmCheckBoxMarkLabOrdersReadyToSend = new PrmCheckBox();
            this.aBNCompleteLabel = new PrmLabel();
            this.findLetterModel = new FindTextControl();
            this.findTextControlCosinger = new FindTextControl();
            this.findTextControlLabOrderTaskMsgRecvr = new FindTextControl();
            this.findApptStatus = new FindTextControl();
            this.templateFindControl = new FindTextControl();
            this.pnlMain.SuspendLayout();
            this.panelMisc.SuspendLayout();
            this.SuspendLayout();
            // 
            // _controlWarning
            // 
            this._controlWarning.Dock = DockStyle.Top;
            this._controlWarning.Name = "_controlWarning";
            this._controlWarning.Size = new System.Drawing.Size(890, 49);
            this._controlWarning.Visible = false;
            // 
            // pnlMain
            // 
            this.pnlMain.Dock = DockStyle.Fill;
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Controls.Add(this.panelSuperbill);
            this.pnlMain.Controls.Add(this.panelNoSuperbill);
            this.pnlMain.Controls.Add(this.panelSuperbillSettings);
            this.pnlMain.Controls.Add(this.panelMisc);
            // 
            // panelSuperbill / panelNoSuperbill
            // 
            this.panelSuperbill.Name = "panelSuperbill";
            this.panelSuperbill.Location = new System.Drawing.Point(410, 2);
            this.panelSuperbill.Size = new System.Drawing.Size(477, 196);
            this.panelSuperbill.Controls.Add(this.buttonEM);
            this.panelSuperbill.Controls.Add(this.buttonDischarge);
            this.panelNoSuperbill.Name = "panelNoSuperbill";
            this.panelNoSuperbill.Location = new System.Drawing.Point(4, 80);
            this.panelNoSuperbill.Size = new System.Drawing.Size(401, 175);
            this.panelNoSuperbill.Controls.Add(this.prmGroupBox1);
            this.panelNoSuperbill.Controls.Add(this.prmGroupBox2);
            this.panelNoSuperbill.Controls.Add(this.controlVisitNote);
            // 
            // buttonEM / buttonDischarge
            // 
            this.buttonEM.Name = "buttonEM";
            this.buttonEM.Text = "E&&M";
            this.buttonEM.Location = new System.Drawing.Point(6, 6);
            this.buttonEM.Size = new System.Drawing.Size(114, 24);
            this.buttonEM.Click += new EventHandler(this.buttonEM_Click);
            this.buttonDischarge.Name = "buttonDischarge";
            this.buttonDischarge.Text = "Discharge";
            this.buttonDischarge.Location = new System.Drawing.Point(126, 6);
            this.buttonDischarge.Size = new System.Drawing.Size(114, 24);
            this.buttonDischarge.Click += new EventHandler(this.buttonDischarge_Click);
            // 
            // prmGroupBox1: note state
            // 
            this.prmGroupBox1.Name = "prmGroupBox1";
            this.prmGroupBox1.Text = "Note";
            this.prmGroupBox1.Location = new System.Drawing.Point(5, 0);
            this.prmGroupBox1.Size = new System.Drawing.Size(387, 39);
            this.prmGroupBox1.Controls.Add(this._radiobuttonIncompleteNote);
            this.prmGroupBox1.Controls.Add(this._radiobuttonCompleteNote);
            this._radiobuttonIncompleteNote.Name = "_radiobuttonIncompleteNote";
            this._radiobuttonIncompleteNote.Text = "Incomplete";
            this._radiobuttonIncompleteNote.Location = new System.Drawing.Point(51, 16);
            this._radiobuttonCompleteNote.Name = "_radiobuttonCompleteNote";
            this._radiobuttonCompleteNote.Text = "Complete";
            this._radiobuttonCompleteNote.Location = new System.Drawing.Point(203, 16);
            // 
            // prmGroupBox2: cosign and messages
            // 
            this.prmGroupBox2.Name = "prmGroupBox2";
            this.prmGroupBox2.Location = new System.Drawing.Point(5, 42);
            this.prmGroupBox2.Size = new System.Drawing.Size(387, 92);
            this.prmGroupBox2.Controls.Add(this.prmCheckBoxCosign);
            this.prmGroupBox2.Controls.Add(this.findTextControlCosinger);
            this.prmGroupBox2.Controls.Add(this.PrmCheckBoxMessage);
            this.prmGroupBox2.Controls.Add(this.prmCheckBoxLabOrderTaskMsg);
            this.prmGroupBox2.Controls.Add(this.findTextControlLabOrderTaskMsgRecvr);
            this.prmCheckBoxCosign.Name = "prmCheckBoxCosign";
            this.prmCheckBoxCosign.Text = "Cosign";
            this.prmCheckBoxCosign.Location = new System.Drawing.Point(6, 16);
            this.prmCheckBoxCosign.CheckedChanged += new EventHandler(this.prmCheckBoxCosign_CheckedChanged);
            this.findTextControlCosinger.Name = "findTextControlCosinger";
            this.findTextControlCosinger.FindTableName = "ViewProvider";
            this.findTextControlCosinger.Enabled = false;
            this.findTextControlCosinger.Location = new System.Drawing.Point(44, 14);
            this.findTextControlCosinger.Size = new System.Drawing.Size(338, 24);
            this.PrmCheckBoxMessage.Name = "PrmCheckBoxMessage";
            this.PrmCheckBoxMessage.Text = "Message";
            this.PrmCheckBoxMessage.Location = new System.Drawing.Point(6, 42);
            this.prmCheckBoxLabOrderTaskMsg.Name = "prmCheckBoxLabOrderTaskMsg";
            this.prmCheckBoxLabOrderTaskMsg.Text = "Lab order task message";
            this.prmCheckBoxLabOrderTaskMsg.Location = new System.Drawing.Point(6, 66);
            this.prmCheckBoxLabOrderTaskMsg.CheckedChanged += new EventHandler(this.prmCheckBoxLabOrderTaskMsg_CheckedChanged);
            this.findTextControlLabOrderTaskMsgRecvr.Name = "findTextControlLabOrderTaskMsgRecvr";
            this.findTextControlLabOrderTaskMsgRecvr.FindTableName = "ViewFindUserAndUserGroup";
            this.findTextControlLabOrderTaskMsgRecvr.Location = new System.Drawing.Point(141, 64);
            this.findTextControlLabOrderTaskMsgRecvr.Size = new System.Drawing.Size(240, 24);
            this.findTextControlLabOrderTaskMsgRecvr.Visible = false;
            // 
            // controlVisitNote
            // 
            this.controlVisitNote.Name = "controlVisitNote";
            this.controlVisitNote.Location = new System.Drawing.Point(5, 137);
            this.controlVisitNote.Size = new System.Drawing.Size(387, 36);
            // 
            // panelSuperbillSettings: appointment status and requisition
            // 
            this.panelSuperbillSettings.Name = "panelSuperbillSettings";
            this.panelSuperbillSettings.Location = new System.Drawing.Point(411, 80);
            this.panelSuperbillSettings.Size = new System.Drawing.Size(460, 51);
            this.panelSuperbillSettings.Controls.Add(this.findApptStatus);
            this.panelSuperbillSettings.Controls.Add(this._checkboxPrintRequisition);
            this.findApptStatus.Name = "findApptStatus";
            this.findApptStatus.FindTableName = "ListAppointmentStatus";
            this.findApptStatus.LabelText = "Appointment Status";
            this.findApptStatus.Location = new System.Drawing.Point(3, 3);
            this.findApptStatus.Size = new System.Drawing.Size(160, 22);
            this._checkboxPrintRequisition.Name = "_checkboxPrintRequisition";
            this._checkboxPrintRequisition.Text = "Print Requisition";
            this._checkboxPrintRequisition.Location = new System.Drawing.Point(167, 26);
            // 
            // panelMisc
            // 
            this.panelMisc.Name = "panelMisc";
            this.panelMisc.Location = new System.Drawing.Point(411, 204);
            this.panelMisc.Size = new System.Drawing.Size(477, 51);
            this.panelMisc.Controls.Add(this._checkboxReadyToPrescribe);
            this.panelMisc.Controls.Add(this._checkBoxDictationReady);
            this.panelMisc.Controls.Add(this._checkboxCloseCase);
            this.panelMisc.Controls.Add(this.prmCheckBoxMarkLabOrdersReadyToSend);
            this.panelMisc.Controls.Add(this._checkboxABN);
            this.panelMisc.Controls.Add(this.aBNCompleteLabel);
            this.panelMisc.Controls.Add(this._checkBoxPatientDeclinedClinicalSummary);
            this.panelMisc.Controls.Add(this.findLetterModel);
            this.panelMisc.Controls.Add(this.templateFindControl);
            this.panelMisc.Controls.Add(this.genTemplateRadioButton);
            this.panelMisc.Controls.Add(this.genWordRadioButton);
            this._checkboxReadyToPrescribe.Name = "_checkboxReadyToPrescribe";
            this._checkboxReadyToPrescribe.Text = "Ready to Prescribe";
            this._checkboxReadyToPrescribe.Location = new System.Drawing.Point(7, 3);
            this._checkBoxDictationReady.Name = "_checkBoxDictationReady";
            this._checkBoxDictationReady.Text = "Dictation Ready";
            this._checkBoxDictationReady.Location = new System.Drawing.Point(7, 23);
            this._checkboxCloseCase.Name = "_checkboxCloseCase";
            this._checkboxCloseCase.Text = "Close Case";
            this._checkboxCloseCase.Location = new System.Drawing.Point(7, 44);
            this.prmCheckBoxMarkLabOrdersReadyToSend.Name = "prmCheckBoxMarkLabOrdersReadyToSend";
            this.prmCheckBoxMarkLabOrdersReadyToSend.Text = "Mark Lab Orders Ready to Send";
            this.prmCheckBoxMarkLabOrdersReadyToSend.Location = new System.Drawing.Point(266, 5);
            this._checkboxABN.Name = "_checkboxABN";
            this._checkboxABN.Text = "ABN Complete";
            this._checkboxABN.Location = new System.Drawing.Point(266, 27);
            this._checkboxABN.CheckedChanged += new EventHandler(this._checkboxABN_CheckedChanged);
            this.aBNCompleteLabel.Name = "aBNCompleteLabel";
            this.aBNCompleteLabel.Text = "ABN";
            this.aBNCompleteLabel.Location = new System.Drawing.Point(283, 27);
            this._checkBoxPatientDeclinedClinicalSummary.Name = "_checkBoxPatientDeclinedClinicalSummary";
            this._checkBoxPatientDeclinedClinicalSummary.Text = "Patient Declined Clinical Summary";
            this._checkBoxPatientDeclinedClinicalSummary.Location = new System.Drawing.Point(266, 47);
            this.genWordRadioButton.Name = "genWordRadioButton";
            this.genWordRadioButton.Text = "Letter";
            this.genWordRadioButton.Checked = true;
            this.genWordRadioButton.CheckedChanged += new EventHandler(this.genRadioButton_CheckedChanged);
            this.genTemplateRadioButton.Name = "genTemplateRadioButton";
            this.genTemplateRadioButton.Text = "Template";
            this.genTemplateRadioButton.CheckedChanged += new EventHandler(this.genRadioButton_CheckedChanged);
            this.findLetterModel.Name = "findLetterModel";
            this.findLetterModel.FindTableName = "ListLetterModel";
            this.findLetterModel.MultiSelect = true;
            this.templateFindControl.Name = "templateFindControl";
            this.templateFindControl.FindTableName = "ListFormattingTemplate";
            this.templateFindControl.MultiSelect = true;
            this.templateFindControl.Enabled = false;
            // 
            // ControlVisitCheckout
            // 
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this._controlWarning);
            this.Name = "ControlVisitCheckout";
            this.Size = new System.Drawing.Size(890, 420);
            this.panelMisc.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
