/*
 * Sets or clears one follow-up column for every checkbox row in the follow-up tree spread at once.
 * It reads each unchecked checkbox row and groups the entity stored in column 5 by its entity map.
 * Rows that carry a note tab instead of an entity are collected as comment rows. Each group is
 * then converted to service DTOs stamped with the column's follow-up flag and sent to the note
 * business object's add or remove calls: a zero flag removes and any other flag adds. After that,
 * the tabs of the visit's last comment are updated. While this runs, inSelectAll is true and
 * FNCDefinition.bFNCLoaded is false; the finally block clears inSelectAll and refreshes the
 * spread.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using Neo.Framework;
using Neo.Core;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.BusinessObject;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using Newtonsoft.Json;
using AppService.Core;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Find.IMO;
using Newtonsoft.Json.Linq;
using Patient = cyviRix.Prm.BusinessObject.Patient;
using System.Threading.Tasks;
using AppService.Core.Models.FNC;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
    public partial class ControlFollowUp : PrmDOUserControl, IControl, IFNCSliderReadOnlyAsync, IControlConfiguration
    {
        /// <summary>
        /// Returns true when every step completes; any exception propagates to the caller after the
        /// finally block has run.
        /// </summary>
        private async Task<bool> SelectAll(int icol)
        {
            try
            {
                // Raised for the whole bulk pass and cleared in finally, so other handlers in this
                // class can tell a bulk change from a single-cell edit.
                inSelectAll = true;
                bool bNewItem = false;
                // Set back to true only at the end of the normal path; the finally block does not
                // touch this flag, so an exception leaves it false.
                FNCDefinition.bFNCLoaded = false;
                // Entities to add or remove, grouped by entity map so that each table is sent to
                // the business object as one batch.
                Dictionary<IEntityMap, List<IEntityObject>> addEOs = new Dictionary<IEntityMap, List<IEntityObject>>();
                // Comment-tab rows keyed by tab: the key holds the row's display text (used for
                // removal) and the value holds the tree value's Tag string (used for appending).
                Dictionary<VisitNote.FNCTabs, KeyValuePair<string, string>> addComments = new Dictionary<VisitNote.FNCTabs, KeyValuePair<string, string>>();
                // The row Tag kept for each entity; only the designer case below reads it, as an
                // XmlElement.
                Dictionary<Neo.Core.IEntityObject, object> addRowTags = new Dictionary<Neo.Core.IEntityObject, object>();
                for (int irow = 0; irow < prmTreeSpreadFU.ActiveSheet.RowCount; irow++)
                {
                    // Only checkbox cells in the chosen column take part; headers and other cell
                    // types are passed over.
                    if (prmTreeSpreadFU.ActiveSheet.Cells[irow, icol].CellType is PrmCellCheckBox)
                    {
                        // Column 5's Tag holds the row's entity object; it is null for rows that
                        // are not entities.
                        IEntityObject eo = prmTreeSpreadFU.ActiveSheet.Cells[irow, 5].Tag as IEntityObject;
                        // Rows already checked need no change, so only unchecked or non-bool cells
                        // are gathered.
                        if (prmTreeSpreadFU.ActiveSheet.Cells[irow, icol].Value is bool && (bool)prmTreeSpreadFU.ActiveSheet.Cells[irow, icol].Value)
                        {
                            continue;
                        }
                        if (eo == null)
                        {
                            // A row without an entity whose Tag is a note tab is a free-text
                            // comment row. Add throws if the same tab appears on two rows, which
                            // ends the whole method.
                            if (prmTreeSpreadFU.ActiveSheet.Cells[irow, 5].Tag is VisitNote.FNCTabs)
                            {
                                addComments.Add((VisitNote.FNCTabs)prmTreeSpreadFU.ActiveSheet.Cells[irow, 5].Tag, new KeyValuePair<string, string>(prmTreeSpreadFU.ActiveSheet.Cells[irow, 1].Text, (string)((PrmCellTreeValue)prmTreeSpreadFU.ActiveSheet.Cells[irow, 1].Value).Tag));
                            }
                            continue;
                        }
                        // Entities already deleted or detached from their table are not sent
                        // again.
                        if (System.Data.DataRowState.Deleted == eo.RowState || System.Data.DataRowState.Detached == eo.RowState)
                        {
                            continue;
                        }
                        List<IEntityObject> items;
                        // The first entity of a map creates its list, so every list in addEOs has
                        // at least one item; case "VisitPE" relies on this when it reads eos[0].
                        if (!addEOs.TryGetValue(eo.EntityMap, out items))
                        {
                            items = new List<IEntityObject>();
                            addEOs.Add(eo.EntityMap, items);
                        }
                        items.Add(eo);
                        // An entity shown on more than one row is added to its list once per row,
                        // but only the first row's Tag is kept here.
                        if (!addRowTags.ContainsKey(eo))
                        {
                            addRowTags.Add(eo, prmTreeSpreadFU.ActiveSheet.Rows[irow].Tag);
                        }
                    }
                }

                // The flag decides the direction for every table below: 0 removes items from the
                // note, and any other value adds them with this flag set.
                short followUpFlag = GetFollowUpFlag(icol);

             
                // The dictionary is only read inside this loop. Maps whose TableName matches no
                // case are ignored.
                foreach (IEntityMap map in addEOs.Keys)
                {
                    List<IEntityObject> eos = addEOs[map];
                    switch (map.TableName)
                    {
                        case "VisitCC":
                            // This query is deferred. Count() below runs ConvertToPrmCC once, and
                            // any later enumeration by the add or remove call runs it again and
                            // builds fresh PrmCC objects.
                            IEnumerable<PrmCC> vccs = eos.Where(s => System.Data.DataRowState.Deleted != s.RowState && System.Data.DataRowState.Detached != s.RowState).Select(s =>
                            {
                                cyviRix.Prm.BusinessObject.VisitCC eo = s as cyviRix.Prm.BusinessObject.VisitCC;
                                var item1 = _ccService.ConvertToPrmCC(eo, readOnlyContext);
                                item1.FollowUpFlagNull = followUpFlag; item1.Notes = GetVisitItemNotes(eo.Notes, followUpFlag);
                                return item1;
                            });

                            // The filter already ran once at collection time; this count only
                            // guards against an empty batch after the second filter.
                            if (vccs != null && vccs.Count() > 0)
                            {
                                if (followUpFlag == 0)
                                {
                                    // The continuation is awaited, so each table finishes before
                                    // the next starts. If HandleTaskException returns true, the
                                    // result is left alone; otherwise a non-null result is marked
                                    // UpdateCompleted.
                                    await fncParent.NoteBusinessObject.StartUITaskAsync(() => fncParent.NoteBusinessObject.RemoveCCs(vccs)).ContinueWith(t =>
                                    {
                                        if (ExceptionUI.HandleTaskException(t))
                                            return;
                                        t.Result?.UpdateCompleted();
                                    });
                                }
                                else
                                {
                                    await fncParent.NoteBusinessObject.StartUITaskAsync(() => fncParent.NoteBusinessObject.AddCCs(vccs)).ContinueWith(t =>
                                    {
                                        if (ExceptionUI.HandleTaskException(t))
                                            return;
                                        t.Result?.UpdateCompleted();
                                    });
                                }
                            }

                            break;
                        // Same flow as chief complaints, applied to HPI items; AddHpis is called
                        // with null as its second argument.
                        case "VisitHpi":
                            IEnumerable<PrmHpi> vhpis = eos.Where(s => System.Data.DataRowState.Deleted != s.RowState && System.Data.DataRowState.Detached != s.RowState).Select(s =>
                            {
                                cyviRix.Prm.BusinessObject.VisitHpi eo = s as cyviRix.Prm.BusinessObject.VisitHpi;
                                var item = _hpiService.ConvertToPrmHpi(eo, readOnlyContext);
                                item.FollowUpFlagNull = followUpFlag;
                                item.Notes = GetVisitItemNotes(eo.Notes, followUpFlag);
                                return item;
                            });

                            if (vhpis != null && vhpis.Count() > 0)
                            {
                                if (followUpFlag == 0)
                                {
                                    await fncParent.NoteBusinessObject.StartUITaskAsync(() => fncParent.NoteBusinessObject.RemoveHpis(vhpis)).ContinueWith(t =>
                                    {
                                        if (ExceptionUI.HandleTaskException(t))
                                            return;
                                        t.Result?.UpdateCompleted();
                                    });
                                }
                                else
                                {
                                    await fncParent.NoteBusinessObject.StartUITaskAsync(() => fncParent.NoteBusinessObject.AddHpis(vhpis, null)).ContinueWith(t =>
                                    {
                                        if (ExceptionUI.HandleTaskException(t))
                                            return;
                                        t.Result?.UpdateCompleted();
                                    });
                                }
                            }

                            break;
                        // Same flow for ROS items, which also copy the entity's DenyFlag into
                        // DefaultDeny.
                        case "VisitRos":
                            IEnumerable<PrmRos> vrss = eos.Where(s => System.Data.DataRowState.Deleted != s.RowState && System.Data.DataRowState.Detached != s.RowState).Select(s =>
                            {
                                cyviRix.Prm.BusinessObject.VisitRos eo = s as cyviRix.Prm.BusinessObject.VisitRos;
                                var item = _rosService.ConvertToPrmRos(eo, readOnlyContext);
                                item.FollowUpFlagNull = followUpFlag;
                                item.Notes = GetVisitItemNotes(eo.Notes, followUpFlag);
                                item.DefaultDeny = eo.DenyFlag;
                                return item;
                            });

                            if (vrss != null && vrss.Count() > 0)
                            {
                                if (followUpFlag == 0)
                                {
                                    await fncParent.NoteBusinessObject.StartUITaskAsync(() => fncParent.NoteBusinessObject.RemoveRoss(vrss)).ContinueWith(t =>
                                    {
                                        if (ExceptionUI.HandleTaskException(t))
                                            return;
                                        t.Result?.UpdateCompleted();
                                    });
                                }
                                else
                                {
                                    await fncParent.NoteBusinessObject.StartUITaskAsync(() => fncParent.NoteBusinessObject.AddRoss(vrss, null, false)).ContinueWith(t =>
                                    {
                                        if (ExceptionUI.HandleTaskException(t))
                                            return;
                                        t.Result?.UpdateCompleted();
                                    });
                                }
                            }

                            break;
                        case "VisitPE":
                            // The PE template is set from the first item's PETemplateUid before
                            // anything is added or removed.
                            bool? bShowTempPopup = await fncParent.NoteBusinessObject.StartUITaskAsync(() =>
                                fncParent.NoteBusinessObject.SetPETemplate(((VisitPE)eos[0]).PETemplateUid));
                            // A false result skips this whole PE batch; this continue moves on to
                            // the next map in the foreach, not the next switch case. A null or
                            // true result goes on.
                            if (bShowTempPopup.HasValue && !bShowTempPopup.Value)
                            {
                                continue;
                            }
                            IEnumerable<PrmPE> vpes = eos.Where(s => System.Data.DataRowState.Deleted != s.RowState && System.Data.DataRowState.Detached != s.RowState).Select(s =>
                            {
                                cyviRix.Prm.BusinessObject.VisitPE eo = s as cyviRix.Prm.BusinessObject.VisitPE;
                                var item = _peService.ConvertToPrmPE(eo, readOnlyContext);
                                item.FollowUpFlagNull = followUpFlag;
                                item.Notes = GetVisitItemNotes(eo.Notes,followUpFlag);
                                return item;
                            });

                            if (vpes != null && vpes.Count() > 0)
                            {
                                if (followUpFlag == 0)
                                {
                                    await fncParent.NoteBusinessObject.StartUITaskAsync(() => fncParent.NoteBusinessObject.RemovePEs(vpes)).ContinueWith(t =>
                                    {
                                        if (ExceptionUI.HandleTaskException(t))
                                            return;
                                        t.Result?.UpdateCompleted();
                                    });
                                }
                                else
                                {
                                    // The adding call passes null and true as its extra arguments,
                                    // unlike the HPI and ROS adds.
                                    await fncParent.NoteBusinessObject.StartUITaskAsync(() => fncParent.NoteBusinessObject.AddPEs(vpes, null, true)).ContinueWith(t =>
                                    {
                                        if (ExceptionUI.HandleTaskException(t))
                                            return;
                                        t.Result?.UpdateCompleted();
                                    });
                                }
                            }
                            break;
                        // Medications are handled one at a time, walking the array from the last
                        // item to the first. AddRemoveRx receives true to add and false to remove.
                        case "RelVisitMedication":
                            IEntityObject[] arrRx = this.ToArray(eos);
                            for (int i = arrRx.Count() - 1; i >= 0; i--)
                            {
                                RelVisitMedication trxv = arrRx.ElementAt(i) as RelVisitMedication;
                                if (trxv != null)
                                {
                                    if (DataRowState.Deleted != trxv.RowState && DataRowState.Detached != trxv.RowState)
                                    {
                                        AddRemoveRx(trxv, followUpFlag != 0);
                                    }
                                }
                            }
                            break;
                        // Diagnoses are converted one by one, because adding can change or drop an
                        // item before the batch is sent.
                        case "VisitDiagnosis":
                            List<DxDto> dxs = new List<DxDto>();
                            foreach(Neo.Core.IEntityObject e in eos)
                            {
                                if(System.Data.DataRowState.Deleted != e.RowState && System.Data.DataRowState.Detached != e.RowState)
                                {
                                    cyviRix.Prm.BusinessObject.VisitDiagnosis vd = e as cyviRix.Prm.BusinessObject.VisitDiagnosis;
                                    if (vd != null)
                                    {
                                        // Only when adding, FindSubsequentDiagnosis is called on
                                        // the entity before it is converted.
                                        if (followUpFlag != 0)
                                            MobileFindDiagnosis.FindSubsequentDiagnosis(this.ParentForm, vd);
                                        var dto = _diagnosisService.ConvertToDto(vd);
                                        if (followUpFlag != 0)
                                        {
                                            // CheckObsoleteDx may return a different DTO. If it
                                            // returns a non-null one, its Code10, Code9 and
                                            // CodeDescription are written back onto the entity; if
                                            // it returns null, the diagnosis is left out of the
                                            // batch.
                                            var dtoback = CheckObsoleteDx(dto);
                                            if (dto != dtoback)
                                            {
                                                dto = dtoback;
                                                if (dto != null)
                                                {
                                                    vd.Code10 = dto.Code10;
                                                    vd.Code9 = dto.Code9;
                                                    vd.CodeDescription = dto.CodeDescription;
                                                }
                                            }
                                        }
                                        if (dto != null)
                                        {
                                            dto.FollowUpFlagNull = followUpFlag;
                                            dto.Notes = GetVisitItemNotes(vd.Notes, followUpFlag);
                                            dxs.Add(dto);
                                        }

                                    }
                                }
                            }
                            if(dxs != null && dxs.Count() > 0)
                            {
                                if (followUpFlag == 0)
                                {
                                    // Removal has no continuation, so the plan is not refreshed on
                                    // this path and a fault from the task surfaces here as an
                                    // exception.
                                    await fncParent.NoteBusinessObject.StartUITaskAsync(() => fncParent.NoteBusinessObject.RemoveDxs(dxs));
                                }
                                else
                                {
                                    // checkExists is false, so the batch is passed on without that
                                    // check. After a successful add, UpdatePlanNow refreshes the
                                    // plan.
                                    await fncParent.NoteBusinessObject.StartUITaskAsync(() => fncParent.NoteBusinessObject.AddDxs(dxs, checkExists: false)).ContinueWith(t =>
                                    {
                                        if (ExceptionUI.HandleTaskException(t))
                                            return;
                                        UpdatePlanNow();
                                    });
                                }
                            }
              
                            break;
                        // Procedures are processed one by one from the last to the first. Removal
                        // runs synchronously by procedure uid; adding clones each procedure into
                        // the current visit through an awaited task.
                        case "VisitProcedure":
                            IEntityObject[] arrVPs = this.ToArray(eos);
                            for (int i = arrVPs.Count() - 1; i >= 0; i--)
                            {
                                VisitProcedure vps = arrVPs.ElementAt(i) as VisitProcedure;
                                if (vps != null)
                                {
                                    if (DataRowState.Deleted != vps.RowState && DataRowState.Detached != vps.RowState)
                                    {
                                        if (followUpFlag == 0)
                                        {
                                            // The final true argument is passed to
                                            // RemoveByProcedure, and the visit is then marked
                                            // UpdateCompleted when both the note and its Visit are
                                            // non-null.
                                            fncParent.VisitProcedureUtil.RemoveByProcedure(_visitNote.Visit, vps.ProcedureUid,vps.IsPerformed,true);
                                            _visitNote?.Visit?.UpdateCompleted();
                                        }
                                        else
                                        {
                                            await fncParent.VisitProcedureUtil.StartUITaskAsync(() =>
                                                fncParent.VisitProcedureUtil.CloneVisitProcedure(
                                                    _visitNote.Visit,
                                                    vps.ProcedureCategoryUid,
                                                    vps,
                                                    vps.Name,
                                                    vps.PanelUid,
                                                    vps.IsPerformed)).ContinueWith(t =>
                                                    {
                                                        // When the task faulted, the continuation returns
                                                        // null and skips the update and the
                                                        // health-maintenance rule call.
                                                        if (ExceptionUI.HandleTaskException(t))
                                                            return null;
                                                        t.Result?.UpdateCompleted();
                                                        // The cloned procedure is handed to the patient's HM
                                                        // rule detail list after it has been marked
                                                        // UpdateCompleted.
                                                        _visitNote.Visit.Patient.AddPatientHMRuleDetail(t.Result);
                                                        return t.Result;
                                                    });
                                     
                                        }
                                    }
                                }
                            }
                            break;
                        // Assessment forms are added or removed one at a time, walking backwards
                        // through the batch.
                        case "VisitAssessmentForm":
                            IEntityObject[] arrAF = this.ToArray(eos);
                            for (int i = arrAF.Count() - 1; i >= 0; i--)
                            {
                                VisitAssessmentForm vaf = arrAF.ElementAt(i) as VisitAssessmentForm;
                                if (vaf != null)
                                {
                                    if (DataRowState.Deleted != vaf.RowState && DataRowState.Detached != vaf.RowState)
                                    {
                                        AddRemoveAssessmentForm(vaf, followUpFlag != 0);
                                    }
                                }
                            }
                            break;

                        // Each designer layout gets the row Tag gathered during the scan. The Tag
                        // is passed only when it is an XmlElement; otherwise null is passed.
                        case "RelFormLayoutClinicalNoteType":
                            IEntityObject[] arrFLCNT = this.ToArray(eos);
                            for (int i = arrFLCNT.Count() - 1; i >= 0; i--)
                            {
                                RelFormLayoutClinicalNoteType clinicalNoteType = arrFLCNT.ElementAt(i) as RelFormLayoutClinicalNoteType;
                                if ((clinicalNoteType != null) && (DataRowState.Deleted != clinicalNoteType.RowState) && (DataRowState.Detached != clinicalNoteType.RowState))
                                {
                                    AddRemoveDesigner(clinicalNoteType, addRowTags.ContainsKey(clinicalNoteType) ? addRowTags[clinicalNoteType] as XmlElement : null, followUpFlag != 0);
                                }
                            }
                            break;

                        // Plan diagnoses are added or removed one at a time from the end of the
                        // batch, with the same add flag as the other cases.
                        case "VisitPlanDiagnosis":
                            IEntityObject[] arrVPlanD = this.ToArray(eos);
                            for (int i = arrVPlanD.Count() - 1; i >= 0; i--)
                            {
                                VisitPlanDiagnosis vplanD = arrVPlanD.ElementAt(i) as VisitPlanDiagnosis;
                                if ((vplanD != null) && (DataRowState.Deleted != vplanD.RowState) && (DataRowState.Detached != vplanD.RowState))
                                {
                                    AddRemoveVisitPlanDiagnosis(vplanD, followUpFlag != 0);
                                }
                            }
                            break;
                    }
                }

                // Comment-tab rows change the visit's most recent comment instead of an entity
                // table.
                if (addComments.Keys.Count > 0)
                {
                    VisitComment vc = _visitNote.Visit.GetLastVisitComment();
                    // If there is no last comment, or it is deleted or detached, all collected tab
                    // rows are dropped without any change.
                    if (vc != null && DataRowState.Deleted != vc.RowState && DataRowState.Detached != vc.RowState)
                    {
                        foreach (var tab in addComments.Keys)
                        {
                            // Each tab maps to a property of VisitComment; the tab enum's integer
                            // value selects the property name.
                            string propName = _visitNote.GetCommentPropNameByTab((int)tab);
                            // A short-lived rich text box serves only as an RTF editor for the
                            // property's current value, and it is disposed after each tab.
                            using (PrmRichTextBox temp = new PrmRichTextBox())
                            {
                                var item = addComments[tab];
                                string sValue = item.Key;
                                string category = item.Value;
                                temp.Rtf = vc.GetProperty(propName) as string;
                                if (followUpFlag == 0) // RemoveRtf
                                {
                                    // Removal searches the RTF for the row's display text (the
                                    // dictionary key).
                                    temp.RemoveAppendedRtf(sValue);
                                }
                                else
                                {
                                    // Appending uses the category string from the tree value's
                                    // Tag. The second argument is true only when the box already
                                    // holds non-blank text.
                                    temp.AppendRtf(category, temp.Text.Trim().Length > 0);
                                }
                                vc.SetProperty(propName, temp.Rtf);
                                // With the OpenClassicPlan user setting off (the default when it
                                // is missing), the plain text is also saved straight to the
                                // database. bNewItem is always false here, so that argument is
                                // true.
                                if (!PrmApplication.ApplicationContext.CurrentUser.GetOtherSettings<bool>("OpenClassicPlan", false))
                                {
                                    dpnu.SaveCommentToDatabase(propName, temp.Text, _visitNote, !bNewItem, false);
                                }
                            }
                        }
                        // Called once after all tabs have been written, not once per tab.
                        vc.UpdateCompleted();
                    }
                }

                FNCDefinition.bFNCLoaded = true;
                return true;              
            }
            finally
            {
                // This runs on every exit, including exceptions, so the spread is always redrawn
                // from the current data and single-cell handling is turned back on.
                inSelectAll = false;
                RefreshSpread();
            }
        }

    }
}
