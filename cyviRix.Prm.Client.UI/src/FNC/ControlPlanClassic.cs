/*
 * A WinForms user control for the plan page of a visit note: it edits a return-visit count and
 * unit, two condition pickers, exercise and diet choices and three rich-text notes, and writes
 * them into the visit's VisitPlanVisit and latest VisitComment objects. InitParams must run first
 * to supply the visit note and parent, then LoadData fills the controls, looks for an existing
 * PatientRecall and attaches the recall handlers. Save, SaveData, LeavePage and SwitchToPlanNOW
 * copy control values back, while change handlers push single edits into VisitPlanVisit at once
 * and refresh its completed state. The return count, unit radios and condition pickers decide
 * whether a recall is offered and when it falls due. When the visit is not completed and a
 * diagnosis carries DxPlanHTML, the patient-instruction box shows its text merged with
 * DSTCommentHTML as read-only, and the unmerged text held in TextToBeEdited is what gets stored.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using Neo.Core;
using Neo.Framework;

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.BusinessObject.NonEntityObjects;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;
using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC;

using cyviRix.Framework.NeoWrapper; 

namespace cyviRix.Prm.Client.UI.FNC
{
    /// <summary>
    /// Displays the return visit, exercise and diet fields, the comment fields and the D/S/T text.
    /// </summary>
    public partial class ControlPlanClassic : PrmDOUserControl, IFNCControl, IFNCPageChanged, IPrmMacros
    {

        #region Members

        /// <summary>
        /// Set by InitParams; nearly every method reads it without a null check, so InitParams has
        /// to run before LoadData, Save or the Leave handlers.
        /// </summary>
        protected IVisitNote visitNote;
        /// <summary>
        /// May be null; SwitchToPlanNOW checks it before asking for the Plan NOW tab.
        /// </summary>
        private IFNCParent fncParent;
        /// <summary>
        /// True once a recall exists for this patient and visit, either found by InitPatientRecall
        /// or made by CreatePatientRecall; while true, Save does not create another and
        /// SetPatientRecall locks the check box and offers the edit link.
        /// </summary>
        private bool patientRecallCreated;
        /// <summary>
        /// The recall whose DateDue is kept in step with the return count and unit; null means
        /// UpdateRecallDueDate does nothing.
        /// </summary>
        private PatientRecall visitFollowup;
        /// <summary>
        /// Raised while the comment boxes are reloaded from the data, so the Leave handlers do not
        /// write the reloaded text straight back into the VisitComment.
        /// </summary>
        protected bool inRowAddedUpdatedDeleted;
        /// <summary>
        /// Raised around programmatic changes to the recall check box so
        /// checkBoxCreatePatientRecall_CheckedChanged does not record them as a user choice.
        /// </summary>
        private bool ignoreCheck;
        /// <summary>
        /// Once the user has toggled the recall check box, SetPatientRecall stops choosing its
        /// checked state by default.
        /// </summary>
        private bool createPatientRecallCheckBoxChanged;
        #endregion

        #region Constructor

        public ControlPlanClassic()
        {
            InitializeComponent();

            // The designer turns horizontal scrolling off for all three note boxes; only the plan
            // and internal-notes boxes get it back here, and all three take the user's font size.
            controlCommentPC.AllowHorizontalScroll = true;
            controlCommentVisit.AllowHorizontalScroll = true;
            controlCommentVisit.ApplyUserFNCFontSize();
            controlCommentPC.ApplyUserFNCFontSize();
            controlCommentPatientInstruction.ApplyUserFNCFontSize();
        }
        #endregion

        #region Event Handlers

        /// <summary>
        /// Resets the whole return-visit group. Setting the number and unchecking the radios fires
        /// their change handlers, which run SetPatientRecall with the old recall state, so the
        /// final lines set the end state of the recall fields and link.
        /// </summary>
        private void btnClear1_Click(object sender, EventArgs e)
        {
            numReturnNum.Value = 0;


            rdoDays.Checked = false;
            rdoWeeks.Checked = false;
            rdoMonths.Checked = false;
            rdoYears.Checked = false;

            cobBririrenCond.Clear();
            cobSymCond.Clear();

            // The null-setting properties are used after the controls are cleared, replacing the 0
            // that numReturnNum_ValueChanged has just written into ReturnNum.
            visitNote.Visit.VisitPlanVisit.ReturnNumNull = null;
            visitNote.Visit.VisitPlanVisit.ReturnUnitIDNull = null;

            // delete PatientRecall if we have one.
            PatientRecallFactory patientRecallFactory = new PatientRecallFactory( visitNote.Visit.Context);
            // A recall is tied to the visit by patient and origin visit; only the first match is
            // deleted.
            PatientRecall patientRecall = patientRecallFactory.FindFirst("PatientUid={0} and OriginVisitUid={1}", visitNote.PatientUid, visitNote.VisitUid);
            if (patientRecall != null)
            {
                patientRecall.Delete();
            }
            // With visitFollowup cleared, later unit or count changes no longer move a due date.
            visitFollowup = null;
            patientRecallCreated = false;
            linkEditPatientRecall.Enabled = false;
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            using (new PrmCursor(this))
            {
                rdoRecommended.Checked = false;
                rdoRestrictedTo.Checked = false;
                findExercise.Clear();
                // Clear alone may not mark the control changed; setting Modified lets the emptied
                // selection be saved like any other edit.
                findExercise.Modified = true;
            }
        }

        private void rdoReturn_Click(object sender, EventArgs e)
        {
            // Choosing a unit moves focus to the count, since the interval needs both.
            numReturnNum.Focus();
        }

        private void VisitCommentVisit_RowAddedUpdatedDeleted(object sender, EntityObjectEventArgs e)
        {
            // The row event can come from another thread; BeginInvoke reposts the same call onto
            // the control's thread and this call returns at once.
            if (InvokeRequired)
            {
                this.BeginInvoke(new EventHandler<EntityObjectEventArgs>(VisitCommentVisit_RowAddedUpdatedDeleted), new object[] { sender, e });
                return;
            }
            using (new PrmCursor(this))
            {
                // The patient instructions are reloaded and merged with the DST text before the
                // other two boxes load, all with the flag set so Leave handlers stay idle.
                inRowAddedUpdatedDeleted = true;
                FNCDefinition.LoadVisitComment(controlCommentPatientInstruction, visitNote.Visit, "PatientInstruction");

                LoadDSTPatientInstruction();

                FNCDefinition.LoadVisitComment(controlCommentPC, visitNote.Visit, "PhysicianComment");
                FNCDefinition.LoadVisitComment(controlCommentVisit, visitNote.Visit, "PlanComment");
                inRowAddedUpdatedDeleted = false;

                // Tells listeners the control's content changed after the reload.
                OnModifiedChanged(EventArgs.Empty);
            }
        }
        private void Visit_ProviderChanged(object sender, EventArgs e)
        {
            using (new PrmCursor(this))
            {
            }
        }

        private void ControlCommentPatientInstruction_HyperLinkReturnedOK(object sender, EventArgs e)
        {
            // Same path as the Leave handler below: the plain body goes into the comment and the
            // box shows it merged with the DST text again.
            if (!visitNote.Visit.IsCompleted && DSTPresent())
            {
                VisitComment visitComment = FNCDefinition.GetLastVisitComment(visitNote.Visit);
                visitComment.PatientInstruction = controlCommentPatientInstruction.TextToBeEdited; // save orginal text - body only
                controlCommentPatientInstruction.Rtf = MergeDST(visitComment, controlCommentPatientInstruction.TextToBeEdited);
            }
        }

        private void controlCommentPatientInstruction_Leave(object sender, EventArgs e)
        {
            // Ignored during a reload, so the reloaded text is not saved back as an edit.
            if (inRowAddedUpdatedDeleted) return;

            VisitComment visitComment = FNCDefinition.GetLastVisitComment(visitNote.Visit);

            // if Visit is not finalized and there are DSTs, save the orignal text
            if (!visitNote.Visit.IsCompleted && DSTPresent())
            {
                // The stored value is the unmerged body kept in TextToBeEdited, so the merged DST
                // text is never written into PatientInstruction.
                visitComment.PatientInstruction = controlCommentPatientInstruction.TextToBeEdited; // save orginal text - body only
                controlCommentPatientInstruction.Rtf = MergeDST(visitComment, controlCommentPatientInstruction.TextToBeEdited);
            }
            else
            {
                visitComment.PatientInstruction = controlCommentPatientInstruction.Rtf;
            }
        }
        private void controlCommentVisit_Leave(object sender, EventArgs e)
        {
            // Writes the box's RTF into PlanComment of the latest VisitComment unless a reload is
            // running.
            if (inRowAddedUpdatedDeleted) return;

            VisitComment visitComment = FNCDefinition.GetLastVisitComment(visitNote.Visit);

            visitComment.PlanComment = controlCommentVisit.Rtf;

        }
        private void controlCommentPC_Leave(object sender, EventArgs e)
        {
            // Writes the box's RTF into PhysicianComment of the latest VisitComment unless a
            // reload is running.
            if (inRowAddedUpdatedDeleted) return;

            VisitComment visitComment = FNCDefinition.GetLastVisitComment(visitNote.Visit);

            visitComment.PhysicianComment = controlCommentPC.Rtf;

        }
        #endregion

        #region Methods
        public override void InitDOControl(PrmDataObject dataObject)
        {
            base.InitDOControl(dataObject);
        }

        /// <summary>
        /// The DST merge runs once, the first time the control becomes visible; later visibility
        /// changes skip it.
        /// </summary>
        private bool loadWhenVisibleOnce = true;
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
           
            if (Visible)
            {
                if (loadWhenVisibleOnce)
                {
                    loadWhenVisibleOnce = false;
                    LoadDSTPatientInstruction();
                }
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            // The plan box fills the gap above the internal-notes box, less 7 pixels. With the
            // designer positions, 302 minus 168 minus 7 gives a height of 127.
            if (!DesignMode)
            {
                //Position Bottom two boxes
                controlCommentVisit.Height = controlCommentPC.Top - controlCommentVisit.Top - 7;
            }
        }

        public override void LoadData()
        {
            // Fetched before the boxes load so its EduFormComment can be checked below.
            VisitComment visitComment = FNCDefinition.GetLastVisitComment(visitNote.Visit);

            FNCDefinition.LoadVisitComment(controlCommentPatientInstruction, visitNote.Visit, "PatientInstruction");
            FNCDefinition.LoadVisitComment(controlCommentPC, visitNote.Visit, "PhysicianComment");
            FNCDefinition.LoadVisitComment(controlCommentVisit, visitNote.Visit, "PlanComment");


            // copy from edufrom is only done once!
            if (!string.IsNullOrEmpty(visitComment.EduFormComment))
            {
                // Any EduFormComment text is appended to the patient instructions and then
                // replaced by an empty RTF document, so the next load does not append it again.
                controlCommentPatientInstruction.AppendRtf(visitComment.EduFormComment, true);
                visitComment.EduFormComment = RtfHelper.RTF_EMPTY_DOCUMENT;
            }

            base.LoadData();

            // The condition pickers are loaded from the stored Uids after base.LoadData has filled
            // the bound controls.
            cobBririrenCond.LoadData(visitNote.Visit.VisitPlanVisit.PlanBririrenConditionUid);
            cobSymCond.LoadData(visitNote.Visit.VisitPlanVisit.PlanSymptomConditionUid);
            InitPatientRecall();

            // Each handler is removed before it is added so repeated LoadData calls, as from
            // Reload, leave one subscription each. On the first call they are attached only after
            // InitPatientRecall, so its changes to the check box do not count as a user toggle.
            checkBoxCreatePatientRecall.CheckedChanged -= checkBoxCreatePatientRecall_CheckedChanged;
            linkEditPatientRecall.Click -= linkCreatePatientRecall_Click;
            rdoDays.CheckedChanged -= rdoDays_CheckedChanged;
            rdoWeeks.CheckedChanged -= rdoWeeks_CheckedChanged;
            rdoMonths.CheckedChanged -= rdoMonths_CheckedChanged;
            rdoYears.CheckedChanged -= rdoYears_CheckedChanged;
            checkBoxCreatePatientRecall.CheckedChanged += checkBoxCreatePatientRecall_CheckedChanged;
            linkEditPatientRecall.Click += linkCreatePatientRecall_Click;
            rdoDays.CheckedChanged += rdoDays_CheckedChanged;
            rdoWeeks.CheckedChanged += rdoWeeks_CheckedChanged;
            rdoMonths.CheckedChanged += rdoMonths_CheckedChanged;
            rdoYears.CheckedChanged += rdoYears_CheckedChanged;
        }

        /// <summary>
        /// Copies the picker texts and Uids, and the three comment texts, into the visit objects,
        /// and creates the recall if the box is checked and none exists yet. Nothing happens when
        /// the control is disabled, or hidden while saveWhenNotVisible is false; every caller shown
        /// passes true.
        /// </summary>
        public void Save(bool saveWhenNotVisible)
        {
            if ((Visible || saveWhenNotVisible) && Enabled)
            {
                //Because the FindTextControl is needed for search functions for Bririren and Symptom-Predicate, the 
                // findtext data will have to be write back into the FindTextControl's Text from the vistplan
                // object when doing a search otherwise when losing focus, it's overwritten with the findtextcontrol's text 
                visitNote.Visit.VisitPlanVisit.BririrenText = cobBririrenCond.Text;
                // Each picker's Text and SelectedGuid are written as a pair, matching the
                // selection-changed handlers below.
                visitNote.Visit.VisitPlanVisit.SymptomText = cobSymCond.Text;

                visitNote.Visit.VisitPlanVisit.PlanBririrenConditionUid = cobBririrenCond.SelectedGuid;
                visitNote.Visit.VisitPlanVisit.PlanSymptomConditionUid = cobSymCond.SelectedGuid;

                // Comments
                VisitComment visitComment = FNCDefinition.GetLastVisitComment(visitNote.Visit);
                visitComment.PhysicianComment = controlCommentPC.Rtf;

                // if Visit is not finalized and there are DSTs, save the orginal text
                if (!visitNote.Visit.IsCompleted && DSTPresent())
                {
                    // While DST text is merged into the box, its Rtf holds the merged view, so the
                    // stored instruction comes from TextToBeEdited instead.
                    visitComment.PatientInstruction = controlCommentPatientInstruction.TextToBeEdited; // save orginal text - body only
                }
                else
                {
                    visitComment.PatientInstruction = controlCommentPatientInstruction.Rtf;
                }
                visitComment.PlanComment = controlCommentVisit.Rtf;

                // patientRecallCreated keeps repeated saves from making more than one recall.
                if (checkBoxCreatePatientRecall.Checked && !patientRecallCreated)
                {
                    CreatePatientRecall();
                }
            }


        }


        public override bool SaveData(bool bBypassRequiredCheck)
        {
            //Because control save whenleave not save when call savedata to do the save
            Save(true);

            // Save(true) runs first so the control values are in the data objects before the base
            // save.
            return base.SaveData(bBypassRequiredCheck);
        }

        [Browsable(false)]
        public List<Guid> PatientInstructionUserNotesUids
        {
            // Both properties hand back the note controls' own UserNotesUids lists.
            get { return (controlCommentPatientInstruction.UserNotesUids); }
        }
        public List<Guid> VisitUserNotesUids
        {
            get { return (controlCommentVisit.UserNotesUids); }
        }
        /// <summary>
        /// Returns false for any visit still in the Added row state. Otherwise any set return-visit
        /// field, exercise or diet choice, or non-blank comment text counts as data; the checks run
        /// in that order and stop at the first hit.
        /// </summary>
        public bool ClassicPlanHasData()
        {
            if (visitNote.Visit.RowState == DataRowState.Added) { return (false); }

            // return visit
            if (numReturnNum.Value != 0 || rdoDays.Checked || rdoWeeks.Checked || rdoMonths.Checked || rdoYears.Checked ||
                cobBririrenCond.SelectedGuid != Guid.Empty || cobSymCond.SelectedGuid != Guid.Empty)
            {
                return (true);
            }

            // exercise and diet
            if (rdoRecommended.Checked || rdoRestrictedTo.Checked || findExercise.SelectedGuid != Guid.Empty || findDiet.SelectedGuid != Guid.Empty)
            {
                return (true);
            }

            // Commnets 
            if (!string.IsNullOrWhiteSpace(controlCommentPC.Text)) return (true);
            if (!string.IsNullOrWhiteSpace(controlCommentPatientInstruction.Text)) return (true);
            if (!string.IsNullOrWhiteSpace(controlCommentVisit.Text)) return (true);

            return (false); // if we made it this far then there was no data.
        }
        #endregion

        #region IControlHasMacros Members
        /// <summary>
        /// Hands the same macro service to all three note boxes.
        /// </summary>
        public void EnableMacros(IPrmMacroService macroService)
        {
            controlCommentVisit.MacroService = macroService;
            controlCommentPC.MacroService = macroService;
            controlCommentPatientInstruction.MacroService = macroService;
        }
        #endregion

        #region IControlRefreshMacros Members
        public void RefreshMacros()
        {
            // Refreshes the macros of all three note boxes.
            controlCommentVisit.RefreshMacros();
            controlCommentPC.RefreshMacros();
            controlCommentPatientInstruction.RefreshMacros();
        }
        #endregion

        #region IFNCControl Members

        /// <summary>
        /// Explicit interface member that reports the control's own Name.
        /// </summary>
        string IFNCControl.Name { get { return this.Name; } }

        /// <summary>
        /// Must be called before LoadData. It also subscribes to the visit's comment-row and
        /// provider-change events.
        /// </summary>
        public void InitParams(IVisitNote visitNote, ObjectContextCache readOnlyContext, IFNCParent fncParent)
        {
            this.visitNote = visitNote;
            this.fncParent = fncParent;

            visitNote.Visit.VisitCommentVisit.RowAddedUpdatedDeleted += VisitCommentVisit_RowAddedUpdatedDeleted;
            visitNote.Visit.ProviderChanged += Visit_ProviderChanged;
        }

        public void SaveConfiguration(string name)
        {
        }

        /// <summary>
        /// The follow-up panel changed Plan NOW items: the plan is no longer the classic one and the
        /// note's Plan NOW tab (the care plan page) is shown when it has one.
        /// </summary>
        public void SwitchToPlanNOW()
        {
            // Saves first so the classic plan's values are written before the visit is marked as
            // no longer classic and the Plan NOW tab reloads.
            Save(true);
            this.visitNote.IsCurrentlyClassic = false;
            IFNCTabPage planNowTab = this.fncParent == null ? null : this.fncParent.GetFNCTab(typeof(ControlPatientCarePlanWeb));
            if (planNowTab != null)
            {
                this.fncParent.SwitchTab(planNowTab);
                planNowTab.Reload();
            }
        }

        public void Reload()
        {
            // Runs the full LoadData again, including the recall lookup and handler re-attachment.
            LoadData();
        }

        public Control InitalFocusControl
        {
            get
            {
                // The patient-instruction box receives focus first when the page opens.
                return (controlCommentPatientInstruction);
            }
        }
        #endregion

        #region IFNCPageChanged Members
        public void EnterPage()
        {
        }
        public void LeavePage()
        {
            // Leaving the page saves even if the control is already hidden.
            Save(true);
        }
        #endregion


        /// <summary>
        /// Decimal.ToInt32 drops any fraction; the designer caps the count at 90. The recall check
        /// box and due date update even before initialization, since they depend only on the
        /// controls.
        /// </summary>
        private void numReturnNum_ValueChanged(object sender, EventArgs e)
        {
            // don't do anything if we have not been initialized yet
            if (visitNote != null && visitNote.Visit != null)
            {
                visitNote.Visit.VisitPlanVisit.ReturnNum = Decimal.ToInt32(numReturnNum.Value);
                visitNote.Visit.VisitPlanVisit.UpdateCompleted(null);
            }
            SetPatientRecall();
            UpdateRecallDueDate();
        }

        private void panelReturnVisit_ModifiedChanged(object sender, EventArgs e)
        {
            // don't do anything if we have not been initialized yet
            if (visitNote != null && visitNote.Visit != null)
            {
                // Pushes the radio values in the panel into the data object, then refreshes the
                // completed state.
                panelReturnVisit.SaveData(true);
                visitNote.Visit.VisitPlanVisit.UpdateCompleted(null);
            }
        }

        private void cobBririrenCond_SelectionChanged(object sender, EventArgs e)
        {
            // don't do anything if we have not been initialized yet
            if (visitNote != null && visitNote.Visit != null)
            {
                // populate the DataObject with the combo's current values
                visitNote.Visit.VisitPlanVisit.BririrenText = cobBririrenCond.Text;
                visitNote.Visit.VisitPlanVisit.PlanBririrenConditionUid = cobBririrenCond.SelectedGuid;

                // update the 'completed' column in ListNavigator
                visitNote.Visit.VisitPlanVisit.UpdateCompleted(null);
            }
            // A chosen condition can switch off the recall check box's default, so the recall
            // state is reworked after each change.
            SetPatientRecall();
        }

        private void cobSymCond_SelectionChanged(object sender, EventArgs e)
        {
            // don't do anything if we have not been initialized yet
            if (visitNote != null && visitNote.Visit != null)
            {
                // populate the DataObject with the combo's current values
                visitNote.Visit.VisitPlanVisit.SymptomText = cobSymCond.Text;
                visitNote.Visit.VisitPlanVisit.PlanSymptomConditionUid = cobSymCond.SelectedGuid;

                // update the 'completed' column in ListNavigator
                visitNote.Visit.VisitPlanVisit.UpdateCompleted(null);
            }
            // Same as the other picker: a chosen condition can switch off the recall check box's
            // default.
            SetPatientRecall();
        }

        private void findExercise_SelectionChanged(object sender, EventArgs e)
        {
            // don't do anything if we have not been initialized yet
            if (visitNote != null && visitNote.Visit != null)
            {
                // populate the DataObject with the control's current values
                findExercise.SaveData(true);

                // update the 'completed' column in ListNavigator
                visitNote.Visit.VisitPlanVisit.UpdateCompleted(null);
            }
        }

        private void panelExercise_ModifiedChanged(object sender, EventArgs e)
        {
            // don't do anything if we have not been initialized yet
            if (visitNote != null && visitNote.Visit != null)
            {
                // Pushes the exercise-style radio values into the data object, then refreshes the
                // completed state.
                panelExercise.SaveData(true);
                visitNote.Visit.VisitPlanVisit.UpdateCompleted(null);
            }
        }

        private void findDiet_SelectionChanged(object sender, EventArgs e)
        {
            // don't do anything if we have not been initialized yet
            if (visitNote != null && visitNote.Visit != null)
            {
                // The diet picker is multi-select with its own relation table; SaveData(true)
                // writes its selection before the completed state is refreshed.
                findDiet.SaveData(true);
                visitNote.Visit.VisitPlanVisit.UpdateCompleted(null);
            }
        }

        private void linkCreatePatientRecall_Click(object sender, EventArgs e)
        {
            // Finds the recall tied to this patient and visit and opens it modally in a resizable
            // edit form owned by the parent form.
            PatientRecallFactory patientRecallFactory = new PatientRecallFactory(DataObject.Context);
            PatientRecall patientRecall = patientRecallFactory.FindFirst("PatientUid={0} and OriginVisitUid={1}",visitNote.PatientUid, visitNote.VisitUid);

            ControlPatientRecall controlPatientRecall = new ControlPatientRecall(visitNote.PatientUid);
            string caption = visitNote.Patient.Caption;
            using (FormEdit formEdit = new FormEdit(caption, new PrmDataObject(patientRecall), controlPatientRecall))
            {
                formEdit.IsResizable = true;
                formEdit.ShowDialog(ParentForm);
            }
        }

        private void checkBoxCreatePatientRecall_CheckedChanged(object sender, EventArgs e)
        {
            // Only changes made outside the ignoreCheck window count as the user's own choice.
            if (!ignoreCheck)
            {
                createPatientRecallCheckBoxChanged = true;
            }
            // A checked box is kept enabled here even if it was disabled before.
            if (checkBoxCreatePatientRecall.Checked)
            {
                checkBoxCreatePatientRecall.Enabled = true;
            }
        }

        private void rdoDays_CheckedChanged(object sender, EventArgs e)
        {
            // All four unit radios share this path: rework the recall check box, then move the due
            // date of an existing recall.
            SetPatientRecall();
            UpdateRecallDueDate();
        }

        private void rdoWeeks_CheckedChanged(object sender, EventArgs e)
        {
            SetPatientRecall();
            UpdateRecallDueDate();
        }

        private void rdoMonths_CheckedChanged(object sender, EventArgs e)
        {
            SetPatientRecall();
            UpdateRecallDueDate();
        }

        private void rdoYears_CheckedChanged(object sender, EventArgs e)
        {
            SetPatientRecall();
            UpdateRecallDueDate();
        }

        private void UpdateRecallDueDate()
        {
            if (visitFollowup != null)
            {
                // The due date is counted from the current time: 3 with Weeks gives 21 days ahead,
                // 3 with Months uses AddMonths, which clamps the day, so January 31 plus 1 month
                // lands on the last day of February. With no unit checked, the due date becomes
                // now.
                DateTime dt = DateTime.Now;
                if (rdoDays.Checked)
                {
                    dt = dt.AddDays((double)numReturnNum.Value);
                }
                else if (rdoWeeks.Checked)
                {
                    dt = dt.AddDays((double)(numReturnNum.Value * 7));
                }
                else if (rdoMonths.Checked)
                {
                    dt = dt.AddMonths((int)numReturnNum.Value);
                }
                else if (rdoYears.Checked)
                {
                    dt = dt.AddYears((int)numReturnNum.Value);
                }
                visitFollowup.DateDue = (NeoDate)dt;
            }            
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            switch (keyData)
            {
                case Keys.F4:
                    // F4 inserts the visit's diagnoses into whichever note box has focus. The key
                    // is consumed even when focus is elsewhere, since case F4 always returns true.
                    PrmSpellCheckNote control = ActiveControl as PrmSpellCheckNote;
                    if (control != null)
                    {
                        // The user setting CopyDxNotes, false by default, decides whether each
                        // diagnosis's notes follow it in parentheses.
                        bool includeNotes = PrmApplication.ApplicationContext.CurrentUser.GetOtherSettings<bool>("CopyDxNotes", false);
                        StringBuilder sb = new StringBuilder();
                        // Diagnoses are taken in DisplayOrder ascending and deleted ones are
                        // skipped, one per line; with two entries of which one is deleted, a
                        // single line is appended.
                        foreach (VisitDiagnosis diagnosis in visitNote.Visit.VisitDiagnosisVisit.GetSortedList("DisplayOrder", SortDirection.Ascending))
                        {
                            if (!diagnosis.IsDelete)
                            {
                                sb.Append(diagnosis.FullDescriptionWithoutParenthesis());
                                if (includeNotes && !string.IsNullOrEmpty(diagnosis.Notes))
                                {
                                    sb.Append(" (");
                                    sb.Append(diagnosis.Notes);
                                    sb.Append(")");
                                }
                                sb.AppendLine(); // each item on a new line
                            }
                        }
                        // Nothing is appended when no diagnosis remains.
                        if (sb.Length > 0)
                        {
                            control.AppendRtf(sb.ToString(), true);
                        }
                    }
                    return (true);
            }
            return (base.ProcessDialogKey(keyData));
        }
        /// <summary>
        ///     Are there any DxPlanHTML in the diagnosis. 
        /// </summary>
        /// <returns>True if any are found otherwise false</returns>
        private bool DSTPresent()
        {
            // Checks every entry in VisitDiagnosisVisit, whatever its IsDelete state, and stops at
            // the first non-empty DxPlanHTML.
            foreach (VisitDiagnosis diagnosis in visitNote.Visit.VisitDiagnosisVisit)
            {
                if (!string.IsNullOrEmpty(diagnosis.DxPlanHTML)) return (true);
            }
            return (false);
        }

        /// <summary>
        ///     Insert the DST into the text areas textbox 
        /// </summary>
        /// <param name="visitComment"></param>
        /// <returns>the merged DST RTF</returns>
        private string MergeDST(VisitComment visitComment, string currentText)
        {
            // The current RTF goes to HTML and is cut to its body, the comment's DSTCommentHTML
            // body is appended after it, and the joined HTML goes back to RTF, so the DST text
            // always follows the user's text.
            string baseText = StringConverts.BodyOnly(StringConverts.ConvertTextRtfToHtml(currentText));
            baseText += (StringConverts.BodyOnly(visitComment.DSTCommentHTML));

            return (StringConverts.ConvertHtmlToRtf(baseText));
        }

        /// <summary>
        ///     Refresh the Patient Instruction Notes 
        /// </summary>
        private void LoadDSTPatientInstruction()
        {
            // if Visit is not finalized and there are DSTs, show the merged text
            if (!visitNote.Visit.IsCompleted && DSTPresent())
            {
                // The box is writable while its text is swapped and read-only afterwards, so the
                // merged view cannot be typed into; the unmerged text stays in TextToBeEdited for
                // saving.
                controlCommentPatientInstruction.ReadOnly = false;

                VisitComment visitComment = FNCDefinition.GetLastVisitComment(visitNote.Visit);

                // set the orignal text value
                controlCommentPatientInstruction.TextToBeEdited = controlCommentPatientInstruction.Rtf;

                // show dst in readonly box (textbox does not persist in DO)
                controlCommentPatientInstruction.Rtf = MergeDST(visitComment, controlCommentPatientInstruction.Rtf);

                // make it readonly
                controlCommentPatientInstruction.ReadOnly = true;
            }
        }
        /// <summary>
        ///     Set the patient recall based off the values in the controls.
        ///     If BRIRIREN or Symptom has a value then the patient recall is not checked by default.
        /// </summary>
        private void SetPatientRecall()
        {
            // The recall option needs a return count above 0 and a unit. Without both, the box is
            // unchecked and disabled. With both, it is checked by default only when neither a BRIRIREN
            // nor a symptom condition is chosen, unless the user has already toggled it.
            bool checkboxEnabled = (numReturnNum.Value > 0 && (rdoDays.Checked || rdoWeeks.Checked || rdoMonths.Checked || rdoYears.Checked));
            // Example: count 2 with Weeks gives an enabled box; it is checked when neither picker
            // has a selection and unchecked when one does. Count 0 or no unit unchecks and
            // disables it whatever the user chose.
            if (!checkboxEnabled)
            {
                ignoreCheck = true;
                checkBoxCreatePatientRecall.Checked = false;
                checkBoxCreatePatientRecall.Enabled = false;
                ignoreCheck = false;
            }
            else if (!createPatientRecallCheckBoxChanged)
            {
                bool hasValueToControlBririren = (cobBririrenCond.SelectedGuid != Guid.Empty);
                bool hasValueToControlSymtom = (cobSymCond.SelectedGuid != Guid.Empty);
                ignoreCheck = true;
                checkBoxCreatePatientRecall.Checked = (checkboxEnabled && !hasValueToControlBririren && !hasValueToControlSymtom);
                ignoreCheck = false;
            }

            // Once a recall exists, the check box is locked and the link turns into an edit link,
            // whatever branch ran above.
            if (patientRecallCreated)
            {
                linkEditPatientRecall.Text = "Edit Return Visit";
                linkEditPatientRecall.Enabled = true;
                checkBoxCreatePatientRecall.Enabled = false;
            }
        }

        private void InitPatientRecall()
        {
            // Looks up a recall by patient and origin visit, the same key btnClear1_Click and the
            // link use.
            PatientRecallFactory patientRecallFactory = new PatientRecallFactory(DataObject.Context);
            PatientRecall patientRecall = patientRecallFactory.FindFirst("PatientUid={0} and OriginVisitUid={1}",visitNote.PatientUid, visitNote.VisitUid);

            // if we already have a patient recall then use it.
            if (patientRecall != null)
            {
                patientRecallCreated = true;
                // An existing recall locks the box as checked and becomes visitFollowup, so later
                // unit or count changes move its due date.
                checkBoxCreatePatientRecall.Enabled = false;
                checkBoxCreatePatientRecall.Checked = true;
                visitFollowup = patientRecall;
            }
            else
            {
                linkEditPatientRecall.Enabled = false;
                // With no recall, the link is disabled but drawn in black, and SetPatientRecall
                // decides the check box from the current values.
                linkEditPatientRecall.DisabledLinkColor = Color.Black;
                SetPatientRecall();
            }
        }

        private void CreatePatientRecall()
        {
            if (!patientRecallCreated)
            {
                // Builds the recall for this patient, rendering provider and origin visit; unlike
                // UpdateRecallDueDate, the due date counts from today's date rather than the
                // current time.
                PatientRecall patientRecall = new PatientRecallFactory(DataObject.Context).CreateObject();
                visitFollowup = patientRecall;
                DateTime dt = DateTime.Today;
                patientRecall.PatientUid = visitNote.PatientUid;
                patientRecall.ProviderUid = visitNote.ProviderRenderingUid;
                patientRecall.CreateDateTime = DateTime.Now;
                patientRecall.OriginVisitUid = visitNote.VisitUid;
                if (rdoDays.Checked)
                {
                    dt = dt.AddDays((double)numReturnNum.Value);
                }
                else if (rdoWeeks.Checked)
                {
                    dt = dt.AddDays((double)(numReturnNum.Value * 7));
                }
                else if (rdoMonths.Checked)
                {
                    dt = dt.AddMonths((int)numReturnNum.Value);
                }
                else if (rdoYears.Checked)
                {
                    dt = dt.AddYears((int)numReturnNum.Value);
                }
                patientRecall.DateDue = (NeoDate)dt;
                ListRecallTypeFactory recallFactory = new ListRecallTypeFactory(DataObject.Context);
                // The recall type is looked up by the name "Return Visit" and left unset when no
                // such type exists.
                ListRecallType returnPrecallType = recallFactory.FindFirst("Name={0}","Return Visit");
                if (returnPrecallType != null)
                {
                    patientRecall.RecallTypeUid = returnPrecallType.RecallTypeUid;
                }

                // Setting the flag before SetPatientRecall makes it lock the check box and switch
                // the link to editing.
                patientRecallCreated = true;
                SetPatientRecall();
            }
        }
        #region Dispose
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Drops this control's subscription to Visit update notifications before the designer
            // components are disposed.
            PrmApplication.ApplicationContext.ApplicationNotificationFactory.UnSubscribeBusinessObjectUpdated(typeof(Visit), this);
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

    }
}
