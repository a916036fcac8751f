/*
 * Handles the follow-up grid's events: tooltips, resizing, section filter checkboxes, entity
 * change notifications and clicks on status checkboxes. Each grid row keeps its entity or note tab
 * in the Tag of column 5 and its tree value in column 1. Columns 6 through ccUnchange are status
 * checkboxes that behave like a radio group, and each column maps to a follow-up flag. A click
 * clears the row's other checkboxes and picks add or remove, then AddRemoveItem dispatches on the
 * row's type. bDonotTrigger stops the select-all and section checkboxes from driving each other,
 * and inSelectAll holds back grid reloads during bulk selection.
 */
using Neo.Core;
using System;
using Neo.Framework;
using System.Data;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.FNC;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.BusinessObject;
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
    public partial class ControlFollowUp : PrmDOUserControl, IControl, IFNCSliderReadOnlyAsync
    {
        /// <summary>
        /// Raised by OnPlanNowChanged with empty event args.
        /// </summary>
        public event EventHandler PlanNowChanged;
        protected void OnPlanNowChanged()
        {
            // With no subscribers the event is null and nothing is raised.
            if (PlanNowChanged != null)
                PlanNowChanged(this, EventArgs.Empty);
        }
        /// <summary>
        /// Shows the full column 5 text as a wide, wrapped tip, but only over columns 1 to 5 of
        /// rows holding a plan diagnosis or a pi or pc tab.
        /// </summary>
        private void PrmTreeSpreadFU_TextTipFetch(object sender, TextTipFetchEventArgs e)
        {
            if (e.ColumnHeader)
                return;
            e.WrapText = true;
            // Clearing the tip first means ShowTip ends up false for any row or column that is not
            // matched below.
            e.TipText = "";
            object oo = prmTreeSpreadFU.ActiveSheet.Cells[e.Row, 5].Tag;
            // Entity rows fall back to asText, so the pi and pc checks below fail for them.
            VisitNote.FNCTabs fn = VisitNote.FNCTabs.asText;
            if (oo is VisitNote.FNCTabs)
                fn = (VisitNote.FNCTabs)oo;
            if (e.Column > 0 && e.Column <= 5)
            {
                if (oo is VisitPlanDiagnosis ||
                    fn == VisitNote.FNCTabs.pi ||
                    fn == VisitNote.FNCTabs.pc)
                {
                    e.TipText = prmTreeSpreadFU.ActiveSheet.Cells[e.Row, 5].Text;
                    e.TipWidth = 800;
                }
            }
            // For example, a matching row whose column 5 text is empty still shows no tip.
            e.ShowTip = !string.IsNullOrEmpty(e.TipText);
        }

        #region Methods
        /// <summary>
        /// When called off the UI thread, the handler queues itself on the UI thread with the same
        /// arguments and returns. Changes tagged "ControlFollowUp" are ignored, so edits raised
        /// under that tag do not reload the grid.
        /// </summary>
        private void VisitPEVisit_RowAddedUpdatedDeleted(object sender, EntityObjectEventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new EventHandler<EntityObjectEventArgs>(VisitPEVisit_RowAddedUpdatedDeleted), new object[] { sender, e });
                return;
            }
            EntityObjectEventTagArgs tt = e as EntityObjectEventTagArgs;

            // Reloads only while the PE section is shown.
            if (checkPE.Checked)
                if (tt == null || tt.Tag != "ControlFollowUp")
                    RefreshSpread();
        }

        /// <summary>
        /// Same pattern as the PE handler, gated by the ROS section checkbox.
        /// </summary>
        private void VisitRosVisit_RowAddedUpdatedDeleted(object sender, EntityObjectEventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new EventHandler<EntityObjectEventArgs>(VisitRosVisit_RowAddedUpdatedDeleted), new object[] { sender, e });
                return;
            }
            EntityObjectEventTagArgs tt = e as EntityObjectEventTagArgs;

            if (checkRos.Checked)
                if (tt == null || tt.Tag != "ControlFollowUp")
                    RefreshSpread();
        }

        /// <summary>
        /// HPI changes are gated by the shared CC/HPI checkbox.
        /// </summary>
        private void VisitHpiVisit_RowAddedUpdatedDeleted(object sender, EntityObjectEventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new EventHandler<EntityObjectEventArgs>(VisitHpiVisit_RowAddedUpdatedDeleted), new object[] { sender, e });
                return;
            }
            EntityObjectEventTagArgs tt = e as EntityObjectEventTagArgs;

            if (checkCCHPI.Checked)
                if (tt == null || tt.Tag != "ControlFollowUp")
                    RefreshSpread();
        }

        /// <summary>
        /// CC changes use the same checkCCHPI gate as HPI.
        /// </summary>
        private void VisitCCVisit_RowAddedUpdatedDeleted(object sender, EntityObjectEventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new EventHandler<EntityObjectEventArgs>(VisitCCVisit_RowAddedUpdatedDeleted), new object[] { sender, e });
                return;
            }
            EntityObjectEventTagArgs tt = e as EntityObjectEventTagArgs;

            if (checkCCHPI.Checked)
                if (tt == null || tt.Tag != "ControlFollowUp")
                    RefreshSpread();
        }
        
        /// <summary>
        /// Diagnosis changes reload only while the Dx section is shown.
        /// </summary>
        private void VisitDiagnosisVisit_RowAddedUpdatedDeleted(object sender, EntityObjectEventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new EventHandler<EntityObjectEventArgs>(VisitDiagnosisVisit_RowAddedUpdatedDeleted), new object[] { sender, e });
                return;
            }
            EntityObjectEventTagArgs tt = e as EntityObjectEventTagArgs;

            if (checkDx.Checked)
                if (tt == null || tt.Tag != "ControlFollowUp")
                    RefreshSpread();
        }

        /// <summary>
        /// Procedure changes are gated by checkSP alone, and checkSO is not consulted here.
        /// </summary>
        private void VisitProcedureVisit_RowAddedUpdatedDeleted(object sender, EntityObjectEventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new EventHandler<EntityObjectEventArgs>(VisitProcedureVisit_RowAddedUpdatedDeleted), new object[] { sender, e });
                return;
            }

            EntityObjectEventTagArgs tt = e as EntityObjectEventTagArgs;

            if (checkSP.Checked)
                if (tt == null || tt.Tag != "ControlFollowUp")
                    RefreshSpread();
        }
        #endregion
        /// <summary>
        /// Stretches column 1 to fill the space the other columns leave. For example, other columns
        /// totalling 300 in a 600-wide spread with a 17-pixel scrollbar give 600-300-17-8 = 275,
        /// and the result never drops below 100.
        /// </summary>
        private void _spread_SizeChanged(object sender, EventArgs e)
        {
            SheetView _activesheet = _spread.ActiveSheet;
            int w = 0;
            for (int i = 0; i < _activesheet.ColumnCount; i++)
            {
                // Column 1 is skipped because its own width is the one being recomputed.
                if (i != 1)
                    w += Convert.ToInt32(_activesheet.Columns[i].Width);
            }

            if( _activesheet.ColumnCount>=1)
                _activesheet.Columns[1].Width = Math.Max(100, _spread.Width - w - SystemInformation.VerticalScrollBarWidth - 8);
        }

        /// <summary>
        /// Header clicks are ignored, and body clicks pass the cell position to spread_click.
        /// </summary>
        private void _spread_CellClick(object sender, CellClickEventArgs e)
        {
            if (e.ColumnHeader)
                return;
            spread_click(e.Row, e.Column);
        }

        #region event handler

        /// <summary>
        /// Base handling runs first, then the note width is refitted to the new size.
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            AdjustNoteWidth();
        }

        /// <summary>
        /// Moving the splitter changes the space available to the note, so the width is refitted.
        /// </summary>
        private void splitContainer_SplitterMoved(object sender, SplitterEventArgs e)
        {
            AdjustNoteWidth();
        }
        #endregion event handler

        /// <summary>
        /// Button cells only act on medication rows: the medication is added as a new item and
        /// column 6 is cleared. Checkbox cells go through the status logic in CellChecked.
        /// </summary>
        private void prmTreeSpreadFU_ButtonClicked(object sender, EditorNotifyEventArgs e)
        {
            if (prmTreeSpreadFU.ActiveSheet.Cells[e.Row, e.Column].CellType is FarPoint.Win.Spread.CellType.ButtonCellType)
            {
                object oo = prmTreeSpreadFU.ActiveSheet.Cells[e.Row, 5].Tag;
                if (oo is RelVisitMedication)
                {
                    AddRemoveRx((RelVisitMedication)oo, true);
                    prmTreeSpreadFU.ActiveSheet.Cells[e.Row, 6].Value = false;
                    
                }
            }
            else if (prmTreeSpreadFU.ActiveSheet.Cells[e.Row, e.Column].CellType is FarPoint.Win.Spread.CellType.CheckBoxCellType)
            {
                CellChecked(sender, e);
            }
        }

        /// <summary>
        /// Makes the row's status checkboxes mutually exclusive, then applies the change to the
        /// row's entity. If AddRemoveItem returns false, the previous checks are restored.
        /// </summary>
        private async void CellChecked(object sender, EditorNotifyEventArgs e)
        {
            // Columns that were checked before this click, kept so they can be restored if the
            // change is rejected.
            List<int> wereChecked = new List<int>();
            PrmCellTreeValue prmCellTreeValue = null;
            bool nextColumn = false;
            if (prmTreeSpreadFU.ActiveSheet.Cells[e.Row, e.Column].CellType is PrmCellCheckBox)
            {
                // A checkbox with no value yet counts as newly checked.
                if (prmTreeSpreadFU.ActiveSheet.Cells[e.Row, e.Column].Value == null)
                    prmTreeSpreadFU.ActiveSheet.Cells[e.Row, e.Column].Value = true;


                // Clears every other status checkbox in the row, so at most the clicked one stays
                // set.
                for (int i = 6; i <= ccUnchange; i++)
                {
                    if (i != e.Column)
                    {
                        if (prmTreeSpreadFU.ActiveSheet.Cells[e.Row, i].CellType is PrmCellCheckBox)
                        {
                            // A null value is read as unchecked.
                            bool bCurrentValue = prmTreeSpreadFU.ActiveSheet.Cells[e.Row, i].Value != null && (bool)prmTreeSpreadFU.ActiveSheet.Cells[e.Row, i].Value;
                            if (bCurrentValue)
                                wereChecked.Add(i);
                            prmTreeSpreadFU.ActiveSheet.Cells[e.Row, i].Value = false;
                        }
                    }
                }

                object oo = prmTreeSpreadFU.ActiveSheet.Cells[e.Row, 5].Tag;
                // Checking any status column other than 6 means adding a follow-up item. For
                // example, checking column 8 sets nextColumn to true and later maps to the
                // Improved flag.
                if ((bool)prmTreeSpreadFU.ActiveSheet.Cells[e.Row, e.Column].Value && e.Column != 6)
                    nextColumn = true;
                else if (oo is VisitProcedure && ((VisitProcedure)oo).IsPerformed)
                {
                    // For performed procedures that are not being checked on, only the ccUnchange
                    // column counts as adding. Other rows fall back to column 6 as their checked
                    // state.
                    nextColumn = e.Column == ccUnchange;
                }
                else if (prmTreeSpreadFU.ActiveSheet.Cells[e.Row, 6].CellType is PrmCellCheckBox)
                    prmTreeSpreadFU.ActiveSheet.Cells[e.Row, 6].Value = true;

                IEntityObject entobject = oo as IEntityObject;
                if (entobject != null)
                {
                    // Deleted or detached entities are left alone, and the cleared checkboxes are
                    // not restored.
                    if (entobject.IsDeleted || DataRowState.Deleted == entobject.RowState || DataRowState.Detached == entobject.RowState)
                        return;
                }
                // Assumes column 1 holds a PrmCellTreeValue, which supplies the RTF and text used
                // for note-tab rows.
                prmCellTreeValue = (PrmCellTreeValue)prmTreeSpreadFU.ActiveSheet.Cells[e.Row, 1].Value;

                // True keeps the new check state. False restores the checkboxes saved in
                // wereChecked.
                var ret = await AddRemoveItem(e.Row, oo, nextColumn, e.Column, prmCellTreeValue);
                if (ret)
                    return;

                for (int i = 6; i <= ccUnchange; i++)
                {
                    if (prmTreeSpreadFU.ActiveSheet.Cells[e.Row, i].CellType is PrmCellCheckBox)
                        prmTreeSpreadFU.ActiveSheet.Cells[e.Row, i].Value = (wereChecked.Contains(i));
                }

            }
        }

        /// <summary>
        /// Clicking a status column header applies that status to all rows under a progress
        /// spinner. inSelectAll blocks a second run while one is in progress.
        /// </summary>
        private async void prmTreeSpreadFU_CellClick(object sender, CellClickEventArgs e)
        {
            if (e.ColumnHeader && e.Column >= 6 && e.Column <= ccUnchange)
            {
                if (inSelectAll)
                    return;
                using (new FormSpinningProgress(this, true))
                {
                    await SelectAll(e.Column);
                }
            }
        }

        /// <summary>
        /// Dispatches on the row's runtime type to the matching add or remove routine, passing the
        /// follow-up flag for the clicked column. ret starts true, and only CC, procedure and
        /// assessment form rows can return false. Every other branch reports success.
        /// </summary>
        private async Task<bool> AddRemoveItem(int row, object oo, bool bNewItem, int icol, PrmCellTreeValue objPrmCellTreeValue)
        {
            var ret = true;
            if (oo is VisitCC)
                ret=AddRemoveCCSymptom((VisitCC)oo, bNewItem, GetFollowUpFlag(icol));
            else if (oo is VisitHpi)
                AddRemoveHPIDesc((VisitHpi)oo, bNewItem, GetFollowUpFlag(icol));
            else if (oo is VisitRos)
                AddRemoveRosSymptom((VisitRos)oo, bNewItem, GetFollowUpFlag(icol));
            else if (oo is VisitPE)
                AddRemovePEDesc((VisitPE)oo, bNewItem, GetFollowUpFlag(icol));
            else if (oo is VisitDiagnosis)
                AddRemoveDxDesc((VisitDiagnosis)oo, bNewItem, GetFollowUpFlag(icol));
            else if (oo is RelVisitMedication)
                AddRemoveRx((RelVisitMedication)oo, bNewItem);
            else if (oo is VisitProcedure)
            {
                // During select-all, procedure rows are skipped here entirely.
                if (!inSelectAll)
                {
                    if (((VisitProcedure)oo).IsPerformed)
                        ret = await AddRemoveSPDesc((VisitProcedure)oo, bNewItem, GetFollowUpFlag(icol));
                    else
                        ret = await AddRemoveSODesc((VisitProcedure)oo, bNewItem, GetFollowUpFlag(icol));
                    // Redraws the procedure's row after the change, whether it succeeded or not.
                    RefreshVisitProcedure(row, (VisitProcedure)oo);
                }
            }
            else if (oo is RelFormLayoutClinicalNoteType)
                AddRemoveDesigner((RelFormLayoutClinicalNoteType)oo, objPrmCellTreeValue.Tag, bNewItem);
            else if (oo is VisitPlanDiagnosis)
                AddRemoveVisitPlanDiagnosis((VisitPlanDiagnosis)oo, bNewItem);
            else if (oo is VisitAssessmentForm)
                ret = AddRemoveAssessmentForm((VisitAssessmentForm)oo, bNewItem);
            else if(oo is VisitNote.FNCTabs)
            {
                // Note-tab rows edit the RTF field of the visit's last comment that belongs to
                // this tab.
                var oldFieldName = _visitNote.GetCommentPropNameByTab((int)oo);
                var comment = _visitNote.Visit.GetLastVisitComment();
                // With no comment, nothing changes, but the parent is still marked modified below.
                if(comment != null)
                {
                    using (var rtf = new PrmRichTextBox())
                    {
                        rtf.Rtf = (string)comment.GetProperty(oldFieldName);
                        if (bNewItem)
                        {
                            // Tells AppendRtf whether the field already holds visible text.
                            // Removal matches on the cell's plain Text, while appending uses the
                            // RTF in its Tag.
                            var hasContent = rtf.Text.Trim().Length > 0;
                            rtf.AppendRtf((string)objPrmCellTreeValue.Tag, hasContent);
                        }
                        else
                            rtf.RemoveAppendedRtf(objPrmCellTreeValue.Text);
                        // Writes the edited RTF back into the comment.
                        comment.SetProperty(oldFieldName, rtf.Rtf);
                        // The plain text is saved to the database unless the user setting
                        // OpenClassicPlan is true, and that setting defaults to false.
                        if (!PrmApplication.ApplicationContext.CurrentUser.GetOtherSettings<bool>("OpenClassicPlan", false))
                            dpnu.SaveCommentToDatabase(oldFieldName, rtf.Text, _visitNote, !bNewItem);
                        comment.UpdateCompleted(null);
                        // Reloads the parent's active tab when it is a ControlRx or a
                        // ControlVisitAsText, so the edited comment is shown.
                        var cn = ((fncParent as ControlNoteBase)?.ActiveTab) as ControlRx;
                        if (cn != null)
                            cn.RefreshPage();
                        else
                        {
                            var cd = ((fncParent as ControlNoteBase)?.ActiveTab) as ControlVisitAsText;
                            if (cd != null)
                                cd.Reload();
                        }
                    }

                    
                }
               
            }

            // Marks the parent modified for every row type, including branches that changed
            // nothing.
            if (fncParent != null)
                fncParent.Modified = true;

            return ret;
        }

        /// <summary>
        /// Returns the named column from the loaded VisitComment with the highest DisplayOrder
        /// whose column is non-null, or null if there is none. The column name is concatenated into
        /// the qualifier text, and only objects already in the context are searched.
        /// </summary>
        private string GetComment(Visit visit, string commentColumn)
        {
            var q = new FetchSpecification(typeof(VisitComment));
            q.FetchLimit = 1;
            q.Qualifier = Qualifier.Format("VisitUid = {0} AND " + commentColumn + " != {1}", visit.VisitUid,null);
            q.SortOrderings = new PropertyComparer[] { new PropertyComparer("DisplayOrder", SortDirection.Descending) };
            var obj = (VisitComment)visit.Context.GetObject(q,GetObjectsRules.LoadedOnly);
            if (obj == null)
                return null;
            return (string)obj.GetProperty(commentColumn);
        }

        /// <summary>
        /// Checks whether the plain text of the tab's field in the last visit comment contains the
        /// trimmed comment. Returns false for an empty comment or when no comment exists.
        /// </summary>
        private bool ContainsComment(VisitNote.FNCTabs fncTab, string comment)
        {
            if(string.IsNullOrEmpty(comment))
            {
                return false;
            }
            var oldFieldName = _visitNote.GetCommentPropNameByTab((int)fncTab);

            var obj = _visitNote.Visit.GetLastVisitComment();
            if (obj == null)
                return false;
            using (var rtf = new PrmRichTextBox())
            {
                rtf.Rtf = (string)obj.GetProperty(oldFieldName);
                return rtf.Text.Contains(comment.Trim());
            }

        }

        /// <summary>
        /// Maps status columns to flags: 6 UnResolved, 7 Resolved, 8 Improved, 9 Worse, 10
        /// Unchange. Any other column falls back to UnResolved.
        /// </summary>
        private short GetFollowUpFlag(int column)
        {
            switch (column)
            {
                case 6:
                    return (short)FollowUpFlags.UnResolved;
                case 8:
                    return (short)FollowUpFlags.Improved;
                case 9:
                    return (short)FollowUpFlags.Worse;
                case 10:
                    return (short)FollowUpFlags.Unchange;
                case 7:
                    return (short)FollowUpFlags.Resolved;
                default:
                    return (short)FollowUpFlags.UnResolved;
            }
        }
        #region follow up List

        /// <summary>
        /// Ticks checkAll only when every enabled section checkbox among the eight listed is
        /// checked, and disabled ones are ignored. checkOther and checkAssessment are not
        /// considered here.
        /// </summary>
        private void RefreshCheckBoxAll()
        {
            if (bDonotTrigger)
                return;
            // Setting the flag stops the checkAll change below from running
            // checkAll_CheckedChanged's propagation back to the sections.
            bDonotTrigger = true;
            try
            {
                checkAll.Checked = (checkCCHPI.Checked || !checkCCHPI.Enabled)
                    && (checkRos.Checked || !checkRos.Enabled)
                    && (checkPE.Checked || !checkPE.Enabled)
                    && (checkDx.Checked || !checkDx.Enabled)
                    && (checkRx.Checked || !checkRx.Enabled)
                    && (checkSP.Checked || !checkSP.Enabled)
                    && (checkSO.Checked || !checkSO.Enabled)
                    && (checkPlan.Checked || !checkPlan.Enabled);
            }
            finally
            {
                bDonotTrigger = false;
            }
        }

        /// <summary>
        /// Copies checkAll's state to every enabled section checkbox, including Other and
        /// Assessment.
        /// </summary>
        private void checkAll_CheckedChanged(object sender, EventArgs e)
        {
            if (bDonotTrigger)
                return;
            bDonotTrigger = true;
            try
            {
                if (checkCCHPI.Enabled)
                    checkCCHPI.Checked = checkAll.Checked;
                if (checkRos.Enabled)
                    checkRos.Checked = checkAll.Checked;
                if (checkPE.Enabled)
                    checkPE.Checked = checkAll.Checked;
                if (checkDx.Enabled)
                    checkDx.Checked = checkAll.Checked;
                if (checkRx.Enabled)
                    checkRx.Checked = checkAll.Checked;
                if (checkSP.Enabled)
                    checkSP.Checked = checkAll.Checked;
                if (checkSO.Enabled)
                    checkSO.Checked = checkAll.Checked;
                if (checkPlan.Enabled)
                    checkPlan.Checked = checkAll.Checked;

                if (checkOther.Enabled)
                    checkOther.Checked = checkAll.Checked;

                if (checkAssessment.Enabled)
                    checkAssessment.Checked = checkAll.Checked;
            }
            finally
            {
                bDonotTrigger = false;
            }
            // One reload follows, because RefreshSpread returns early while bDonotTrigger is set
            // during the loop above.
            RefreshSpread();
        }

        /// <summary>
        /// Any section checkbox syncs checkAll and reloads the grid. checkOnlyMyVisits also reloads
        /// the visit list before repopulating the visit spread.
        /// </summary>
        private async void checkNoteTab_CheckedChanged(object sender, EventArgs e)
        {
            RefreshCheckBoxAll();

            RefreshSpread();
            if(sender == checkOnlyMyVisits)
            {
                await LoadVisitList();
                LoadSpreadVisit();
            }
        }
        /// <summary>
        /// Reloads the follow-up grid for the current visit on the UI thread. It does nothing while
        /// the trigger guard is set, when no visit is loaded, or during select-all.
        /// </summary>
        private void RefreshSpread()
        {
            if (bDonotTrigger)
                return;
            if (_currentVisit == null)
                return;
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(RefreshSpread));
                return;
            }
            if (!inSelectAll)
                LoadSpreadFollowUp(_currentVisit, true);
        }

        /// <summary>
        /// The buttons apply one status to all rows: None is column 6, Resolve 7, Improve 8, Worse
        /// 9 and Unchange ccUnchange.
        /// </summary>
        private async void prmButtonNone_Click(object sender, EventArgs e)
        {
            await SelectAll(6);
        }

        private async void prmButtonResolve_Click(object sender, EventArgs e)
        {
            await SelectAll(7);
        }

        private async void prmButtonImprove_Click(object sender, EventArgs e)
        {
            await SelectAll(8);
        }

        private async void prmButtonWorse_Click(object sender, EventArgs e)
        {
            await SelectAll(9);
        }

        private async void PrmbuttonUnchange_Click(object sender, EventArgs e)
        {
            await SelectAll(ccUnchange);
        }

        #endregion followup list
    }
}
