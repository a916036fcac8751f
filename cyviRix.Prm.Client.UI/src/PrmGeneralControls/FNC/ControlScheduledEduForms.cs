/*
 * Shows a visit's education forms in a spreadsheet where the user can add forms, mark them deleted
 * or restored through the X column, edit notes, preview forms and print or reprint them.
 * InitParams must run before LoadData or any handler, because it sets the visit note, the
 * factories, the EduFormUtil helper and the X column cell types that the other members use.
 * SelectVisitEduForms rebinds the sheet from the visit's VisitEduFormVisit collection. Each row
 * refresh then posts ModifySpreadEduForm, which restyles rows; both methods share one lock object.
 * Saving writes the active cell's note and records scheduled forms as disbursed. Printing passes
 * this control to EduFormPrint, which calls back PrintActionCompleted for each printed form to
 * stamp, audit and confirm coupons.
 */
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Linq;
    using System.Text;
    using System.Threading.Tasks;
    using System.Windows.Forms;
    using System.Xml;
    using Crownwood.DotNetMagic.Docking;
    using FarPoint.Win.Spread;
    using FarPoint.Win.Spread.CellType;
    using log4net;
    using Neo.Core;
    using Neo.Core.Qualifiers;
    using Neo.Core.Util;
    using Neo.Framework;
    using cyviRix.Framework.Audit;
    using cyviRix.Framework.Events;
    using cyviRix.Framework.Interfaces;
    using cyviRix.Framework.NeoWrapper;
    using cyviRix.Framework.Util;
    using cyviRix.FrameworkBO.Services.RxCoupon;
    using cyviRix.Prm.BusinessObject;
    using cyviRix.Prm.Client.Data;
    using cyviRix.Prm.Client.Interfaces;
    using cyviRix.Prm.Client.UtilityLibrary;
    using cyviRix.Prm.Client.UI.BaseControls;
    using cyviRix.Prm.Client.UI.BaseControls.Spread;
    using cyviRix.Prm.Client.UI.BaseControls.Standard;
    using cyviRix.Prm.Client.UI.EduForm;
    using cyviRix.Prm.Client.UI.FNC;
    using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;
    using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.GraphicNote;
    using cyviRix.Prm.Client.UI.Print;
    using AppService.Core.Models.RxCoupon;

    /// <summary>
    /// Visit note slider that lists the education forms of the visit and allows them to be added, removed, annotated and printed.
    /// </summary>    
    public partial class ControlScheduledEduForms : PrmDOUserControl, IFNCSlider, IFNCSliderReadOnly, IPrmSliderControl, IFNCControlRequestSave, IControlConfiguration, IPrintActionCompletionHandler
    {
        /// <summary>
        /// Logger
        /// </summary>
        private static readonly ILog Logger = Logging.MyLogger;

        /// <summary>
        /// Static printer settings for a chosen printer
        /// </summary>
        private static PrinterSettings printerSettings = null;

        /// <summary>
        /// Set in InitParams and passed to eduFormUtil.Init; no other member in this class reads
        /// it.
        /// </summary>
        private IFNCParent fncParent;

        /// <summary>
        /// Supplies the visit, both object contexts, the login name and the rendering provider. It
        /// stays null until InitParams runs, so nearly every member depends on that call happening
        /// first.
        /// </summary>
        private IVisitNote visitNote;

        /// <summary>
        /// Kept from InitParams and cleared in Dispose. The factories and queries in this class are
        /// built from visitNote.ReadOnlyContext instead.
        /// </summary>
        protected ObjectContextCache readOnlyContext;

        /// <summary>
        /// Backing field for HideScheduledEduForms. Change it only through the property so the
        /// scheduled panel's visibility stays in step.
        /// </summary>
        private bool bHideScheduledEduForms = false;
        /// <summary>
        /// Set by LoadScheduledOBEduForms when the visit's case phase lists scheduled forms, and
        /// cleared there only when the case or phase link is gone. It gates MarkFormsAsDisbursed
        /// and the applied-statement label.
        /// </summary>
        private bool bScheduledFormsDefined = false;
        /// <summary>
        /// Uids of the VisitEduForm rows that LoadScheduledOBEduForms created on its own, so they
        /// can be deleted if the visit later loses its case or phase. It is created in the
        /// constructor, and only at runtime.
        /// </summary>
        protected List<Guid> addedScheduledEduForms = null;

        private ScheduledEduFormFactory schedEduFactory = null;
        /// <summary>
        /// Bound to the read-only context in InitParams. IsFormDisbursed uses it to find the
        /// disbursement link for a form on this visit.
        /// </summary>
        private RelScheduledEduFormFactory rSchedEduFormFactory = null;
        /// <summary>
        /// Bound to the read-only context in InitParams. IsEduFormInPlanInstruction uses it, next
        /// to the visit's in-memory collection.
        /// </summary>
        private VisitEduFormFactory veduf = null;
        
        /// <summary>
        /// Shared image-button cell type, built in InitParams. ModifySpreadEduForm puts it on the X
        /// cell of active rows; clicking that cell sets IsDelete.
        /// </summary>
        private PrmNeoCellImageButton cellTypeButtonDelete = null;
        /// <summary>
        /// Shared image-button cell type, built in InitParams. ModifySpreadEduForm puts it on the X
        /// cell of rows already marked IsDelete, so a click restores the row.
        /// </summary>
        private PrmNeoCellImageButton cellTypeButtonUndo = null;
        /// <summary>
        /// Guards SelectVisitEduForms and ModifySpreadEduForm through Monitor.TryEnter. A caller on
        /// another thread that finds the lock held skips its work rather than waiting. Monitor
        /// locks are reentrant, so the owning thread itself is never blocked.
        /// </summary>
        protected System.Object _inModifySpreadControl = new System.Object();

        /// <summary>
        /// Fore color ModifySpreadEduForm gives to rows whose form is not due for this visit.
        /// </summary>
        private Color inactiveColor = Color.FromArgb(0, 51, 102);
        /// <summary>
        /// Italic copy of the control font, created on first use by ModifySpreadEduForm and
        /// disposed in Dispose.
        /// </summary>
        protected Font italicFont = null;
        protected EduFormUtil eduFormUtil = null;

        private const int flagNone = 0;
        /// <summary>
        /// Form count seen at the previous LoadData, so ImageIndexChanged fires only when the count
        /// crosses zero.
        /// </summary>
        protected int priorCount = 0;

        public ControlScheduledEduForms()
        {
            this.InitializeComponent();

            // The runtime setup below is skipped in the designer, where no visit note or data
            // exist.
            if (!Utility.IsDesignMode)
            {
                this.prmLabelAppliedStatement.Visible = false;
                this.listScheduledEduForms.HasSelectClearAll = true; 
                // The spread calls GetProperty for column values it cannot read directly; here
                // that is only the Name column.
                this.spreadEduForms.GetDataObjectValueMethod = this.GetProperty;

                this.addedScheduledEduForms = new List<Guid>();
            }
        }        


        #region IControlConfiguration Members

        /// <summary>
        /// Restores the spread's saved layout under the given name. SaveConfiguration below stores
        /// it under the same kind of name.
        /// </summary>
        public void LoadConfiguration(string name)
        {
            this.spreadEduForms.Spread.LoadConfiguration(name);
        }

        public void SaveConfiguration(string name)
        {
            this.spreadEduForms.Spread.SaveConfiguration(name);
        }

        #endregion
        /// <summary>
        /// Function to save data, run when a tab is changing, or the save button has been clicked
        /// </summary>
        /// <returns></returns>
        public override Boolean SaveData(Boolean bBypassRequiredCheck)
        {
            // Writes any note still being typed in the active cell into its VisitEduForm before
            // the base save runs; otherwise that edit would be lost.
            this.SaveNote(this.spreadEduForms.ActiveRowIndex, this.spreadEduForms.ActiveColumnIndex);

            // Adds disbursement records for the scheduled forms now on the visit before
            // base.SaveData runs.
            this.MarkFormsAsDisbursed();
            return base.SaveData(bBypassRequiredCheck);
        }

        /// <summary>
        /// Use this function to load your data into the fnc , after it has been preloaded.
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();
            // When eduFormUtil reports a change to the visit's forms, the list is rebound. Dispose
            // removes this handler.
            this.eduFormUtil.VisitEduFormChanged += new EventHandler(this.EduFormUtil_VisitEduFormChanged);
            int count = this.visitNote.Visit.VisitEduFormVisit.Count;
            // Example: priorCount 0 and count 3 raises image index 128; priorCount 3 and count 0
            // raises 61; a move from 2 to 5 raises nothing.
            if (this.priorCount == 0 && count > 0)
            {
                this.OnImageIndexChanged(128);
            }
            else if (this.priorCount > 0 && count == 0)
            {
                this.OnImageIndexChanged(61);
            }

            this.priorCount = count;

            // The sheet is kept permanently editable so note cells can be typed in. Row deletion
            // is switched off because removal goes through the X column toggling IsDelete, and
            // rows with IsDelete set are shown as inactive.
            this.spreadEduForms.EditMode = true;
            this.spreadEduForms.EditModePermanent = true;
            this.spreadEduForms.EnableDeleteItem = false;
            this.spreadEduForms.InactiveColumnName = "IsDelete";

            // After each row refresh this handler clears the button on printed rows and posts
            // ModifySpreadEduForm.
            this.spreadEduForms.AfterDataObjectRefresh += this.spreadEduForms_AfterDataObjectRefresh;
            // Hidden through the property so panelScheduledForms is hidden as well.
            this.HideScheduledEduForms = true;

            // Validation runs on the thread pool and is not awaited, so LoadData returns before it
            // finishes.
            Task.Run(() => this.ValidateEduForms(LoadValidateEduFormsModes.None));
        }

        public void LoadScheduledEduForms()
        {
            this.LoadScheduledOBEduForms();

            // The panel is hidden and the "all applied" label is shown only when the phase defines
            // scheduled forms and the selection list holds no items.
            if (this.bScheduledFormsDefined && this.listScheduledEduForms.Items.Count == 0)
            {
                this.HideScheduledEduForms = true;
                this.prmLabelAppliedStatement.Visible = true;
            }
        }

        public async void AddRelVisitMedicationAsync(RelVisitMedication rvm)
        {
            if (rvm != null)
            {
                // Stays false when the lookup is skipped, returns nothing, reports no documents,
                // or throws, so in all of those cases the list is not rebound.
                var orxresult = false;

                // Coupon documents are only looked up for providers that use DALNELIO. A lookup failure
                // is reported without ending the application and leaves the list unchanged.
                if (rvm.MedicationSIG.Provider.UseDALNELIO)
                {
                    try
                    {
                        RxCouponDownloadResponseDto dalnelioDocuments = await new RxCouponService().GetRxDocumentsAsync(this.visitNote.ObjectContext, rvm.RelVisitMedicationUid, this.visitNote.LoginName);
                        if (dalnelioDocuments != null && dalnelioDocuments.IsAvailable)
                        {
                            orxresult = true;
                        }
                    }
                    catch (Exception exc)
                    {
                        PrmApplication.ApplicationContext.RaiseUnhandledException(this, exc, false);
                    }
                }

                // The list is rebound only when DALNELIO documents are available.
                if (orxresult)
                {
                    this.SelectVisitEduForms();
                }
            }
        }

        /// <summary>
        /// Returns the helper's task, so the Task.Run in LoadData waits on the whole validation.
        /// </summary>
        public async Task ValidateEduForms(LoadValidateEduFormsModes loadMode)
        {
            await this.eduFormUtil.ValidateEduForms(loadMode);
        }

        /// <summary>
        /// Using a theoretical date from the visit, the form is based on frequency values to see if it is recurringly being specified.
        /// </summary>
        /// <param name="eduFormUid"></param>
        /// <returns></returns>
        private bool InRecurrenceInterval(Guid eduFormUid)
        {
            // A new EduFormPrint is built on every call, and this runs once per form in each
            // rebind, restyle and print. True means the form is not due on this visit's date.
            return new EduFormPrint().InRecurrenceInterval(this.visitNote.Visit.Context, eduFormUid, this.visitNote.Visit.VisitDate);
        }

        protected void ModifySpreadEduForm()
        {
            // Returns when the sheet is missing or has no rows.
            if (this.spreadEduForms == null || this.spreadEduForms.Spread == null || this.spreadEduForms.Spread.ActiveSheet == null ||
                this.spreadEduForms.Spread.ActiveSheet.RowCount < 1)
            {
                return;
            }

            // If another thread holds the lock, this pass is skipped; the next row refresh posts
            // another pass.
            if (!System.Threading.Monitor.TryEnter(this._inModifySpreadControl))
            {
                return;
            }

            try
            {
                SheetView sheet = this.spreadEduForms.Spread.ActiveSheet;
                // Column 4 is used when no column is labelled "X". Example: if the labels run
                // Name, Note, button, X, the loop sets xColumn to 3.
                int xColumn = 4;

                for (int i = 0; i < sheet.ColumnCount; i++)
                {
                    if (sheet.Columns[i].Label == "X")
                    {
                        xColumn = i;
                        break;
                    }
                }

                for (int row = 0; row < sheet.RowCount; row++)
                {
                    if (sheet.Rows[row] != null)
                    {
                        if (sheet.Cells[row, xColumn] != null)
                        {
                            // The X cell is locked so a click acts on the button and never starts
                            // editing text.
                            if (sheet.Cells[row, xColumn].Locked == false)
                            {
                                sheet.Cells[row, xColumn].Locked = true;
                            }
                        }

                        VisitEduForm vef = (VisitEduForm)this.spreadEduForms.GetDataObjectForRow(row);

                        // Only live rows with no ReportUid are restyled. Deleted or detached rows,
                        // and rows tied to a report, keep their cell as it is.
                        if (vef != null && vef.RowState != System.Data.DataRowState.Deleted && vef.RowState != System.Data.DataRowState.Detached &&
                            vef.IsDBNullValue("ReportUid"))
                        {
                            if (vef.IsDelete == true)
                            {
                                // Only a cell that already has a cell type is swapped. An X cell
                                // cleared for a printed form, or emptied for a not-due row, stays
                                // empty until a refresh gives it a type again.
                                if (sheet.Cells[row, xColumn] != null && sheet.Cells[row, xColumn].CellType != null)
                                {
                                    sheet.Cells[row, xColumn].CellType = this.cellTypeButtonUndo;
                                    this.cellTypeButtonUndo.InitializeCell(sheet.Cells[row, xColumn]);
                                }
                            }
                            else if (this.InRecurrenceInterval(vef.EduFormUid))
                            {
                                // The italic font is made once and then reused for every not-due
                                // row.
                                if (this.italicFont == null)
                                {
                                    this.italicFont = new Font(this.Font, FontStyle.Italic);
                                }

                                sheet.Rows[row].Font = this.italicFont;
                                sheet.Rows[row].ForeColor = this.inactiveColor;

                                sheet.Cells[row, 0].Font = this.italicFont;

                                if (sheet.Cells[row, xColumn] != null && sheet.Cells[row, xColumn].CellType != null)
                                {
                                    sheet.Cells[row, xColumn].CellType = null;
                                }

                                // Column 1 of a not-due row reads "not due" and its X cell loses
                                // its button, so the row cannot be toggled.
                                sheet.Cells[row, 1].Text = "not due";
                            }
                            else if (sheet.Cells[row, xColumn] != null && sheet.Cells[row, xColumn].CellType != null)
                            {
                                sheet.Cells[row, xColumn].CellType = this.cellTypeButtonDelete;
                                this.cellTypeButtonDelete.InitializeCell(sheet.Cells[row, xColumn]);
                            }
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                // Errors are shown to the user, and the finally block still releases the lock.
                ExceptionUI.DisplayException(exc);
            }
            finally
            {
                System.Threading.Monitor.Exit(this._inModifySpreadControl);
            }
        }

        protected void SelectVisitEduForms()
        {
            if (!System.Threading.Monitor.TryEnter(this._inModifySpreadControl))
            {
                return;
            }

            try
            {
                // With Show All checked, the whole collection is bound, including rows marked
                // deleted and forms that are not due. The return still runs the finally block.
                if (this.checkBoxShowAll.Checked)
                {
                    this.spreadEduForms.EntityList = this.visitNote.Visit.VisitEduFormVisit;
                    return;
                }

                // Without Show All, only forms not marked deleted and due on this visit are bound.
                // The filtered list is a new List, so it reflects the collection as it was at this
                // call.
                var set = this.visitNote.Visit.VisitEduFormVisit.OfType<VisitEduForm>()
                    .Where(vef => vef.IsDelete == false && !this.InRecurrenceInterval(vef.EduFormUid))
                    .ToList();

                this.spreadEduForms.EntityList = set.Cast<IEntityObject>().ToList();
            }
            finally
            {
                System.Threading.Monitor.Exit(this._inModifySpreadControl);
            }
        }

        /// <summary>
        /// This function is used to retrieve custom data for a spread column.  When a column name is requested and matches a property,
        /// the value is returned.
        /// </summary>
        /// <param name="o">The object to retrieve the custom property from</param>
        /// <param name="name">The name of the custom property</param>
        /// <param name="datatype">The datatype of the custom property</param>
        /// <param name="handled">Indicate if the call has been handled</param>
        /// <returns></returns>
        private Object GetProperty(Object o, String name, String datatype, ref Boolean handled)
        {
            // The spread only passes VisitEduForm rows here. For the Name column, the row's own
            // Name comes first, then the linked EduForm's name when EduFormUid is set, and
            // otherwise null. For any other column, handled is left as passed and null is
            // returned.
            VisitEduForm visitEduForm = (VisitEduForm)o;

            if (name == "Name")
            {
                handled = true;

                if (!String.IsNullOrEmpty(visitEduForm.Name))
                {
                    return visitEduForm.Name;
                }

                if (visitEduForm.EduFormUid != Guid.Empty)
                {
                    return visitEduForm.EduForm.Name;
                }

                return null;
            }

            return null;
        }

        /// <summary>
        /// Match the forms that were sent to the patient, with the visit date of the visit
        /// </summary>
        private void MarkFormsAsDisbursed()
        {
            // Runs only when scheduled forms were found and the visit still has a case with a care
            // phase. Each scheduled form that is on this visit gets a disbursement record dated
            // with the visit date.
            if (this.bScheduledFormsDefined && this.visitNote.Visit.PatientCaseUid != Guid.Empty && this.visitNote.Visit.PatientCase.CaseTypePhaseUid != Guid.Empty)
            {
                foreach (RelCaseTypePhaseEduForm scheduledEduForm in this.visitNote.Visit.PatientCase.CaseTypePhase.RelCaseTypePhaseEduFormCaseTypePhase)
                {
                    if (this.IsEduFormInPlanInstruction(scheduledEduForm.EduFormUid, this.visitNote.Visit.VisitUid))
                    {
                        this.SetFormAsDisbursed(scheduledEduForm.EduFormUid, this.visitNote.Visit.VisitDate);
                    }
                }
            }
        }

        private void LoadScheduledOBEduForms()
        {
            // The flag is only ever set here. Clearing it is left to the branch below, so an
            // earlier true value survives a reload.
            if (this.visitNote != null && this.visitNote.Visit != null && this.visitNote.Visit.PatientCaseUid != Guid.Empty && this.visitNote.Visit.PatientCase.CaseTypePhaseUid != Guid.Empty &&
                this.visitNote.Visit.PatientCase.CaseTypePhase.RelCaseTypePhaseEduFormCaseTypePhase.Count > 0)
            {
                this.bScheduledFormsDefined = true;
            }

            if (this.bScheduledFormsDefined)
            {
                // The flag can stay set from an earlier load. If the visit no longer has a case or
                // care phase, the forms this control added automatically are deleted and the
                // tracking list is cleared.
                if (this.visitNote.Visit.PatientCaseUid == Guid.Empty || this.visitNote.Visit.PatientCase.CaseTypePhaseUid == Guid.Empty)
                {
                    this.bScheduledFormsDefined = false;
                    foreach (Guid vefUid in this.addedScheduledEduForms)
                    {
                        VisitEduForm vef = this.visitNote.ObjectContext.GetObjectFromTable<VisitEduForm>(vefUid, ObjectContext.LoadRules.Preferred);

                        if (vef != null)
                        {
                            vef.Delete();
                        }
                    }

                    this.addedScheduledEduForms.Clear();
                }
                else
                {
                    foreach (RelCaseTypePhaseEduForm scheduledEduForm in this.visitNote.Visit.PatientCase.CaseTypePhase.RelCaseTypePhaseEduFormCaseTypePhase)
                    {
                        // A new row is added only if the form was not disbursed between the case
                        // start and the visit date, and the visit has no row for that form yet.
                        // Reloading therefore adds no duplicates.
                        if (!this.IsFormDisbursed(scheduledEduForm.EduFormUid, this.visitNote.Visit.PatientCase.StartDate, this.visitNote.Visit.VisitDate, this.visitNote.Visit.VisitUid))
                        {
                            IEntityObjectList<VisitEduForm> vefCheck = this.visitNote.Visit.VisitEduFormVisit.Find("EduFormUid={0}", scheduledEduForm.EduFormUid);

                            if (vefCheck == null || vefCheck.Count <= 0)
                            {
                                VisitEduForm vef = this.visitNote.Visit.VisitItemCreate<VisitEduForm>(this.visitNote.LoginName, PrmApplication.RuntimeContext.CurrentUserGuid);
                                vef.EduFormUid = scheduledEduForm.EduFormUid;
                                vef.ReleaseProviderUid = this.visitNote.ProviderRenderingUid;

                                // The uid is recorded before UpdateCompleted so the case-removal
                                // branch can delete this automatic row later.
                                this.addedScheduledEduForms.Add(vef.VisitEduFormUid);

                                vef.UpdateCompleted();
                            }
                        }
                    }
                }

                // The list is rebound both after additions and after removals.
                this.SelectVisitEduForms();
            }
        }

        private bool IsEduFormInPlanInstruction(Guid eduFormUid, Guid visitUid)
        {
            IEntityObjectList<VisitEduForm> vefInVisit = this.visitNote.Visit.VisitEduFormVisit.Find("EduFormUid={0}", eduFormUid);
            // Both checks are needed: the read-only factory finds rows that are already saved,
            // while the visit's collection also holds rows added in this session.
            if (this.veduf.FindFirst("VisitUid = {0} AND EduFormUid = {1}", visitUid, eduFormUid) != null || (vefInVisit != null && vefInVisit.Count > 0))
            {
                return true;
            }

            return false;
        }

        private bool IsFormDisbursed(Guid eduFormUid, DateTime sinceTime, DateTime untilTime, Guid visitUid)
        {
            RelScheduledEduForm relSchedEduForm = this.rSchedEduFormFactory.FindFirst("ScheduledEduForm.EduFormUid={0} and Visit.VisitUid={1}", eduFormUid, visitUid);

            // A bound equal to DateTime.MinValue is treated as unknown and gives false. Only the
            // date parts are compared. Example: case start on day 1 and visit on day 10; a
            // disbursement on day 1 or day 10 counts, one on day 11 does not.
            if (relSchedEduForm != null && sinceTime != DateTime.MinValue && untilTime != DateTime.MinValue)
            {
                var date = relSchedEduForm.ScheduledEduForm.DisbursementDate;
                date = date.Date;

                if (date.CompareTo(sinceTime.Date) >= 0)
                {
                    date = relSchedEduForm.ScheduledEduForm.DisbursementDate;
                    date = date.Date;

                    if (date.CompareTo(untilTime.Date) <= 0)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        private void SetFormAsDisbursed(Guid eduFormUid, DateTime disDateTime)
        {
            // A disbursement record is created only when none exists for the form on this visit.
            // An existing record keeps its original date.
            RelScheduledEduForm existingRel = new RelScheduledEduFormFactory(this.visitNote.Visit.Context).FindFirst("ScheduledEduForm.EduFormUid={0} and Visit.VisitUid={1}", eduFormUid, this.visitNote.Visit.VisitUid);

            if (existingRel == null)
            {
                // The new ScheduledEduForm and its link are created in the visit's own context,
                // and the link is attached to the visit's RelScheduledEduFormVisit collection.
                ScheduledEduForm scheduledEduForm = new ScheduledEduFormFactory(this.visitNote.Visit.Context).CreateObject();
                scheduledEduForm.EduFormUid = eduFormUid;
                scheduledEduForm.DisbursementDate = disDateTime;

                RelScheduledEduForm rSchedEduForm = new RelScheduledEduFormFactory(this.visitNote.Visit.Context).CreateObject();
                rSchedEduForm.ScheduledEduFormUid = scheduledEduForm.ScheduledEduFormUid;
                rSchedEduForm.VisitUid = this.visitNote.Visit.VisitUid;

                this.visitNote.Visit.RelScheduledEduFormVisit.Add(rSchedEduForm);
            }
        }

        /// <summary>
        /// Locate all visit education forms that are not deleted and are due, and print them
        /// </summary>
        /// <param name="visit"></param>
        private void PrintEducationalForms(Visit visit, bool includePrintedForms)
        {
            // Asks the host to save first; if a Save subscriber cancels, nothing is printed.
            if (!this.OnSave())
            {
                return;
            }

            // Uses the same filter as SelectVisitEduForms without Show All, so only forms that are
            // not deleted and are due get printed.
            List<Guid> eduFormList = visit.VisitEduFormVisit.Where(vef => vef.IsDelete == false && !this.InRecurrenceInterval(vef.EduFormUid)).Select(visitEduForm => visitEduForm.VisitEduFormUid).ToList();

            if (!eduFormList.Any())
            {
                return;
            }

            ActionResult actionResult;
            // Reprint sends every selected form again. The other path skips forms already printed.
            // Both pass this control as the completion handler and use the language chosen in the
            // find control.
            if (includePrintedForms)
            {
                actionResult = new EduFormPrint().Reprint(
                    visit.Context,
                    eduFormList,
                    this,
                    new PrintUtilities(),
                    this.visitNote.Visit.VisitDate,
                    this.languageFindControl.SelectedGuid);
            }
            else
            {
                actionResult = new EduFormPrint().PrintIfNotAlreadyPrinted(
                    visit.Context,
                    eduFormList,
                    this,
                    new PrintUtilities(),
                    this.visitNote.Visit.VisitDate,
                    this.languageFindControl.SelectedGuid);
            }
            // A canceled print leaves the list and any content warning untouched.
            if (actionResult.IsCanceled)
            {
                return;
            }
            this.SelectVisitEduForms();

            // The missing-content check runs over every form in the visit's collection, not only
            // the ones just sent to print.
            string eduFormsLackingContent = GetEduFormsLackingContent(visit.VisitEduFormVisit.GetReadOnlyList());
            if (eduFormsLackingContent.Length > 0)
            {
                DisplayEduFormNoContentMsg(eduFormsLackingContent);
            }
        }

        private Guid FindPatientAppropriateForm(Guid selectedEduFormUid)
        {
            return this.eduFormUtil.FindPatientAppropriateForm(selectedEduFormUid);
        }

        /// <summary>
        /// Determines if a form has content to print.
        /// </summary>
        /// <param name="vef"></param>
        /// <returns></returns>
        public static bool EduFormHasContent(VisitEduForm vef)
        {
            Boolean rv = false;

            // A form has content only when it links to an EduForm that has an attachment. Rows
            // without an EduFormUid always give false.
            rv = vef.EduFormUid != Guid.Empty && vef.EduForm.AttachmentUid != Guid.Empty;

            return rv;
        }

        public static String GetEduFormsLackingContent(IEntityObjectList<VisitEduForm> eduFormList)
        {
            StringBuilder eduFormsLackingContent = new StringBuilder();

            foreach (VisitEduForm vef in eduFormList)
            {
                // Rows with no EduFormUid are skipped, so only linked forms that lack an
                // attachment are named. Example: forms A and B lacking content give "\n\tA\n\tB";
                // if none lack content the result is an empty string.
                if (!EduFormHasContent(vef) && vef.EduFormUid != Guid.Empty)
                {
                    eduFormsLackingContent.Append("\n\t" + vef.EduForm.Name);
                }
            }

            return eduFormsLackingContent.ToString();
        }

        public static void DisplayEduFormNoContentMsg(String eduFormNames)
        {
            MessageBox.Show("The following education form(s) have no content to print:" + eduFormNames, "Print Education Form ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// The chosen printer is stored in one static field shared by every instance. Canceling the
        /// dialog keeps the earlier choice.
        /// </summary>
        public static void SetPrinterSettings()
        {
            using (PrintDialog printDialog = new PrintDialog())
            {
                if (printDialog.ShowDialog() == DialogResult.OK)
                {
                    printerSettings = printDialog.PrinterSettings;
                }
            }
        }

        public static void PrintMedRelatedEduForms(RelVisitMedication rvm)
        {
            // Static, so it can run without a control instance. It prints the medication's
            // unprinted forms with no completion handler, so PrintActionCompleted does not run for
            // them here.
            IEduFormCouponPrinting eduFormCouponPrinting = new EduFormCouponPriniting();
            // Only medication forms that have no DALNELIO program id and have not been printed are
            // selected. OptimizeRx and Doceree coupons are also excluded below.
            var edufrolist = rvm.Visit.VisitEduFormVisit.Find("MedicationSIGUid={0} AND DALNELIO_ProgramId = null AND PrintedDate = null", rvm.MedicationSIGUid);
            List<Guid> eduFormList = new List<Guid>();
            foreach (VisitEduForm vef in edufrolist)
            {
                if (!vef.IsDelete && !eduFormCouponPrinting.IsOptimizeRxCoupon(vef) && !eduFormCouponPrinting.IsDocereeCoupon(vef))
                {
                    eduFormList.Add(vef.VisitEduFormUid);
                }
            }

            if (eduFormList.Any())
            {

                // Passes Guid.Empty for the language argument, where the buttons pass the selected
                // language.
                new EduFormPrint().Print(
                    rvm.Context,
                    eduFormList,
                    null,
                    new PrintUtilities(),
                    Guid.Empty,
                    true);
            }
        }

        protected void SaveNote(int row, int column)
        {
            using (new PrmCursor(this))
            {
                // Column -1 means there is no active cell.
                if (column == -1)
                {
                    return;
                }

                // The last column has no neighbour to its right, so it can never hold a note.
                if (column >= this.spreadEduForms.Spread.ActiveSheet.ColumnCount - 1)
                {
                    return;
                }

                ICellType ctbottom = this.spreadEduForms.Spread.GetCellType(row, column + 1);
                PrmNeoCellImageButton ctbottom2 = ctbottom as PrmNeoCellImageButton;

                // A cell counts as a note cell only when the cell to its right is the dictation
                // image button that opens the note editor.
                if (ctbottom2 != null && ctbottom2.ImageResourceName == "cyviRix.Prm.Client.UI.BaseControls.Icons.dictation2.png")
                {
                    String note = this.spreadEduForms.Cells[row, column].Text;

                    VisitEduForm theForm = (VisitEduForm)this.spreadEduForms.GetDataObjectForRow(row);

                    // Unchanged text returns early, so merely leaving a cell does not set
                    // Modified.
                    if (ObjectHelper.CompareStrings(note, theForm.Notes))
                    {
                        return;
                    }

                    theForm.Notes = note;
                    theForm.UpdateCompleted();
                    this.Modified = true;
                }
            }
        }
        /// <summary>
        /// Turn on and off the display of the scheduled forms
        /// </summary>
        [Category(" Dralano")]
        public bool HideScheduledEduForms
        {
            get
            {
                return this.bHideScheduledEduForms;
            }

            // Setting true hides panelScheduledForms and setting false shows it.
            set
            {
                this.bHideScheduledEduForms = value;
                this.panelScheduledForms.Visible = !this.bHideScheduledEduForms;
            }
        }

        /// <summary>
        /// Passes straight through to eduFormUtil, so it can be used only after InitParams has
        /// created that helper.
        /// </summary>
        public ObjectContext VitalObjectContext
        {
            get
            {
                return this.eduFormUtil.VitalObjectContext;
            }

            set
            {
                this.eduFormUtil.VitalObjectContext = value;
            }
        }

        private void EduFormUtil_VisitEduFormChanged(object sender, EventArgs e)
        {
            this.SelectVisitEduForms();
        }

        /// <summary>
        /// Each checked item's Tag must be a form Guid. The forms are added one at a time, each
        /// call awaited before the next.
        /// </summary>
        private async void prmButtonAddEduForm_Click(object sender, EventArgs e)
        {
            foreach (PrmSelectListBoxItem item in this.listScheduledEduForms.Items)
            {
                if (item.IsChecked)
                {
                    Guid formUid = (Guid)item.Tag;
                    await this.eduFormUtil.Add(formUid, this.visitNote.ProviderRenderingUid);
                }
            }
        }

        private void prmEduPIList_FindControlSelected(object sender, FindControlSelectedEventArgs e)
        {
            VisitEduFormFactory vefFactory = new VisitEduFormFactory(e.objectContext);

            Guid newEduFormUid = e.selectedItem.GuidKey;

            // A row is created only when the event's context holds no VisitEduForm for this visit
            // and form.
            if (vefFactory.FindFirst("VisitUid = {0} AND EduFormUid = {1}", this.visitNote.Visit.VisitUid, newEduFormUid) == null)
            {
                VisitEduForm vef = this.visitNote.Visit.VisitItemCreate<VisitEduForm>(this.visitNote.LoginName, PrmApplication.RuntimeContext.CurrentUserGuid);
                vef.EduFormUid = newEduFormUid;
                vef.ReleaseProviderUid = this.visitNote.ProviderRenderingUid;
            }
        }

        private void buttonPrint_Click(object sender, EventArgs e)
        {
            using (new PrmCursor(this))
            {
                // Passing false skips forms already printed.
                this.PrintEducationalForms(this.visitNote.Visit, false);
            }
        }

        private void buttonReprint_Click(object sender, EventArgs e)
        {
            using (new PrmCursor(this))
            {
                // Passing true prints every due form again.
                this.PrintEducationalForms(this.visitNote.Visit, true);
            }
        }

        private async void buttonAdd_Click(object sender, EventArgs e)
        {
            try
            {
                using (new PrmCursor(this))
                {
                    // ListEduForm objects are unloaded from the read-only context for the lifetime
                    // of this using block.
                    using (new ObjectContextUnloadType(this.visitNote.ReadOnlyContext, typeof(ListEduForm)))
                    {
                        using (FormFind fd = new FormFind(this.visitNote.ReadOnlyContext, "ListEduForm"))
                        {
                            // The find dialog is filtered to the patient's language, or to English
                            // when none is set.
                            if (this.visitNote.Patient.Person.LanguageUid != Guid.Empty)
                            {
                                fd.ControlFind.ControlContext.Add("LanguageUid", this.visitNote.Patient.Person.LanguageUid);
                            }
                            else
                            {
                                fd.ControlFind.ControlContext.Add("LanguageUid", SystemGuid.LanguageEnglish);
                            }

                            fd.ControlFind.MultiSelect = true;

                            if (fd.ShowDialog(this) != DialogResult.OK)
                            {
                                return;
                            }

                            foreach (SelectedItem selectedEduForm in fd.ControlFind.SelectedItems)
                            {
                                // Each picked form is mapped to the patient-appropriate form
                                // before it is added, and all additions finish before the list is
                                // rebound.
                                Guid eduFormUid = this.FindPatientAppropriateForm(selectedEduForm.GuidKey);
                                await this.eduFormUtil.Add(eduFormUid, this.visitNote.ProviderRenderingUid);
                            }

                            this.SelectVisitEduForms();
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                // Errors, including those after an await, are shown to the user, because an async
                // void handler has no caller to catch them.
                ExceptionUI.DisplayException(exc);
            }
        }

        private void spreadEduForms_HyperlinkClicked(object sender, EditorNotifyEventArgs e)
        {
            using (new PrmCursor(this))
            {
                VisitEduForm vef = (VisitEduForm)this.spreadEduForms.GetDataObjectForRow(e.Row);

                // A row without an EduFormUid is opened from its stored data when a content type
                // is present. If there is no content type, or opening fails, a message is shown
                // instead.
                if (vef.EduFormUid == Guid.Empty)
                {
                    if (!String.IsNullOrEmpty(vef.DataContentType))
                    {
                        ShellAttachment shellAttachment = new ShellAttachment();

                        if (shellAttachment.OpenData(false, vef.Data, vef.DataContentType) == true)
                        {
                            return;
                        }
                    }

                    MessageBox.Show(this, "This education form is a special form and cannot be viewed in preview mode", "Education Form", MessageBoxButtons.OK);
                    return;
                }

                ListEduForm eduForm = null;

                // With no language selected, English is used.
                Guid selectedLanguageUid = this.languageFindControl.SelectedGuid == Guid.Empty ? SystemGuid.LanguageEnglish : this.languageFindControl.SelectedGuid;

                // A form with no language, or already in the selected language, is shown as is.
                // Otherwise the form with the same VendorID in the selected language is looked up,
                // falling back to the original form when none exists.
                if (vef.EduForm.LanguageUid == Guid.Empty || vef.EduForm.LanguageUid == selectedLanguageUid)
                {
                    eduForm = vef.EduForm;
                }
                else
                {
                    using (new ObjectContextUnloadType(this.visitNote.ObjectContext, typeof(ListEduForm)))
                    {
                        DynamicQualifier dq = new DynamicQualifier();
                        dq.AppendCondition("VendorID", vef.EduForm.VendorID);
                        dq.AppendCondition("LanguageUid", selectedLanguageUid);

                        FetchSpecification spec = new FetchSpecification(typeof(ListEduForm));
                        spec.Qualifier = dq.Qualifer;

                        IEntityObjectList<ListEduForm> listEduForms = new ListEduFormFactory(this.visitNote.ObjectContext).Find(spec);

                        if (listEduForms != null && listEduForms.Count > 0)
                        {
                            eduForm = listEduForms[0];
                        }
                        else
                        {
                            eduForm = vef.EduForm;
                        }
                    }
                }

                // The chosen form opens in a read-only edit dialog.
                using (FormEdit form = new FormEdit("Education Form", eduForm.EduFormUid, new ControlEduForm()))
                {
                    form.LoadDataObject(null, typeof(ListEduForm), eduForm.EduFormUid);
                    form.IsReadOnly = true;
                    form.ShowDialog(this);
                }
            }
        }


        /// <summary>
        /// When clicked:
        ///     1) On a note, the note should be displayed in a form to edit.
        ///     2) On the X column, we are either going to mark the form as deleted, or undeleted
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void spreadEduForms_CellClick(object sender, CellClickEventArgs e)
        {
            // A call from another thread is reposted to the UI thread and returns at once.
            if (this.InvokeRequired)
            { 
                this.BeginInvoke(new EventHandler<CellClickEventArgs>(this.spreadEduForms_CellClick), new object[] { sender, e });
                return;
            }

            using (new PrmCursor(this))
            {
                if (e.Column == -1)
                {
                    return;
                }

                ICellType ct = this.spreadEduForms.Spread.GetCellType(e.Row, e.Column);
                PrmNeoCellImageButton ct2 = ct as PrmNeoCellImageButton;

                // Clicking the note button opens the text of the cell to its left in a note
                // editor. On OK, the text is written to the cell and to Notes, the active cell is
                // moved to that note cell, and Modified is set.
                if (ct2 != null && ct2.ImageResourceName == "cyviRix.Prm.Client.UI.BaseControls.Icons.dictation2.png")
                {
                    Cell leftCell = this.spreadEduForms.Cells[e.Row, e.Column - 1];
                    String title = this.spreadEduForms.Columns[leftCell.Column.Index].Label;

                    using (FormEdit form = PrmRtfSpellCheckNote.GetFormEdit(title, this.visitNote.ObjectContext, "ListGeneralNote", "EDU"))
                    {
                        PrmRtfSpellCheckNote prmRtfNote = (PrmRtfSpellCheckNote)form.PrmDOUserControl;

                        prmRtfNote.ReadOnly = false;
                        prmRtfNote.UseRichTextBox = false;
                        prmRtfNote.SetText(leftCell.Text, this.visitNote.ObjectContext);

                        if (form.ShowDialog(this) == DialogResult.OK)
                        {
                            VisitEduForm vefNote = (VisitEduForm)this.spreadEduForms.GetDataObjectForRow(e.Row);
                            leftCell.Text = prmRtfNote.GetText(true);
                            vefNote.Notes = leftCell.Text;
                            this.spreadEduForms.SetActiveCell(leftCell.Row.Index, leftCell.Column.Index);
                            vefNote.UpdateCompleted();
                            this.Modified = true;
                        }
                    }
                }

                String columnName = this.spreadEduForms.Cells[e.Row, e.Column].Column.Label;

                // Clicks on the X column are checked after the note branch.
                if (columnName == "X")
                {
                    VisitEduForm vef = (VisitEduForm)this.spreadEduForms.GetDataObjectForRow(e.Row);

                    // Rows that are deleted, detached, tied to a report or not due are ignored, so
                    // only live, due, unreported rows toggle.
                    if (vef == null || vef.RowState == System.Data.DataRowState.Deleted || vef.RowState == System.Data.DataRowState.Detached)
                    {
                        return;
                    }

                    if (!vef.IsDBNullValue("ReportUid"))
                    {
                        return;
                    }

                    if (!this.InRecurrenceInterval(vef.EduFormUid))
                    {
                        // Marking a row deleted removes the form's procedure through eduFormUtil;
                        // restoring it awaits re-adding the procedure.
                        vef.IsDelete = !vef.IsDelete;

                        if (vef.IsDelete)
                        {
                            this.eduFormUtil.RemoveEduFormProcedure(vef.EduFormUid);
                        }
                        else
                        {
                            await this.eduFormUtil.AddEduFormProcedure(vef.EduFormUid);
                        }

                        // The rebind is posted so it runs after this handler has finished.
                        this.BeginInvoke((MethodInvoker)(() => this.SelectVisitEduForms()));
                    }
                }
            }
        }

        private void spreadEduForms_Leave(object sender, EventArgs e)
        {
            // Saves any note still typed in the active cell when focus leaves the spread.
            this.SaveNote(this.spreadEduForms.ActiveRowIndex, this.spreadEduForms.ActiveColumnIndex);
        }

        private void spreadEduForms_LeaveCell(object sender, LeaveCellEventArgs e)
        {
            // Saves the note of the cell being left, before the active cell moves.
            this.SaveNote(e.Row, e.Column);
        }

        private void spreadEduForms_AfterDataObjectRefresh(object sender, PrmSpreadSingleSheetDataTemplate<IEntityObject>.DataObjectEventArgs e)
        {
            VisitEduForm vef = e.DataObject as VisitEduForm;

            if (vef == null)
            {
                return;
            }

            // A row with a printed date or a ReportUid loses the button and value in its last
            // column, so it cannot be toggled.
            if (vef.PrintedDateNull.HasValue == true || vef.ReportUid != Guid.Empty)
            {
                this.spreadEduForms.Cells[e.Row, this.spreadEduForms.Spread.ActiveSheet.ColumnCount - 1].CellType = null;
                this.spreadEduForms.Cells[e.Row, this.spreadEduForms.Spread.ActiveSheet.ColumnCount - 1].Value = null;
            }

            // Posted so the restyle runs after the refresh has finished. Every refreshed row posts
            // one call.
            this.BeginInvoke(new MethodInvoker(this.ModifySpreadEduForm));
        }

        private void checkBoxShowAll_CheckedChanged(object sender, EventArgs e)
        {
            // Rebinds with or without deleted and not-due forms.
            this.SelectVisitEduForms();
        }
        #region IFNCSlider Members

        public int ImageIndex
        {
            get
            {
                // Always 61, the same value OnImageIndexChanged sends when the count drops to
                // zero.
                return 61;
            }
        }

        public State State
        {
            get
            {
                return State.DockRight;
            }
        }
        public void InitParams(IVisitNote visitNote, ObjectContextCache readOnlyContext, IFNCParent fncParent, XmlElement dataXml)
        {
            this.fncParent = fncParent;
            this.visitNote = visitNote;
            this.readOnlyContext = readOnlyContext;

            // All three factories query the read-only context, not the visit's edit context.
            this.schedEduFactory = new ScheduledEduFormFactory(visitNote.ReadOnlyContext);
            this.rSchedEduFormFactory = new RelScheduledEduFormFactory(visitNote.ReadOnlyContext);
            this.veduf = new VisitEduFormFactory(visitNote.ReadOnlyContext);

            this.eduFormUtil = new EduFormUtil();
            // The helper is given the visit, the read-only context, this control's ParentForm at
            // the time of the call, and the parent.
            this.eduFormUtil.Init(visitNote.Visit, visitNote.ReadOnlyContext, this.ParentForm, this.fncParent);

            // The language control starts with the patient's language, or English when none is
            // set; printing and previews use this choice.
            if (this.visitNote.Patient.Person.LanguageUid != Guid.Empty)
            {
                this.languageFindControl.LoadData(this.visitNote.Patient.Person.LanguageUid);
            }
            else
            {
                this.languageFindControl.LoadData(SystemGuid.LanguageEnglish);
            }

            // The X button cell types are built here, so ModifySpreadEduForm can only assign them
            // after this call.
            this.cellTypeButtonDelete = new PrmNeoCellImageButton();
            this.cellTypeButtonDelete.InitializeColumn("cyviRix.Prm.Client.UI.BaseControls.Icons.DeleteX.ico", "cyviRix.Prm.Client.UI.BaseControls");

            this.cellTypeButtonUndo = new PrmNeoCellImageButton();
            this.cellTypeButtonUndo.InitializeColumn("cyviRix.Prm.Client.UI.BaseControls.Icons.Undo.png", "cyviRix.Prm.Client.UI.BaseControls");
        }

        public event EventHandler<GenericEventArgs<int>> ImageIndexChanged;

        protected virtual void OnImageIndexChanged(int imageIndex)
        {
            // Does nothing when there are no subscribers.
            if (this.ImageIndexChanged != null)
            {
                this.ImageIndexChanged(this, new GenericEventArgs<int>(imageIndex));
            }
        }

        #endregion

        #region IFNCControlRequestSave Members

        public event CancelEventHandler Save;

        protected virtual bool OnSave()
        {
            // With no subscriber, saving is treated as successful.
            if (this.Save == null)
            {
                return true;
            }

            // All subscribers share one CancelEventArgs, so a later subscriber can overwrite an
            // earlier one's Cancel value.
            CancelEventArgs ce = new CancelEventArgs();
            this.Save(this, ce);

            return !ce.Cancel;
        }

        #endregion

        /// <summary>
        /// This function is called when an eduform has been printed.
        /// </summary>
        /// <param name="visitEduFormUid"> This is the VisitEduForm being printed.</param>
        public void PrintActionCompleted(Guid visitEduFormUid)
        {
            // The form is looked up in the visit's context; an unknown uid is ignored.
            VisitEduForm visitEduForm = this.FindVisitEduForm(this.visitNote.Visit.Context, visitEduFormUid);

            if (visitEduForm == null)
            {
                return;
            }

            EduFormHasBeenPrinted(this.visitNote.Visit.Context, visitEduForm);
        }

        public void PrintActionFailed(Guid uid, ActionResult actionRequest)
        {
            // Only a warning is logged; the form keeps no printed date, so a later Print tries it
            // again.
            Logger.WarnFormat("Unable to Print Educational Form VisitEduFormUid: {0} - {1}"
                , uid, actionRequest.ResultMessage);
        }

        public static void EduFormHasBeenPrinted(ObjectContext objectContext, VisitEduForm vef)
        {
            // The printed date uses local time and the context is saved before the audit entry is
            // written. The audit entry itself records its date in UTC.
            vef.PrintedDate = DateTime.Now;
            vef.PrintedUserUid = PrmApplication.RuntimeContext.CurrentUserGuid;
            vef.Context.SaveChanges();

            string description = string.Format(
                "Printed education form \"{0}\" for patient \"{1}\".",
                vef.Name,
                vef.Visit.Patient.Person.FullName);

            string changes = string.Format(
                "<audit date = '{0}'><VisitEduFormUid><printed primaryKey='{1}'/></VisitEduFormUid></audit>",
                DateTime.UtcNow.ToString(),
                vef.VisitEduFormUid);

            Auditing.WriteAuditWithChanges(description, "user", vef.Visit.PatientUid, changes);

            vef.UpdateCompleted();

            // Coupon confirmation runs after the print has been recorded. At most one coupon type
            // is confirmed, checked in the order DALNELIO, OptimizeRx, Doceree.
            EduFormCouponPriniting eduFormCouponPriniting = new EduFormCouponPriniting();
            // Only one coupon confirmation runs per form.
            if (eduFormCouponPriniting.IsIsDalnelioRxCoupon(vef))
            {
                eduFormCouponPriniting.ConfirmPrintDALNELIORxDocument(vef);
            }
            else if (eduFormCouponPriniting.IsOptimizeRxCoupon(vef))
            {
                eduFormCouponPriniting.ConfirmPrintOptimizeRxCoupon(vef);
            }
            else if (eduFormCouponPriniting.IsDocereeCoupon(vef))
            {
                eduFormCouponPriniting.ConfirmPrintDocereeCoupon(vef);
            }
        }

        private VisitEduForm FindVisitEduForm(ObjectContext objectContext, Guid visitEduFormUid)
        {
            var factory = new VisitEduFormFactory(objectContext);
            // Returns the factory's result as is; PrintActionCompleted checks it for null.
            return factory.FindObject(visitEduFormUid);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Cleanup runs only when disposing and components still exists. Since components is
            // set to null afterwards, a second Dispose skips this block.
            if (disposing && this.components != null)
            {
                if (this.italicFont != null)
                {
                    this.italicFont.Dispose();
                }

                if (this.eduFormUtil != null)
                {
                    this.eduFormUtil.VisitEduFormChanged -= new EventHandler(this.EduFormUtil_VisitEduFormChanged);
                }

                this.readOnlyContext = null;

                this.components.Dispose();
                this.components = null;
            }
            
            base.Dispose(disposing);
        }
    }
}
