/*
 * Shows one care plan as a tree of sections and lets each click put an entry on the visit or take
 * it off. Init stores the visit, finds the host that owns the note business object, and loads the
 * plan; LoadCpp then builds one header row per section with child rows whose tree value carries
 * the plan entry as its tag. IsOnVisit decides each row's highlight by matching the tag against
 * the visit's own rows. For clinical entries, the add/remove methods batch the changes and run
 * them as UI tasks on the note business object, then AfterUpdate refreshes the highlights and
 * raises ModifiedChanged. Plan-type picks are only kept in the selectedPlanEntries set. Init must
 * run before any click or key handler, because every handler reads the visit, plan and host fields
 * it sets.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using AppService.Core.Models.FNC;
using cyviRix.Framework.NeoWrapper;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
    /// <summary>
    /// The patient's care plan (CPP) shown as a tree; a click on an entry adds it to the visit or,
    /// when the visit already holds it, removes it. Entries on the visit are shown selected.
    /// </summary>
    public partial class ControlCpp
    {
        /// <summary>
        /// Stays null when FindObject finds no plan for the uid; LoadCpp then leaves an empty sheet
        /// and SelectClearAll returns at once.
        /// </summary>
        private ListCpp cpp;
        /// <summary>
        /// The only record of plan-type picks, compared with the default equality of each object,
        /// so two equal string keys count as one pick; Init empties it before each load.
        /// </summary>
        private readonly HashSet<object> selectedPlanEntries = new HashSet<object>();

        /// <summary>
        /// The getter reports only the select-all button, while the setter shows or hides both
        /// buttons together.
        /// </summary>
        public bool ShowSelectClearAllButton
        {
            get { return buttonSelectAll.Visible; }
            set
            {
                buttonSelectAll.Visible = value;
                buttonClearAll.Visible = value;
            }
        }

        public bool FNCTab
        {
            get { return fncTab; }
            set { fncTab = value; }
        }

        /// <summary>
        /// Shows the CPP cppUid against visit. ownerForm is the dialog that hosts the control, or
        /// null when the control sits on a note tab; the note host is looked up from the parents.
        /// </summary>
        public void Init(Form ownerForm, Visit visit, Guid cppUid, NoteTabs noteTabs, IVisitNote visitNote)
        {
            // These fields are set before the host search and the load, because LoadCpp and
            // IsOnVisit read childVisit and cppUid.
            this.childVisit = visit;
            this.cppUid = cppUid;
            this._noteTabs = noteTabs;
            this.readOnlyVisitNote = visitNote;
            this.fncParent = FindFncParent(ownerForm);
            // With no host yet, the control waits for its parent to be re-parented; removing the
            // handler first keeps repeated Init calls from stacking a second subscription.
            if (this.fncParent == null && this.Parent != null)
            {
                this.Parent.ParentChanged -= Host_ParentChanged;
                this.Parent.ParentChanged += Host_ParentChanged;
            }
            // When the note has no read-only context, one is created, stored on the note for later
            // callers, and marked as owned so Dispose releases it; an existing one is only
            // borrowed.
            if (visitNote != null && visitNote.ReadOnlyContext == null)
            {
                readonlyContext = PrmApplication.ApplicationContext.CreateDefaultObjectContextCache();
                disposeReadOnlyContext = true;
                visitNote.ReadOnlyContext = readonlyContext;
            }
            else if (visitNote != null)
            {
                readonlyContext = visitNote.ReadOnlyContext;
            }
            // The host's procedure utility wins; otherwise the factory builds one, initialised
            // with the visit, this control and the host, which may still be null here.
            vpu = fncParent != null ? fncParent.VisitProcedureUtil : null;
            if (vpu == null && _visitProcedureUtilFactory != null)
            {
                vpu = _visitProcedureUtilFactory.Create();
                vpu.Init(visit, this, fncParent);
            }
            peTemplateUid = visit.PETemplateUid;
            // Cleared before the load so picks made against an earlier plan do not stay
            // highlighted.
            selectedPlanEntries.Clear();
            cpp = new ListCppFactory(visit.Context).FindObject(cppUid);
            LoadCpp();
        }

        /// <summary>The note host, once the note's tab (initialised before the tab holds it) joins the note.</summary>
        private void Host_ParentChanged(object sender, EventArgs e)
        {
            if (fncParent == null)
            {
                fncParent = FindFncParent(null);
                if (fncParent != null)
                    vpu = fncParent.VisitProcedureUtil;
            }
        }

        private IFNCParent FindFncParent(Form ownerForm)
        {
            // The control's own parent chain, starting with the control itself, is searched before
            // the owner chain of the form, so a host among the parents wins over an owning dialog.
            for (Control c = this; c != null; c = c.Parent)
            {
                if (c is IFNCParent)
                    return (IFNCParent)c;
            }
            for (Form f = ownerForm; f != null; f = f.Owner)
            {
                if (f is IFNCParent)
                    return (IFNCParent)f;
            }
            return null;
        }

        #region Display

        private void LoadCpp()
        {
            using (new PrmSuspendLayout(spreadCppDisplay))
            {
                spreadCppDisplay.ClearTree();
                SheetView sheet = spreadCppDisplay.ActiveSheet;
                // With the edit column at 7 this gives 9 columns, set before the null check so
                // even an empty sheet keeps the full width for the label columns 6 to 8.
                sheet.ColumnCount = cTAG_COLUMN_MEDICATION_EDIT + 2;
                if (cpp == null)
                    return;

                // Sections are added in this fixed order. PE descriptions and the exercise and
                // instruction lines are added with AddEntry and get no header of their own, so
                // they fall under the PE and Plan headers added just before them; for example,
                // exercises sit in column 3 below the diets.
                AddSection("CC", cpp.CppCCCpp.GetSortedList("DisplayOrder", SortDirection.Ascending).Cast<CppCC>(), cTAG_COLUMN_CC, x => x.CCSymptomName);
                AddSection("HPI", cpp.CppHpiCpp.GetSortedList("HpiName", SortDirection.Ascending).Cast<CppHpi>(), cTAG_COLUMN_HPI, x => x.HpiCategoryName + ": " + x.HpiName);
                AddSection("ROS", cpp.CppRosCpp.GetSortedList("RosSystemName", SortDirection.Ascending).Cast<CppRos>(), cTAG_COLUMN_ROSSYMPTOM, x => x.RosSystemName + ": " + x.RosSymptomName);
                AddSection("PE", cpp.CppPECpp.GetSortedList("DisplayOrder", SortDirection.Ascending).Cast<CppPE>(), cTAG_COLUMN_PE, x => x.PETemplateName);
                foreach (CppPEDescription d in cpp.CppPEDescriptionCpp.GetSortedList("DisplayOrder", SortDirection.Ascending))
                    AddEntry("PE", cTAG_COLUMN_PE_DESCRIPTION, d.PESystemName + " / " + d.PESymptomName + ": " + d.PEDescriptionName, d);
                AddSection("Diagnosis", cpp.CppDiagnosisCpp.GetSortedList("DisplayOrder", SortDirection.Ascending).Cast<CppDiagnosis>(), cTAG_COLUMN_DIAGNOSIS, x => x.Code10 + " " + x.CodeDescription);
                AddSection("Procedures", cpp.CppSPCpp.GetSortedList("Name", SortDirection.Ascending).Cast<CppSP>(), cTAG_COLUMN_SP, x => x.Name);
                AddSection("Orders", cpp.CppSOCpp.GetSortedList("DisplayOrder", SortDirection.Ascending).Cast<CppSO>(), cTAG_COLUMN_SO, x => x.Name);
                // Medications come from a view queried by the plan uid rather than from a child
                // list of the plan.
                AddSection("Rx", new ViewCppMedicationFactory(cpp.Context).Find("CppUid = {0}", cppUid).Cast<ViewCppMedication>(), cTAG_COLUMN_RX, x => x.Name);
                // Education and diets use the unsorted read-only lists; an education entry without
                // a form shows empty text.
                AddSection("Education", cpp.CppEduFormCpp.GetReadOnlyList().Cast<CppEduForm>(), cTAG_COLUMN_EDUFORM, x => x.EduForm != null ? x.EduForm.Name : "");
                AddSection("Assessment", cpp.CppAssessmentFormCpp.GetSortedList("DisplayOrder", SortDirection.Ascending).Cast<CppAssessmentForm>(), cTAG_COLUMN_ASSESSMENTTAB, x => x.Name);
                AddSection("Plan", cpp.CppDietCpp.GetReadOnlyList().Cast<CppDiet>(), cTAG_COLUMN_PLAN_SUB_CATEGORY, x => x.Name);
                foreach (CppExercise ex in cpp.CppExerciseCpp.GetSortedList("DisplayOrder", SortDirection.Ascending))
                    AddEntry("Plan", cTAG_COLUMN_PLAN_DESC_UNDER_SUB_CATEGORY, ex.Name, ex);
                foreach (CppPatientInstruction pi in cpp.CppPatientInstructionCpp.GetReadOnlyList())
                    AddEntry("Plan", cTAG_COLUMN_PLAN_SUB_CATEGORY, pi.UserNotes != null ? pi.UserNotes.Name : "", pi);
                // The filter accepts every tag, so each entry row gets its first highlight here.
                RefreshSelection(t => true);
            }
        }

        private void AddSection<T>(string title, IEnumerable<T> entries, int column, Func<T, string> text)
        {
            // The header is added even when the section has no entries; its tree value sits in
            // column 0 with no entity or tag.
            int row = spreadCppDisplay.NewRowIndex();
            spreadCppDisplay.AddParentRow(row, new PrmCellTreeValue(0, title, title, true, false, true, null, null));
            foreach (T entry in entries)
                AddEntry(title, column, text(entry), entry);
        }

        private void AddEntry(string section, int column, string text, object tag)
        {
            int row = spreadCppDisplay.NewRowIndex();
            // The tag goes in twice: as the entity when it is one (a string key gives null) and as
            // the plain tag that GetRowTag and IsOnVisit read.
            spreadCppDisplay.AddChildRow(row, new PrmCellTreeValue(column, section, text, true, false, tag as Neo.Core.IEntityObject, tag));
        }

        /// <summary>Marks every row whose entry passes filter as selected when the visit holds it.</summary>
        private void RefreshSelection(Func<object, bool> filter)
        {
            SheetView sheet = spreadCppDisplay.ActiveSheet;
            // Header rows have no tag outside column 0 and are skipped; setting the colour from
            // IsOnVisit also clears the highlight of entries the visit no longer holds.
            for (int r = 0; r < sheet.RowCount; r++)
            {
                int col;
                object tag = GetRowTag(r, out col);
                if (tag != null && filter(tag))
                    spreadCppDisplay.SetBackColor(r, col, IsOnVisit(tag));
            }
        }

        private object GetRowTag(int row, out int column)
        {
            SheetView sheet = spreadCppDisplay.ActiveSheet;
            // Column 0 is skipped because header values live there; the first tagged value wins,
            // for example column 3 on an HPI row. When nothing is found, column ends equal to
            // ColumnCount.
            for (column = 1; column < sheet.ColumnCount; column++)
            {
                PrmCellTreeValue value = sheet.Cells[row, column].Value as PrmCellTreeValue;
                if (value != null && value.Tag != null)
                    return value.Tag;
            }
            return null;
        }

        private void RefreshCCHpi()
        {
            RefreshSelection(t => t is CppCC || t is CppHpi);
        }

        private void RefreshRos()
        {
            RefreshSelection(t => t is CppRos);
        }

        private List<int> GetCCRows(Guid ccSymptomUid)
        {
            List<int> rows = new List<int>();
            SheetView sheet = spreadCppDisplay.ActiveSheet;
            // Several rows may carry the same symptom, so every matching row in the CC column is
            // collected.
            for (int r = 0; r < sheet.RowCount; r++)
            {
                PrmCellTreeValue value = sheet.Cells[r, cTAG_COLUMN_CC].Value as PrmCellTreeValue;
                if (value != null && value.Tag is CppCC && ((CppCC)value.Tag).CCSymptomUid == ccSymptomUid)
                    rows.Add(r);
            }
            return rows;
        }

        private void SelectRow(int row, bool select)
        {
            int col;
            object tag = GetRowTag(row, out col);
            // Rows without an entry, such as headers, are left as they are.
            if (tag != null)
                spreadCppDisplay.SetBackColor(row, col, select);
        }

        private bool IsOnVisit(object tag)
        {
            // The type tests run in this order, and any tag no test matches, such as a medication,
            // diet or string key, falls through to the plan-pick set.
            if (tag is CppCC)
                return FindVisitCC((CppCC)tag) != null;
            if (tag is CppHpi)
            {
                CppHpi h = (CppHpi)tag;
                return childVisit.VisitHpiVisit.FindFirst("CCSymptomUid = {0} and HpiCategoryUid = {1} and HpiUid = {2}", h.CCSymptomUid, h.HpiCategoryUid, h.HpiUid) != null;
            }
            if (tag is CppRos)
                return FindVisitRos((CppRos)tag) != null;
            // A PE template row counts as held only while it is the visit's current template.
            if (tag is CppPE)
                return childVisit.PETemplateUid == ((CppPE)tag).PETemplateUid;
            if (tag is CppPEDescription)
                return FindVisitPE((CppPEDescription)tag) != null;
            if (tag is CppDiagnosis)
                return FindVisitDiagnosis((CppDiagnosis)tag) != null;
            // Procedures and orders share this test; FindVisitProcedure keeps them apart by the
            // performed flag.
            if (tag is ICppProcedure)
                return FindVisitProcedure((ICppProcedure)tag) != null;
            if (tag is CppEduForm)
                return childVisit.VisitEduFormVisit.FindFirst("EduFormUid = {0}", ((CppEduForm)tag).EduFormUid) != null;
            if (tag is CppAssessmentForm)
                return childVisit.VisitAssessmentFormVisit.FindFirst("AssessmentFormUid = {0}", ((CppAssessmentForm)tag).AssessmentFormUid) != null;
            return selectedPlanEntries.Contains(tag);
        }

        private VisitCC FindVisitCC(CppCC cc)
        {
            // Both the system and the symptom must match, so the same symptom under another system
            // is not found.
            return childVisit.VisitCCVisit.FindFirst("CCSystemUid = {0} and CCSymptomUid = {1}", cc.CCSystemUid, cc.CCSymptomUid);
        }

        private VisitRos FindVisitRos(CppRos cppRos)
        {
            List<VisitRos> list = childVisit.VisitRosVisit.Find(_VisitRos_SearchFilter, cppRos.RosSystemUid, cppRos.RosSymptomUid).ToList<VisitRos>();
            // With more than one visit row for the same uids, the names break the tie, and null
            // comes back if none match by name; with one or no row, that row or null is returned.
            return list.Count > 1 ? list.FirstOrDefault(x => x.RosSystemName == cppRos.RosSystemName && x.RosSymptomName == cppRos.RosSymptomName) : list.FirstOrDefault();
        }

        private VisitPE FindVisitPE(CppPEDescription d)
        {
            return childVisit.VisitPEVisit.FindFirst(_VisitPE_SearchFilter, d.PETemplateUid, d.PEParentSystemUid, d.PESystemUid, d.PESymptomUid, d.PEDescriptionUid);
        }

        private VisitDiagnosis FindVisitDiagnosis(CppDiagnosis d)
        {
            // Matching is on the ICD-10 code alone, so any visit diagnosis with that code counts.
            return childVisit.VisitDiagnosisVisit.FindFirst("Code10 = {0}", d.Code10);
        }

        private VisitProcedure FindVisitProcedure(ICppProcedure p)
        {
            // The performed flag is true only for CppSP entries, so an order and a procedure with
            // the same uid are told apart.
            return childVisit.VisitProcedureVisit.FindFirst("ProcedureUid = {0} and IsPerformed = {1}", p.ProcedureUid, p is CppSP);
        }

        #endregion Display

        #region Add / remove

        /// <summary>add true adds, false removes, null toggles each entry.</summary>
        private Task AddRemoveCC(IEnumerable<CppCC> cppCCs, bool? add = null)
        {
            List<PrmCC> adds = new List<PrmCC>();
            List<VisitCC> removes = new List<VisitCC>();
            // For example, with A on the visit and B not: add null adds B and removes A, add true
            // adds only B, and add false removes only A.
            foreach (CppCC cc in cppCCs)
            {
                VisitCC vcc = FindVisitCC(cc);
                if (vcc == null && add != false)
                    adds.Add(_ccService.ConvertToPrmCC(cc, readOnlyVisitNote.ReadOnlyContext));
                else if (vcc != null && add != true)
                    removes.Add(vcc);
            }
            // Adds and removes run as separate UI tasks; AfterUpdate waits for both before
            // refreshing.
            List<Task> tasks = new List<Task>();
            if (adds.Count > 0)
                tasks.Add(fncParent.NoteBusinessObject.StartUITaskAsync(() => fncParent.NoteBusinessObject.AddCCs(adds, true, childVisit)));
            if (removes.Count > 0)
                tasks.Add(fncParent.NoteBusinessObject.StartUITaskAsync(() => fncParent.NoteBusinessObject.RemoveCCs(removes, childVisit)));
            return AfterUpdate(tasks, RefreshCCHpi);
        }

        private Task AddRemovePEDescription(IEnumerable<CppPEDescription> descriptions, bool? add, int? bilateralityValue, bool selectAll)
        {
            List<PrmPE> adds = new List<PrmPE>();
            List<VisitPE> removes = new List<VisitPE>();
            Guid templateUid = Guid.Empty;
            foreach (CppPEDescription d in descriptions)
            {
                VisitPE vpe = FindVisitPE(d);
                // Unlike the other sections, an entry already on the visit is sent again when add
                // is true outside select-all, so a button click can resend its bilaterality;
                // select-all skips entries already present.
                if (add != false && (vpe == null || (add == true && !selectAll)))
                {
                    adds.Add(_peService.ConvertToPrmPE(d, readOnlyVisitNote.ReadOnlyContext));
                    // When several entries are added, the last one's template is the one the visit
                    // switches to.
                    templateUid = d.PETemplateUid;
                }
                else if (vpe != null && add != true)
                    removes.Add(vpe);
            }
            List<Task> tasks = new List<Task>();
            if (adds.Count > 0)
            {
                INoteBusinessObject nbo = fncParent.NoteBusinessObject;
                tasks.Add(nbo.StartUITaskAsync(async () =>
                {
                    // The template is switched before the findings are added, inside the same
                    // task, so the new findings land under the right template.
                    if (childVisit.PETemplateUid != templateUid)
                        await nbo.SetPETemplate(templateUid, childVisit);
                    return await nbo.AddPEs(adds, bilateralityValue, true, childVisit);
                }));
            }
            if (removes.Count > 0)
                tasks.Add(fncParent.NoteBusinessObject.StartUITaskAsync(() => fncParent.NoteBusinessObject.RemovePEs(removes, childVisit)));
            // PE template rows are refreshed too, because adding a finding can change the visit's
            // template.
            return AfterUpdate(tasks, () => RefreshSelection(t => t is CppPE || t is CppPEDescription));
        }

        private void AddRemovePETemplate(CppPE cppPE, int row, int column)
        {
            // A click on the current template does nothing; a template row is never taken off the
            // visit here.
            if (childVisit.PETemplateUid == cppPE.PETemplateUid)
                return;
            List<Task> tasks = new List<Task> { fncParent.NoteBusinessObject.StartUITaskAsync(() => fncParent.NoteBusinessObject.SetPETemplate(cppPE.PETemplateUid, childVisit)) };
            // The local template uid changes at once, before the task completes; the highlight
            // only follows once the task ends.
            peTemplateUid = cppPE.PETemplateUid;
            AfterUpdate(tasks, () => RefreshSelection(t => t is CppPE || t is CppPEDescription));
        }

        private Task AddRemoveDiagnosis(IEnumerable<CppDiagnosis> diagnoses, bool? add = null)
        {
            List<DxDto> adds = new List<DxDto>();
            List<VisitDiagnosis> removes = new List<VisitDiagnosis>();
            foreach (CppDiagnosis d in diagnoses)
            {
                VisitDiagnosis vd = FindVisitDiagnosis(d);
                // The visit row is created from the three codes and the description copied into
                // the transfer object.
                if (vd == null && add != false)
                    adds.Add(new DxDto { Code9 = d.Code9, Code10 = d.Code10, CodeDescription = d.CodeDescription });
                else if (vd != null && add != true)
                    removes.Add(vd);
            }
            List<Task> tasks = new List<Task>();
            if (adds.Count > 0)
                tasks.Add(fncParent.NoteBusinessObject.StartUITaskAsync(() => fncParent.NoteBusinessObject.AddDxs(adds, false, true, childVisit)));
            if (removes.Count > 0)
                tasks.Add(fncParent.NoteBusinessObject.StartUITaskAsync(() => fncParent.NoteBusinessObject.RemoveDxs(removes, childVisit)));
            return AfterUpdate(tasks, () => RefreshSelection(t => t is CppDiagnosis));
        }

        private async Task AddRemoveProcedures(IEnumerable<ICppProcedure> procedures, bool? add = null)
        {
            // Entries are handled one at a time: each creation is awaited before the next entry,
            // and a procedure uid with no matching list entry is skipped.
            IVisitProcedureHelper helper = vpu.GetVisitProcedureHelper();
            foreach (ICppProcedure p in procedures)
            {
                VisitProcedure vp = FindVisitProcedure(p);
                if (vp == null && add != false)
                {
                    ListProcedure procedure = new ListProcedureFactory(childVisit.Context).FindObject(p.ProcedureUid);
                    if (procedure != null)
                        await helper.CreateVisitProcedureAsync(childVisit.Context, childVisit, Guid.Empty, procedure, p.Name, Guid.Empty, p is CppSP);
                }
                else if (vp != null && add != true)
                    helper.DeleteVisitProcedure(childVisit.Context, childVisit, vp, false, false);
            }
            // The refresh runs here directly rather than through AfterUpdate, after every entry is
            // done.
            RefreshSelection(t => t is ICppProcedure);
            OnModifiedChanged();
        }

        private void AddRemoveEduForm(CppEduForm cppEduForm, int row, int column)
        {
            VisitEduForm vef = childVisit.VisitEduFormVisit.FindFirst("EduFormUid = {0}", cppEduForm.EduFormUid);
            // An existing visit row is deleted; otherwise a new row is created in the visit's
            // context and linked by visit and form uid.
            if (vef != null)
                vef.Delete();
            else
            {
                vef = new VisitEduFormFactory(childVisit.Context).CreateObject(Guid.NewGuid());
                vef.VisitUid = childVisit.VisitUid;
                vef.EduFormUid = cppEduForm.EduFormUid;
                if (cppEduForm.EduForm != null)
                    vef.Name = cppEduForm.EduForm.Name;
            }
            // The highlight follows the row state after the change: deleted or detached turns it
            // off, and a newly created row turns it on.
            SelectRow(row, vef.Row.RowState != System.Data.DataRowState.Deleted && vef.Row.RowState != System.Data.DataRowState.Detached);
            OnModifiedChanged();
        }

        /// <summary>edit opens nothing extra here: the form's data and text are copied from the CPP.</summary>
        private void AddRemoveAssessmentForm(CppAssessmentForm cppForm, int row, int column, bool edit)
        {
            VisitAssessmentForm vaf = childVisit.VisitAssessmentFormVisit.FindFirst("AssessmentFormUid = {0}", cppForm.AssessmentFormUid);
            // With edit set, an existing form is kept unchanged and only ModifiedChanged is
            // raised.
            if (vaf != null && !edit)
            {
                vaf.Delete();
                SelectRow(row, false);
            }
            else if (vaf == null)
            {
                vaf = new VisitAssessmentFormFactory(childVisit.Context).CreateObject(Guid.NewGuid());
                vaf.VisitUid = childVisit.VisitUid;
                vaf.AssessmentFormUid = cppForm.AssessmentFormUid;
                vaf.Name = cppForm.Name;
                vaf.Data = cppForm.Data;
                vaf.Text = cppForm.Text;
                SelectRow(row, true);
            }
            OnModifiedChanged();
        }

        /// <summary>Medications, diets, exercises, patient instructions and plan lines are picked
        /// here and carried by the plan tab of the note.</summary>
        private void TogglePlanEntry(object entry, int row)
        {
            // Remove returns true when the entry was picked, so a second click unpicks it and a
            // first click adds it.
            bool select = !selectedPlanEntries.Remove(entry);
            if (select)
                selectedPlanEntries.Add(entry);
            SelectRow(row, select);
            OnModifiedChanged();
        }

        private void AddRemovlanleRiation(ViewCppMedication medication, int row, int column, bool edit, bool selectAll)
        {
            // The edit button on a medication that is already picked keeps it picked instead of
            // toggling it off.
            if (edit && selectedPlanEntries.Contains(medication))
                return;
            TogglePlanEntry(medication, row);
        }

        private void AddRemoveExercise(CppExercise exercise, int row, int column)
        {
            TogglePlanEntry(exercise, row);
        }

        private void AddRemoveDiet(CppDiet diet, int row, int column)
        {
            TogglePlanEntry(diet, row);
        }

        private void AddRemovePatientInstruction(CppPatientInstruction instruction, int row, int column)
        {
            TogglePlanEntry(instruction, row);
        }

        private void AddRemoveVisitPlan(string key, string text, int row, int column)
        {
            TogglePlanEntry(key, row);
        }

        /// <summary>
        /// keys is what was typed into the return-in cell: a backspace clears the number, digits
        /// are appended. Returns true when the plan holds a return number afterwards.
        /// </summary>
        private bool ModifyPlanVisitObject(string keys)
        {
            VisitPlan plan = new VisitPlanFactory(childVisit.Context).FindFirst("VisitUid = {0}", childVisit.VisitUid);
            if (plan == null)
                return false;
            // For example, a stored 12 with keys "\b5" is cleared and then becomes 5; with no
            // stored number the text starts empty.
            string number = ApplyKeys(plan.ReturnNumNull.HasValue ? plan.ReturnNum.ToString() : "", keys);
            // An empty result clears the number rather than storing zero.
            plan.ReturnNumNull = number.Length > 0 ? (int?)int.Parse(number) : null;
            OnModifiedChanged();
            return plan.ReturnNumNull.HasValue;
        }

        /// <summary>A number typed on an HPI row is written as the note of the visit's HPI; returns
        /// the row text to show, or empty when the visit does not hold that HPI.</summary>
        private string ModifyHpiVisitObject(ViewFindCCSymptomHpi view, string keys)
        {
            VisitHpi vhpi = childVisit.VisitHpiVisit.FindFirst("CCSymptomUid = {0} and HpiCategoryUid = {1} and HpiUid = {2}", view.CCSymptomUid, view.HpiCategoryUid, view.HpiUid);
            if (vhpi == null)
                return "";
            // For example, notes "3" with key "4" become "34", and the row then shows the HPI name
            // followed by " 34".
            vhpi.Notes = ApplyKeys(vhpi.Notes ?? "", keys);
            OnModifiedChanged();
            return vhpi.Notes.Length > 0 ? view.Name + " " + vhpi.Notes : view.Name;
        }

        private static string ApplyKeys(string current, string keys)
        {
            StringBuilder sb = new StringBuilder(current);
            foreach (char c in keys)
            {
                // A backspace clears the whole text, not just the last digit, and any other
                // non-digit is ignored; for example, "12" with "\b7" gives "7".
                if (c == '\b')
                    sb.Clear();
                else if (char.IsDigit(c))
                    sb.Append(c);
            }
            return sb.ToString();
        }

        /// <summary>Ordering starts from the visit's diagnosis or procedure, so the entry is put on the visit first.</summary>
        private void ShowOrderingDpn(object entry)
        {
            // Add is forced to true, so an entry already on the visit stays on it instead of being
            // toggled off.
            if (entry is CppDiagnosis)
                AddRemoveDiagnosis(new[] { (CppDiagnosis)entry }, true);
            else if (entry is ICppProcedure)
                AddRemoveProcedures(new[] { (ICppProcedure)entry }, true);
        }

        private Task AfterUpdate(List<Task> tasks, Action refresh)
        {
            // The continuation runs on the caller's synchronization context, so this must be
            // called from the UI thread. An empty task list completes at once, and the refresh
            // still runs.
            return Task.WhenAll(tasks).ContinueWith(t =>
            {
                // When a task failed and the exception was handled, neither the refresh nor
                // ModifiedChanged runs.
                if (ExceptionUI.HandleTaskException(t))
                    return;
                refresh();
                OnModifiedChanged();
            }, TaskScheduler.FromCurrentSynchronizationContext());
        }

        private async void buttonSelectAll_Click(object sender, EventArgs e)
        {
            await SelectClearAll(true);
        }

        private async void buttonClearAll_Click(object sender, EventArgs e)
        {
            await SelectClearAll(false);
        }

        private async Task SelectClearAll(bool add)
        {
            if (cpp == null)
                return;
            // The lock guards the flag, so a second select or clear request made while a pass is
            // running returns at once.
            lock (_InSelectClearAll)
            {
                if (selectclearAll)
                    return;
                selectclearAll = true;
            }
            // Exposed through InSelectClearAll while the pass runs, and true only for select.
            inSelectAll = add;
            try
            {
                using (new PrmCursor(this))
                {
                    // Sections are awaited one after another, each from a list built first.
                    // Education, assessment, medication and plan entries are not touched by select
                    // or clear all.
                    await AddRemoveCC(cpp.CppCCCpp.GetReadOnlyList().Cast<CppCC>().ToList(), add);
                    await AddRemoveHpi(cpp.CppHpiCpp.GetReadOnlyList().Cast<CppHpi>().ToList(), add, null, true);
                    await AddRemoveRos(cpp.CppRosCpp.GetReadOnlyList().Cast<CppRos>().ToList(), add, null, true);
                    await AddRemovePEDescription(cpp.CppPEDescriptionCpp.GetReadOnlyList().Cast<CppPEDescription>().ToList(), add, null, true);
                    await AddRemoveDiagnosis(cpp.CppDiagnosisCpp.GetReadOnlyList().Cast<CppDiagnosis>().ToList(), add);
                    await AddRemoveProcedures(cpp.CppSPCpp.GetReadOnlyList().Cast<ICppProcedure>().Concat(cpp.CppSOCpp.GetReadOnlyList().Cast<ICppProcedure>()).ToList(), add);
                }
            }
            finally
            {
                // Both flags are reset even when a step throws, so the buttons work again
                // afterwards.
                inSelectAll = false;
                selectclearAll = false;
            }
        }

        #endregion Add / remove
    }
}
