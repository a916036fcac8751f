/*
 * Builds the rows of the follow-up grid (prmTreeSpreadFU) from a visit's diagnoses, medications,
 * procedures and PE findings. Each section loader reads its RTF comment, drops items flagged
 * deleted, and calls LoadSectionHeader; when that returns false, the section adds no rows. Item
 * rows come from AddItemRow. It stores the notes in column 5 and tags that cell with the entity,
 * which is what SelectAll later reads back. Rows are appended at NewRowIndex, so the grid order
 * follows the call order, and PE system, symptom and description rows must be added parent first.
 */
using System;
using System.Linq;
using FarPoint.Win.Spread.CellType;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
    /// <summary>
    /// Grid sections of the follow-up list for the Dx, Rx, SP and SO tabs and the PE tree rows,
    /// built like the CC/HPI and ROS sections.
    /// </summary>
    public partial class ControlFollowUp
    {
        private void LoadDx(Visit oVisit)
        {
            string comment = GetComment(oVisit, "DXComment");
            // Both deletion flags are checked. Sorting by DisplayOrder keeps the rows in the
            // visit's diagnosis order.
            var items = oVisit.VisitDiagnosisVisit.Cast<VisitDiagnosis>().Where(d => !d.IsDelete && !d.IsDeleted)
                              .OrderBy(d => d.DisplayOrder).ToList();
            if (!LoadSectionHeader("a3", "Dx", comment, items.Count, VisitNote.FNCTabs.dx)) return;

            foreach (VisitDiagnosis dx in items)
            {
                int index = AddItemRow("a3", dx.CodeDescription, dx.Notes, dx);
                // Looks for the same diagnosis in the note being edited, matched on both Code10
                // and Code9. If it is found, its FollowupFlag sets the box, and a null flag falls
                // back to flagUnChange. If it is not in the note, column 6 is ticked.
                VisitDiagnosis current = _visitNote.Visit.VisitDiagnosisVisit.Cast<VisitDiagnosis>()
                    .FirstOrDefault(d => d.Code10 == dx.Code10 && d.Code9 == dx.Code9);
                if (current != null)
                    this.setCheckBox(index, current.IsDBNullValue("FollowupFlag") ? flagUnChange : current.FollowupFlag);
                else
                    prmTreeSpreadFU.ActiveSheet.Cells[index, 6].Value = true;
                // Diagnosis rows and PE description rows pass true for all five LoadCheckBox
                // arguments, unlike Rx, procedure and comment rows.
                this.LoadCheckBox(index, true, true, true, true, true);
            }
        }

        /// <summary>
        /// Prescriptions can only be refilled into the note, so only None and Unchanged apply.
        /// </summary>
        private void LoadRx(Visit oVisit)
        {
            string comment = GetComment(oVisit, "RXComment");
            var items = oVisit.RelVisitMedicationVisit.Cast<RelVisitMedication>().Where(m => !m.IsDelete && !m.IsDeleted).ToList();
            if (!LoadSectionHeader("a4", "Rx", comment, items.Count, VisitNote.FNCTabs.rx)) return;

            foreach (RelVisitMedication med in items)
            {
                // A medication with no SIG record still gets a row, with empty text.
                string text = med.MedicationSIG != null ? med.MedicationSIG.DrugName : string.Empty;
                int index = AddItemRow("a4", text, med.Notes, med);
                // Rx rows never look up the current note; column 6 always starts ticked.
                prmTreeSpreadFU.ActiveSheet.Cells[index, 6].Value = true;
                this.LoadCheckBox(index, true, false, false, false, true);
            }
        }

        private void LoadSP(Visit oVisit)
        {
            LoadProcedures(oVisit, true);
        }

        private void LoadSO(Visit oVisit)
        {
            LoadProcedures(oVisit, false);
        }

        /// <summary>
        /// SP and SO each add their own parent row, but both use the key "a5".
        /// </summary>
        private void LoadProcedures(Visit oVisit, bool isPerformed)
        {
            string comment = GetComment(oVisit, isPerformed ? "SPComment" : "SOComment");
            // IsPerformed splits the visit's procedures between the two sections, so each
            // procedure appears in exactly one of them.
            var items = oVisit.VisitProcedureVisit.Cast<VisitProcedure>().Where(p => p.IsPerformed == isPerformed && !p.IsDelete && !p.IsDeleted).ToList();
            if (!LoadSectionHeader("a5", isPerformed ? "SP" : "SO", comment, items.Count, isPerformed ? VisitNote.FNCTabs.sp : VisitNote.FNCTabs.so)) return;

            foreach (VisitProcedure vp in items)
            {
                int index = AddItemRow("a5", vp.Name, vp.Notes, vp);
                // Procedure rows take their state from RefreshVisitProcedure instead of the note
                // lookup that Dx rows use.
                this.RefreshVisitProcedure(index, vp);
                this.LoadCheckBox(index, true, false, false, false, true);
            }
        }

        /// <summary>
        /// Adds the section title and its comment row; false when the visit has neither items nor
        /// comment for the section.
        /// </summary>
        private bool LoadSectionHeader(string key, string title, string commentRtf, int itemCount, VisitNote.FNCTabs tab)
        {
            // Emptiness is judged on the plain text, so RTF with no visible text counts as no
            // comment. For example, zero items and a blank comment add nothing, while zero items
            // with a comment add only the title and comment rows.
            string commentText = cyviRix.Framework.RTF.RTF.Rtf2Text(commentRtf);
            if (itemCount == 0 && string.IsNullOrEmpty(commentText)) return false;

            // The index is read before the add, so it is the row that AddParentRow creates.
            int index = prmTreeSpreadFU.NewRowIndex();
            prmTreeSpreadFU.AddParentRow(new PrmCellTreeValue(0, key, title, false, null));
            // The title cell covers columns 0 to 5.
            prmTreeSpreadFU.ActiveSheet.Cells[index, 0].ColumnSpan = 6;
            if (!string.IsNullOrEmpty(commentText))
            {
                index = prmTreeSpreadFU.NewRowIndex();
                // The row shows the plain text but keeps the raw RTF as its tag. SelectAll reads
                // both.
                PrmCellTreeValue child = new PrmCellTreeValue(1, key, commentText, false, commentRtf);
                prmTreeSpreadFU.AddChildRow(child);
                child.SpanWidth = prmTreeSpreadFU.SetColumnSpan(index, 1, 5);
                this.LoadGeneralCellType(index);
                this.LoadCheckBox(index, true, false, false, false, true);
                // Tagging column 5 with the tab rather than an entity is what marks this row as a
                // comment row.
                prmTreeSpreadFU.ActiveSheet.Cells[index, 5].Tag = tab;
                // If the note already holds this comment text, the ccUnchange column is ticked;
                // otherwise column 6 is.
                if (ContainsComment(tab, commentText))
                    prmTreeSpreadFU.ActiveSheet.Cells[index, ccUnchange].Value = true;
                else
                    prmTreeSpreadFU.ActiveSheet.Cells[index, 6].Value = true;
            }
            return true;
        }

        private int AddItemRow(string key, string text, string notes, IEntityObject item)
        {
            int index = prmTreeSpreadFU.NewRowIndex();
            PrmCellTreeValue value = new PrmCellTreeValue(1, key, text, false, item);
            prmTreeSpreadFU.AddChildRow(value);
            // The text spans columns 1 to 4, leaving column 5 free for the notes.
            value.SpanWidth = prmTreeSpreadFU.SetColumnSpan(index, 1, 4);
            prmTreeSpreadFU.ActiveSheet.Cells[index, 5].Text = notes ?? string.Empty;
            prmTreeSpreadFU.ActiveSheet.Cells[index, 5].Tag = item;
            this.LoadGeneralCellType(index);
            return index;
        }

        /// <summary>
        /// System row under a PE parent system, e.g. "a2/b1/c3".
        /// </summary>
        private string LoadPESystem(int iSystemParent, int iSystem, VisitPE objVisitPE)
        {
            // System rows sit at tree level 2 and span columns 2 to 4.
            string peVal = "a2/b" + iSystemParent + "/c" + iSystem;
            int index = prmTreeSpreadFU.NewRowIndex();
            PrmCellTreeValue value = new PrmCellTreeValue(2, peVal, objVisitPE.PESystemName, false, objVisitPE);
            prmTreeSpreadFU.AddParentRow(value);
            value.SpanWidth = prmTreeSpreadFU.SetColumnSpan(index, 2, 3);
            return peVal;
        }

        /// <summary>
        /// Symptom row under a PE system, e.g. "a2/b1/c3/d4".
        /// </summary>
        private string LoadPESymptom(int iSystemParent, int iSystem, int iSymptom, VisitPE objVisitPE)
        {
            string peVal = "a2/b" + iSystemParent + "/c" + iSystem + "/d" + iSymptom;
            int index = prmTreeSpreadFU.NewRowIndex();
            // Symptom rows sit at level 3 and span columns 3 to 4, one level below their system.
            PrmCellTreeValue value = new PrmCellTreeValue(3, peVal, objVisitPE.PESymptomName, false, objVisitPE);
            prmTreeSpreadFU.AddParentRow(value);
            value.SpanWidth = prmTreeSpreadFU.SetColumnSpan(index, 3, 2);
            return peVal;
        }

        /// <summary>
        /// Description row of a PE finding with its follow-up status; returns the next PE row
        /// number.
        /// </summary>
        private int LoadPEDesc(string peVal, VisitPE objVisitPE, ButtonCellType btnType, int peIndex)
        {
            int index = prmTreeSpreadFU.NewRowIndex();
            PrmCellTreeValue value = new PrmCellTreeValue(4, peVal, objVisitPE.PEDescriptionName, false, objVisitPE);
            prmTreeSpreadFU.AddChildRow(value);
            // A DB-null Notes column shows as empty text.
            prmTreeSpreadFU.ActiveSheet.Cells[index, 5].Text = objVisitPE.IsDBNullValue("Notes") ? string.Empty : objVisitPE.Notes;
            prmTreeSpreadFU.ActiveSheet.Cells[index, 5].Tag = objVisitPE;
            this.LoadGeneralCellType(index);

            // The match in the current note needs all five uids (template, parent system, system,
            // symptom and description) to be equal.
            VisitPE current = _visitNote.Visit.VisitPEVisit.FindFirst("PETemplateUid = {0} and PEParentSystemUid = {1} and PESystemUid = {2} and PESymptomUid = {3} and PEDescriptionUid = {4}",
                objVisitPE.PETemplateUid, objVisitPE.PEParentSystemUid, objVisitPE.PESystemUid, objVisitPE.PESymptomUid, objVisitPE.PEDescriptionUid);
            if (current != null)
                this.setCheckBox(index, current.IsDBNullValue("FollowupFlag") ? flagUnChange : current.FollowupFlag);
            else
                prmTreeSpreadFU.ActiveSheet.Cells[index, 6].Value = true;
            this.LoadCheckBox(index, true, true, true, true, true);
            // The PE counter advances by one whether or not a match was found.
            return peIndex + 1;
        }
    }
}
