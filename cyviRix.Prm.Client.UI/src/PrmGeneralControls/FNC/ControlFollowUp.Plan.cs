/*
 * Fills the follow-up plan part of a visit note control from an earlier visit. It sets summary
 * labels for return visit, exercise, diet, services ordered and outstanding orders, and adds
 * grouped rows to prmTreeSpreadFU for designer data, assessment forms, plan diagnoses and plan
 * comments. Each row loader takes NewRowIndex before adding a parent or child row, spans and
 * formats the row, and adds checkboxes. It then checks column ccUnchange when the current note
 * (_visitNote) already holds the matching item, or column 6 when it does not, and tags column 5
 * with the source object. spread_click and RefreshFollowUp choose the visit and reload the
 * follow-up spread.
 */
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using Neo.Core;
using Neo.Core.Util;
using cyviRix.Prm.Client.UtilityLibrary;
using System.Text;
using cyviRix.Prm.BusinessObject;
using cyviRix.Framework.NeoWrapper;
using Neo.Core.Qualifiers;
using System.Threading;
using Neo.Database;
using Neo.Framework;
using System.Threading.Tasks;
using System.Xml;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
    public partial class ControlFollowUp : cyviRix.Prm.Client.UI.BaseControls.PrmDOUserControl, cyviRix.Prm.Client.Interfaces.IControl, IDisposable, System.ComponentModel.IComponent, cyviRix.Prm.Client.Interfaces.IFNCSliderReadOnlyAsync, cyviRix.Prm.Client.Interfaces.IFNCSliderBase, cyviRix.Prm.Client.Interfaces.IControlConfiguration
    {
        /// <summary>
        /// Builds the five summary labels from the visit's plan and procedures. For example,
        /// ReturnNum 2 with a week ReturnUnitID and a null BririrenText gives "Return Visit After 2
        /// weeks".
        /// </summary>
        private void LoadPlan(cyviRix.Prm.BusinessObject.Visit oVisit)
        {
            StringBuilder sbReturnVisit = new StringBuilder();
            StringBuilder sbDietRestriction = new StringBuilder();
            StringBuilder sbExerciseRestriction = new StringBuilder();

            VisitPlan visitPlan = oVisit.VisitPlanVisit;

            // Resets every label first, so text from a previously shown visit does not stay when
            // this plan lacks a field.
            SetDefaultPlanLabels();

            if (visitPlan != null)
            {
                // The return label is built only when ReturnNum is present. The unit and
                // BririrenText are each appended with a leading space only when they are not DB
                // null.
                if (!visitPlan.IsDBNullValue("ReturnNum"))
                {
                    sbReturnVisit.Append("Return Visit After " + visitPlan.ReturnNum.ToString());
                    if (!visitPlan.IsDBNullValue("ReturnUnitID"))
                    {
                        sbReturnVisit.Append(" " + ReturnUnitString(visitPlan.ReturnUnitID));
                    }
                    sbReturnVisit.Append(visitPlan.IsDBNullValue("BririrenText") ? "" : " " + visitPlan.BririrenText);

                    prmLabelReturnVisit.Text = sbReturnVisit.ToString();
                }

                // The tooltip copies the label whether it was built here or kept its default text.
                this.prmLabelReturnVisit.ToolTipText = prmLabelReturnVisit.Text;

                // The text is "Exercise: ", then the style phrase, then each exercise name in
                // ExerciseUid order followed by "; ". Entries whose Exercise is null are left out.
                if (!visitPlan.IsDBNullValue("ExcerciseStyleID"))
                {
                    sbExerciseRestriction.Append("Exercise: ");
                    sbExerciseRestriction.Append(ExerciseStyleString(visitPlan.ExcerciseStyleID) + " ");
                    if (visitPlan.VisitExerciseVisit != null && visitPlan.VisitExerciseVisit.Count > 0)
                    {
                        foreach (cyviRix.Prm.BusinessObject.VisitExercise visitExercise in visitPlan.VisitExerciseVisit.GetSortedList("ExerciseUid"))
                        {
                            if (visitExercise.Exercise != null)
                            {
                                sbExerciseRestriction.Append(visitExercise.Exercise.Name + "; ");
                            }
                        }
                    }
                    if (sbExerciseRestriction.Length > 0)
                    {
                        prmLabelExercise.Text = sbExerciseRestriction.ToString();
                    }
                }

                // Adding a line break after each semicolon shows each exercise on its own line in
                // the tooltip.
                this.prmLabelExercise.ToolTipText = prmLabelExercise.Text.Replace(";", ";" + Environment.NewLine);

                // Diet names are taken in DietUid order. The first name gets a leading space and
                // each later name gets "; ", so diets A and B give "Diet: A; B".
                if (visitPlan.VisitDietVisit != null && visitPlan.VisitDietVisit.Count > 0)
                {
                    foreach (VisitDiet visitDiet in visitPlan.VisitDietVisit.GetSortedList("DietUid"))
                    {
                        if (visitDiet != null && visitDiet.Diet != null)
                        {
                            sbDietRestriction.Append((sbDietRestriction.Length == 0 ? " " : "; ") + visitDiet.Diet.Name);
                        }
                    }
                    // If every diet entry was skipped as null, the label keeps its default text.
                    if (sbDietRestriction.Length > 0)
                    {
                        this.prmLabelDiet.Text = "Diet:" + sbDietRestriction.ToString();
                    }
                }
                this.prmLabelDiet.ToolTipText = prmLabelDiet.Text.Replace(";", ";" + Environment.NewLine);
            }
            else
            {
                this.SetDefaultPlanLabels();
            }

            //Services ordered list
            if (!oVisit.VisitProcedureVisit.Count.Equals(0))
            {
                prmLabelServicesOrdered.Text = "Services Ordered: ";

                foreach (VisitProcedure visitProcedure in oVisit.VisitProcedureVisit.ToList())
                {
                    if (visitProcedure.IsDelete || visitProcedure.IsPerformed)
                    {
                        continue;
                    }
                    string sName = visitProcedure.Name;
                    prmLabelServicesOrdered.Text += sName + "; ";
                }
                if (prmLabelServicesOrdered.Text.Equals("Services Ordered: "))
                {
                    prmLabelServicesOrdered.Text = "No services ordered";
                }
            }
            else
            {
                prmLabelServicesOrdered.Text = "No services ordered";
            }

            // The tooltip puts each service on its own line.
            prmLabelServicesOrdered.ToolTipText = prmLabelServicesOrdered.Text.Replace(";", ";" + Environment.NewLine);

            //Orders ordered list
            string sOrders = CheckForUnsentLabs(oVisit);
            // An empty string from CheckForUnsentLabs means no procedure has unsent orders.
            if (!string.IsNullOrEmpty(sOrders))
            {
                prmLabelOrders.Text = "Outstanding Orders: " + sOrders;
            }
            else
            {
                prmLabelOrders.Text = "No oustanding orders";
            }

            prmLabelOrders.ToolTipText = prmLabelOrders.Text.Replace(";", ";" + Environment.NewLine);
        }

        /// <summary>
        /// Adds an "Other" group of designer-input layouts for the visit's note type, sorted by
        /// DisplayOrder. Only layouts whose DataTag is also listed on the current note's type are
        /// included. The method returns before any row is added when there are no tags or no
        /// matching layouts.
        /// </summary>
        private void LoadDesigners(cyviRix.Prm.BusinessObject.Visit visit)
        {
            // The tags come from the current note's type, while the visit's ClinicalNoteTypeUid
            // filters the layouts. A layout therefore needs both to match.
            string[] aDataTags = _visitNote.ClinicalNoteType.DataTags;
            if (null == aDataTags)
            {
                return;
            }

            IEntityObjectList<RelFormLayoutClinicalNoteType> colRelFormLayoutClinicalNoteType;

            // The fetch runs inside an ObjectContextUnloadType scope on readOnlyContext. The early
            // return on an empty result still leaves the scope through the using block.
            using (new ObjectContextUnloadType(readOnlyContext, typeof(RelFormLayoutClinicalNoteType)))
            {
                FetchSpecification<RelFormLayoutClinicalNoteType> spec = new FetchSpecification<RelFormLayoutClinicalNoteType>(readOnlyContext);
                DynamicQualifier qualifer = new DynamicQualifier();
                qualifer.AppendCondition("ClinicalNoteTypeUid", visit.ClinicalNoteTypeUid);
                qualifer.AppendCondition("FormLayout.UIControlUid", SystemGuid.UIControl_Note_DesignerInput);
                qualifer.AppendInCondition("DataTag", aDataTags);
                spec.Qualifier = qualifer.Qualifer;
                spec.SortOrderings = new PropertyComparer[] { new PropertyComparer("DisplayOrder") };

                colRelFormLayoutClinicalNoteType = spec.GetObjects(false);
                if (0 == colRelFormLayoutClinicalNoteType.Count)
                {
                    return;
                }
            }

            // The index is read before AddParentRow, so row names the row the add creates. That
            // header row then spans seven columns from column 0.
            int row = prmTreeSpreadFU.NewRowIndex();
            prmTreeSpreadFU.AddParentRow(new PrmCellTreeValue(0, "a7", "Other", false, null));
            prmTreeSpreadFU.ActiveSheet.Cells[row, 0].ColumnSpan = 7;

            foreach (RelFormLayoutClinicalNoteType item in colRelFormLayoutClinicalNoteType)
            {
                // The same VisitData is read on every pass. When it is null, every layout is
                // skipped.
                VisitData visitData = visit.VisitDataVisit;

                if (null == visitData)
                {
                    continue;
                }

                XmlElement xml = visitData.GetData(item.DataTag);

                // A tag with no data, or with an element that has no child nodes, adds no row.
                if (null == xml || 0 == xml.ChildNodes.Count)
                {
                    continue;
                }

                row = prmTreeSpreadFU.NewRowIndex();
                PrmCellTreeValue node = new PrmCellTreeValue(1, "a7", item.Caption, false, xml);
                prmTreeSpreadFU.AddChildRow(node);

                // The value returned by SetColumnSpan is stored on the node as its span width.
                node.SpanWidth = prmTreeSpreadFU.SetColumnSpan(row, 1, 5);
                LoadGeneralCellType(row);

                // Looks in the current note's visit data under the same tag. Existing child nodes
                // mean the row gets ccUnchange checked, otherwise column 6.
                XmlElement xmlNote = _visitNote.Visit.VisitDataVisit == null ? null : _visitNote.Visit.VisitDataVisit.GetData(item.DataTag);
                bool hasData = xmlNote != null && 0 < xmlNote.ChildNodes.Count;
                LoadCheckBox(row, true, false, false, false, true);
                prmTreeSpreadFU.ActiveSheet.Cells[row, hasData ? ccUnchange : 6].Value = true;
                prmTreeSpreadFU.ActiveSheet.Cells[row, 5].Tag = item;

                // The row keeps the source XML as its Tag, and column 5 keeps the layout.
                prmTreeSpreadFU.ActiveSheet.Rows[row].Tag = xml;
            }
        }

        /// <summary>
        /// Returns false and adds nothing when the visit has no assessment forms. Otherwise it adds
        /// an "Assessment Form" group with one child per form, sorted by DisplayOrder.
        /// </summary>
        private bool LoadAssessmentForm(cyviRix.Prm.BusinessObject.Visit visit)
        {
            IEntityObjectList<VisitAssessmentForm> colVisitAssessmentForm = new VisitAssessmentFormFactory(visit.Context).Find("VisitUid = {0}", visit.VisitUid);
            if (null == colVisitAssessmentForm || 1 > colVisitAssessmentForm.Count)
            {
                return false;
            }

            int row = prmTreeSpreadFU.NewRowIndex();
            prmTreeSpreadFU.AddParentRow(new PrmCellTreeValue(0, "a6", "Assessment Form", false, null));
            prmTreeSpreadFU.ActiveSheet.Cells[row, 0].ColumnSpan = 7;

            colVisitAssessmentForm.Sort("DisplayOrder");
            for (int i = 0; i < colVisitAssessmentForm.Count; i++)
            {
                VisitAssessmentForm va = colVisitAssessmentForm[i];
                string value = va.Name;

                row = prmTreeSpreadFU.NewRowIndex();
                PrmCellTreeValue node = new PrmCellTreeValue(1, "a6", value, false, va);
                prmTreeSpreadFU.AddChildRow(node);

                node.SpanWidth = prmTreeSpreadFU.SetColumnSpan(row, 1, 5);
                LoadGeneralCellType(row);

                LoadCheckBox(row, true, false, false, false, true);

                // A form counts as present in the current note only when both AssessmentFormUid
                // and GroupingUid match. The same form under another grouping gets column 6
                // checked.
                if (_visitNote.Visit.VisitAssessmentFormVisit.Find("AssessmentFormUid = {0} AND GroupingUid = {1}", va.AssessmentFormUid, va.GroupingUid).Count > 0)
                {
                    prmTreeSpreadFU.ActiveSheet.Cells[row, ccUnchange].Value = true;
                }
                else
                {
                    prmTreeSpreadFU.ActiveSheet.Cells[row, 6].Value = true;
                }
                prmTreeSpreadFU.ActiveSheet.Cells[row, 5].Tag = va;
            }
            return true;
        }

        /// <summary>
        /// Adds a "Plan" group for the visit's plan diagnoses. It records the first and last child
        /// row in planStart and planStop, with 0 meaning none yet. For example, children at rows 4
        /// and 5 give planStart 4 and planStop 5.
        /// </summary>
        private bool LoadPlanNow(cyviRix.Prm.BusinessObject.Visit visit)
        {
            this.planStart = 0;
            this.planStop = 0;

            DbObjectContextCommand comm = new DbObjectContextCommand("dbo.PlanNOWHasData");
            comm.AddParameter("@VisitUid", visit.VisitUid);

            // A null, DBNull or zero result from dbo.PlanNOWHasData ends the method with false
            // before any diagnoses are read. The cast expects the procedure to return an int.
            object result = visit.Context.ExecuteScalar(comm);
            if (null == result || typeof(DBNull) == result.GetType() || 0 == (int)result)
            {
                return false;
            }

            IEntityObjectList<VisitPlanDiagnosis> colVisitPlanDiagnosis = new VisitPlanDiagnosisFactory(visit.Context).Find("VisitUid = {0}", visit.VisitUid);
            if (null == colVisitPlanDiagnosis || 1 > colVisitPlanDiagnosis.Count)
            {
                return false;
            }

            int row = prmTreeSpreadFU.NewRowIndex();
            prmTreeSpreadFU.AddParentRow(new PrmCellTreeValue(0, "a6", "Plan", false, null));
            prmTreeSpreadFU.ActiveSheet.Cells[row, 0].ColumnSpan = 7;

            colVisitPlanDiagnosis.Sort("DisplayOrder");

            for (int i = 0; i < colVisitPlanDiagnosis.Count; i++)
            {
                string value = string.Empty;
                string code9 = string.Empty;
                string code10 = string.Empty;
                VisitPlanDiagnosis vpd = colVisitPlanDiagnosis[i];

                // Entries are skipped when DataXML is empty or when the first Dpn element with a
                // MaxNodeLevel attribute is missing or has no children.
                if (string.IsNullOrEmpty(vpd.DataXML)) continue;

                XmlDocument doc = new XmlDocument();
                doc.LoadXml(vpd.DataXML);
                XmlNode nodeMax = doc.SelectSingleNode("//Dpn[@MaxNodeLevel]");

                if (nodeMax == null || !nodeMax.HasChildNodes) { continue; };

                // An empty diagnosis Guid is shown as "NOS" with blank codes. Otherwise the
                // diagnosis is looked up: a deleted one is skipped, and one that is not found
                // leaves the caption empty but still adds a row.
                if (vpd.VisitDiagnosisUid == Guid.Empty) { value = "NOS"; } //This is the default diagnosis entry with no code.
                else
                {
                    VisitDiagnosis vd = new VisitDiagnosisFactory(visit.Context).FindObject(vpd.VisitDiagnosisUid);
                    if (vd != null)
                    {
                        if (vd.IsDelete) {  continue; }
                        value = vd.FullDescription;
                        code9 = vd.Code9;
                        code10 = vd.Code10;
                    }
                }

                row = prmTreeSpreadFU.NewRowIndex();
                // Only the first added child sets planStart, and every child moves planStop
                // forward.
                if (this.planStart == 0)
                {
                    this.planStart = row;
                }
                this.planStop = row;
                PrmCellTreeValue node = new PrmCellTreeValue(1, "a6", value, false, vpd);
                prmTreeSpreadFU.AddChildRow(node);
                node.SpanWidth = prmTreeSpreadFU.SetColumnSpan(row, 1, 5);
                prmTreeSpreadFU.ActiveSheet.Cells[row, 5].Tag = vpd;
                LoadGeneralCellType(row);

                LoadCheckBox(row, true, false, false, false, true);
                // dpnu.CurrentPlanIsFollowupPlan receives the current note's diagnoses, its plan
                // diagnoses and this entry. A true result checks ccUnchange, otherwise column 6.
                if (dpnu.CurrentPlanIsFollowupPlan(_visitNote.Visit.VisitDiagnosisVisit.Find("VisitUid = {0}", _visitNote.VisitUid), _visitNote.Visit.VisitPlanDiagnosisVisit.Find("VisitUid = {0}", _visitNote.VisitUid), vpd))
                {
                    prmTreeSpreadFU.ActiveSheet.Cells[row, ccUnchange].Value = true;
                }
                else
                {
                    prmTreeSpreadFU.ActiveSheet.Cells[row, 6].Value = true;
                }
            }

            // The previous token source is disposed and replaced before a new background load
            // starts.
            if (this.cancelTaskPlanNow != null)
            {
                cancelTaskPlanNow.Dispose();
            }

            this.cancelTaskPlanNow = new CancellationTokenSource();
            // LoadPlanNowDescription runs on the thread pool. The continuation runs on the
            // synchronization context captured here, so this call must come from the UI thread,
            // because FromCurrentSynchronizationContext throws when none is current. A faulted
            // task handled by ExceptionUI.HandleTaskException skips ResizePlanNowRows.
            this.taskPlanNow = Task.Run(() => LoadPlanNowDescription(visit), cancelTaskPlanNow.Token).ContinueWith((t) =>
            {
                if (ExceptionUI.HandleTaskException(t, true))
                    return;

                ResizePlanNowRows();

            }, TaskScheduler.FromCurrentSynchronizationContext());

            return true;
        }

        /// <summary>
        /// Reads the patient instruction and plan comment RTF and converts each to plain text. A
        /// "Plan" group is added only when at least one of them is non-empty.
        /// </summary>
        private void LoadPlanComments(cyviRix.Prm.BusinessObject.Visit visit)
        {
            string commentPi = GetComment(visit, "PatientInstruction");
            string patientInstr = cyviRix.Framework.RTF.RTF.Rtf2Text(commentPi);
            string commentPc = GetComment(visit, "PlanComment");
            string planComment = cyviRix.Framework.RTF.RTF.Rtf2Text(commentPc);

            //Plan comments
            if (string.IsNullOrEmpty(patientInstr) && string.IsNullOrEmpty(planComment))
            {
                return;
            }

            int row = prmTreeSpreadFU.NewRowIndex();
            prmTreeSpreadFU.AddParentRow(new PrmCellTreeValue(0, "a6", "Plan", false, null));
            prmTreeSpreadFU.ActiveSheet.Cells[row, 0].ColumnSpan = 7;

            // Patient Instructions
            if (!string.IsNullOrEmpty(patientInstr))
            {
                row = prmTreeSpreadFU.NewRowIndex();
                // The node keeps the original RTF. Column 5 keeps the tab as its Tag and the plain
                // text as its Text.
                PrmCellTreeValue node = new PrmCellTreeValue(1, "a6", patientInstr, false, commentPi);
                prmTreeSpreadFU.AddChildRow(node);

                node.SpanWidth = prmTreeSpreadFU.SetColumnSpan(row, 1, 5);
                LoadGeneralCellType(row);

                // ContainsComment compares this text with the current note's patient instruction
                // tab to choose between ccUnchange and column 6.
                bool hasData = ContainsComment(VisitNote.FNCTabs.pi, patientInstr);
                LoadCheckBox(row, true, false, false, false, true);

                prmTreeSpreadFU.ActiveSheet.Cells[row, hasData ? ccUnchange : 6].Value = true;
                prmTreeSpreadFU.ActiveSheet.Cells[row, 5].Tag = VisitNote.FNCTabs.pi;
                prmTreeSpreadFU.ActiveSheet.Cells[row, 5].Text = patientInstr;
            }

            // Plan Comments
            if (!string.IsNullOrEmpty(planComment))
            {
                row = prmTreeSpreadFU.NewRowIndex();
                PrmCellTreeValue node = new PrmCellTreeValue(1, "a6", planComment, false, commentPc);
                prmTreeSpreadFU.AddChildRow(node);

                node.SpanWidth = prmTreeSpreadFU.SetColumnSpan(row, 1, 5);
                LoadGeneralCellType(row);

                // The plan comment row follows the same pattern as the patient instructions, but
                // for the pc tab.
                bool hasData = ContainsComment(VisitNote.FNCTabs.pc, planComment);
                LoadCheckBox(row, true, false, false, false, true);

                prmTreeSpreadFU.ActiveSheet.Cells[row, hasData ? ccUnchange : 6].Value = true;
                prmTreeSpreadFU.ActiveSheet.Cells[row, 5].Tag = VisitNote.FNCTabs.pc;
                prmTreeSpreadFU.ActiveSheet.Cells[row, 5].Text = planComment;
            }
        }

        /// <summary>
        /// These texts are the fallback for every summary label, and LoadPlan overwrites only the
        /// parts the plan supplies.
        /// </summary>
        private void SetDefaultPlanLabels()
        {
            prmLabelReturnVisit.Text = "No return visit required";
            prmLabelExercise.Text = "No exercise recommendations";
            prmLabelDiet.Text = "No dietary recommendations";
            prmLabelServicesOrdered.Text = "No services ordered";
            prmLabelOrders.Text = "No oustanding orders";
        }

        /// <summary>
        /// Maps a duration unit to its plural word. A null value or an unknown unit gives an empty
        /// string, so nothing readable is added after the number.
        /// </summary>
        private string ReturnUnitString(object unit)
        {
            if (null == unit) { return ""; }
            switch ((int)unit)
            {
                case (int)DurationUnitID.day:
                    {
                        return "days";
                    }
                case (int)DurationUnitID.week:
                    {
                        return "weeks";
                    }
                case (int)DurationUnitID.month:
                    {
                        return "months";
                    }
                case (int)DurationUnitID.year:
                    {
                        return "years";
                    }
                default:
                    {
                        return "";
                    }
            }
        }

        /// <summary>
        /// The returned phrases end with a space so exercise names can follow directly. A null
        /// value or an unknown style gives an empty string.
        /// </summary>
        private string ExerciseStyleString(object style)
        {
            if (null == style)
            { return ""; }

            switch ((int)style)
            {
                case (int)ExerciseStyle.Reccomend:
                    {
                        return "Recommended ";
                    }
                case (int)ExerciseStyle.Restrict:
                    {
                        return "Restricted to ";
                    }
                default:
                    {
                        return "";
                    }
            }
        }

        /// <summary>
        /// Joins the laboratory order names of procedures with unsent orders, each followed by ";
        /// ", so two such procedures give "A; B; ". It returns an empty string when there are none.
        /// </summary>
        private string CheckForUnsentLabs(cyviRix.Prm.BusinessObject.Visit oVisit)
        {
            int count = 0;
            StringBuilder sb = new StringBuilder();
            foreach (VisitProcedure vp in oVisit.VisitProcedureVisit.ToList())
            {
                if (vp.OrderInfo_HasUnsentOrders)
                {
                    count++;
                    sb.Append(vp.OrderInfo_LaboratoryOrderName + "; ");
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Ignores clicks on an empty sheet. Column 0 of the clicked row holds a PrmCellTreeValue
        /// whose Tag is the visit. A restricted visit clears _currentVisit, which makes later
        /// RefreshFollowUp calls return early.
        /// </summary>
        public void spread_click(int row, int column)
        {
            if (_spread.ActiveSheet.RowCount <= 0)
            {
                return;
            }
            var treeValue = (PrmCellTreeValue)_spread.ActiveSheet.Cells[row, 0].Value;
            var visit = (cyviRix.Prm.BusinessObject.Visit)treeValue.Tag;

            if (EnforceVisitSecurity() && _spread.ActiveSheet.Cells[row, 1].Text.Contains(RESTRICTED_VISIT_NOTE_TEXT))
            {
                _currentVisit = null;
                LoadSpreadFollowUpRestrictedVisit(visit);
            }
            else
            {
                _currentVisit = visit;
                LoadSpreadFollowUp(visit, false);
            }
        }
        /// <summary>
        /// Uses 14 when the default row font is unset. Otherwise the height is computed by
        /// Uty.CalulateSpreadRowHeight from that font's height.
        /// </summary>
        private int SpreadFontHeight()
        {
            int fontHeight = 14;
            if (prmTreeSpreadFU.ActiveSheet.Rows.Default.Font != null)
            {
                fontHeight = Uty.CalulateSpreadRowHeight(prmTreeSpreadFU.ActiveSheet.Rows.Default.Font.Height);
            }
            return fontHeight;
        }

        /// <summary>
        /// Prefers the sheet's default row font over the control font. A new bold Font is created
        /// on every call.
        /// </summary>
        private Font SpreadBoldFont()
        {
            Font boldFont = prmTreeSpreadFU.Font;
            if (prmTreeSpreadFU.ActiveSheet.Rows.Default.Font != null)
            {
                boldFont = prmTreeSpreadFU.ActiveSheet.Rows.Default.Font;
            }
            return new Font(boldFont.FontFamily, boldFont.Size, FontStyle.Bold);
        }

        /// <summary>
        /// Does nothing when no visit is selected or while inSelectAll is set. It reloads the
        /// spread only when the selected visit has items for the changed tab, and tabs not listed
        /// are ignored.
        /// </summary>
        public void RefreshFollowUp(VisitNote.FNCTabs iTab)
        {
            if (_currentVisit == null)
            {
                return;
            }

            if (inSelectAll)
            {
                return;
            }

            switch (iTab)
            {
                case VisitNote.FNCTabs.cc:
                    if (_currentVisit.VisitCCVisit.Count > 0)
                    {
                        LoadSpreadFollowUp(_currentVisit, false);
                    }
                    break;
                case VisitNote.FNCTabs.hpi:
                    if (_currentVisit.VisitHpiVisit.Count > 0)
                    {
                        LoadSpreadFollowUp(_currentVisit, false);
                    }

                    break;
                case VisitNote.FNCTabs.ros:
                    if (_currentVisit.VisitRosVisit.Count > 0)
                    {
                        LoadSpreadFollowUp(_currentVisit, false);
                    }
                    break;
                case VisitNote.FNCTabs.pe:
                    if (_currentVisit.VisitPEVisit.Count > 0)
                    {
                        LoadSpreadFollowUp(_currentVisit, false);
                    }
                    break;

                case VisitNote.FNCTabs.dx:
                    if (_currentVisit.VisitDiagnosisVisit.Count > 0)
                    {
                        LoadSpreadFollowUp(_currentVisit, false);
                    }
                    break;

                case VisitNote.FNCTabs.rx:
                    if (_currentVisit.RelVisitMedicationVisit.Count > 0)
                    {
                        LoadSpreadFollowUp(_currentVisit, false);
                    }
                    break;

                case VisitNote.FNCTabs.sp:
                    if (_currentVisit.VisitProcedureVisit.Count > 0)
                    {
                        LoadSpreadFollowUp(_currentVisit, false);
                    }
                    break;

                case VisitNote.FNCTabs.so:
                    if (_currentVisit.VisitProcedureVisit.Count > 0)
                    {
                        LoadSpreadFollowUp(_currentVisit, false);
                    }
                    break;
            }
        }

        /// <summary>
        /// Matches the current note's procedure by code and performed state, ignoring deleted ones.
        /// Both checkbox cells are written, so exactly one of column 6 and ccUnchange ends up true.
        /// </summary>
        private void RefreshVisitProcedure(int row, VisitProcedure visitProcedure)
        {
            VisitProcedure vp = _visitNote.Visit.VisitProcedureVisit.FindFirst("Code={0} AND IsPerformed={1} AND IsDelete=false", visitProcedure.Code, visitProcedure.IsPerformed);
            prmTreeSpreadFU.ActiveSheet.Cells[row, 6].Value = (vp == null);
            prmTreeSpreadFU.ActiveSheet.Cells[row, ccUnchange].Value = (vp != null);
        }

        /// <summary>
        /// Passes the note object and flag straight to the parent's VisitProcedureUtil.
        /// </summary>
        private string GetVisitItemNotes(object objNote, int FollowUpFlag)
        {
            return this.fncParent.VisitProcedureUtil.GetVisitItemNotes(objNote, FollowUpFlag);
        }
    }
}
