/*
 * Fills the follow-up tree grid prmTreeSpreadFU with three sections taken from the Visit passed
 * in: chief complaint with HPI, review of systems, and physical exam. Each section returns early
 * when it has no entries and no comment text. Otherwise it adds a level-0 header row keyed "a0",
 * "a1" or "a2", an optional row for the section's RTF comment, and then rows for the visit's
 * entries. Consecutive entries that share a uid are grouped under one parent row. Each data row is
 * matched against the visit held by _visitNote. A match passes its stored FollowupFlag (3 when
 * null) to setCheckBox; without a match, column 6 is set to true. Then LoadCheckBox gets the
 * options allowed for that row. Every row is added right after NewRowIndex is read, and that index
 * is then used to style the row just added.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using Neo.Core;
using Neo.Framework;
using cyviRix.Framework.RTF;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
    public partial class ControlFollowUp : PrmDOUserControl
    {
        /// <summary>
        /// Builds the CC/HPI section. The order is: header row, CC comment row, HPI comment row,
        /// then one parent row per complaint, each followed by its HPI category rows and item rows.
        /// Keys nest as "a0/b{ccIndex}/c{intCCHPIIndex}".
        /// </summary>
        private void LoadCCHPI(Visit oVisit)
        {
            int index;
            int ccIndex = 0;
            string chiefIndex = string.Empty;
            string hpiIndex = string.Empty;
            bool improveValue=false;
            bool unchangeValue=false;
            bool worsenValue=false;
            bool resolveValue=false;
            bool alreadyExist = false;
            bool alreadyExist2 = false;
            // Shared by every lookup below. It is assigned only when a match is found, and it is
            // read only in that case.
            int DB_FollowupFlag = 0;

            // The comments are stored as RTF. Visibility is decided on the plain text from
            // Rtf2Text, so a comment that has only formatting and no text adds no row.
            string ctchiefcomplain=GetComment(oVisit, "CCComment");
            string hpi = GetComment(oVisit, "HpiComment");
            string strChiefcomplainr2t = cyviRix.Framework.RTF.RTF.Rtf2Text(ctchiefcomplain); 
            string strHPIr2t = cyviRix.Framework.RTF.RTF.Rtf2Text(hpi);    

            // The section is skipped only when there are no CC entries and both comment texts are
            // empty.
            if (!(oVisit.VisitCCVisit.Count > 0 || !string.IsNullOrEmpty(strChiefcomplainr2t) || !string.IsNullOrEmpty(strHPIr2t)))
            {
                return;
            }

            //Comment of Chiecomplain
            index = prmTreeSpreadFU.NewRowIndex();
            // Header row at tree level 0. Its first cell spans 6 columns.
            prmTreeSpreadFU.AddParentRow(new PrmCellTreeValue(0, "a0", "CC/HPI", false, null));                                //Cell line 2
            prmTreeSpreadFU.ActiveSheet.Cells[index, 0].ColumnSpan = 6;
            if (!string.IsNullOrEmpty(strChiefcomplainr2t))
            {
                index = prmTreeSpreadFU.NewRowIndex();
                PrmCellTreeValue child = new PrmCellTreeValue(1, "a0", strChiefcomplainr2t, false, ctchiefcomplain);
                prmTreeSpreadFU.AddChildRow(child);
                // The comment row spans from column 1 across 5 columns. The width returned by
                // SetColumnSpan is kept on the tree value as SpanWidth.
                child.SpanWidth = prmTreeSpreadFU.SetColumnSpan(index, 1, 5);                                                //Cell line 3
                this.LoadGeneralCellType(index);
                // Comment rows pass true only for the first and last option flags. The three in
                // between stay false.
                this.LoadCheckBox(index, true, false, false, false, true);
                // The FNCTabs value in column 5's Tag marks which section comment this row holds.
                prmTreeSpreadFU.ActiveSheet.Cells[index, 5].Tag = VisitNote.FNCTabs.cc;
				// If ContainsComment finds this text already stored for the cc tab, the ccUnchange
				// column is set. Otherwise column 6 is set, as it is for any unmatched row.
				if (ContainsComment(VisitNote.FNCTabs.cc,strChiefcomplainr2t))
                {
                    prmTreeSpreadFU.ActiveSheet.Cells[index, ccUnchange].Value = true;
                }
                else
                {
                    prmTreeSpreadFU.ActiveSheet.Cells[index, 6].Value = true;
                }
            }
            // Same steps as the CC comment, for the HPI comment and tagged with FNCTabs.hpi.
            if (!string.IsNullOrEmpty(strHPIr2t))
            {
                index = prmTreeSpreadFU.NewRowIndex();
                PrmCellTreeValue child = new PrmCellTreeValue(1, "a0", strHPIr2t, false, hpi);
                prmTreeSpreadFU.AddChildRow(child);
                child.SpanWidth = prmTreeSpreadFU.SetColumnSpan(index, 1, 5);                                                //Cell line 3
                this.LoadGeneralCellType(index);
                this.LoadCheckBox(index, true, false, false, false, true);
                prmTreeSpreadFU.ActiveSheet.Cells[index, 5].Tag = VisitNote.FNCTabs.hpi;
				if (ContainsComment(VisitNote.FNCTabs.hpi, strHPIr2t))
                {
                    prmTreeSpreadFU.ActiveSheet.Cells[index, ccUnchange].Value = true;
                }
                else
                {
                    prmTreeSpreadFU.ActiveSheet.Cells[index, 6].Value = true;
                }
            }

            // Complaints are taken in ascending DisplayOrder. An entry flagged by either IsDeleted
            // or IsDelete adds no rows.
            foreach (VisitCC ccObject in oVisit.VisitCCVisit.GetSortedList("DisplayOrder", SortDirection.Ascending))
            {
                if (!(ccObject.IsDeleted || ccObject.IsDelete))
                {
                    index = prmTreeSpreadFU.NewRowIndex();
                    // For example, when ccIndex is 0 the complaint key is "a0/b0", and its first
                    // HPI category becomes "a0/b0/c0".
                    chiefIndex = "a0" + "/b" + ccIndex.ToString();
                    PrmCellTreeValue ccVal = new PrmCellTreeValue(1, chiefIndex, ccObject.CCSymptomName, false, ccObject);               //Cell line 4
                    prmTreeSpreadFU.AddParentRow(ccVal);
                    ccVal.SpanWidth = prmTreeSpreadFU.SetColumnSpan(index, 1, 4);                                                                     //Cell line 4
                    // A DB-null Notes field shows as an empty string. Column 5 also carries the
                    // entity in its Tag.
                    prmTreeSpreadFU.ActiveSheet.Cells[index, 5].Text = ccObject.IsDBNullValue("Notes") ? string.Empty : ccObject.Notes;
                    prmTreeSpreadFU.ActiveSheet.Cells[index, 5].Tag = ccObject;
                    this.LoadGeneralCellType(index);
                    alreadyExist = false;
                    // Iterates a ToList copy of the CC entries in _visitNote.Visit. The first
                    // entry with the same CCSymptomUid supplies the flag, and a null FollowupFlag
                    // becomes 3.
                    foreach (VisitCC vcp in System.Linq.Enumerable.ToList(_visitNote.Visit.VisitCCVisit))
                    {
                        if (vcp.CCSymptomUid.Equals(ccObject.CCSymptomUid))
                        {
                            DB_FollowupFlag = vcp.IsDBNullValue("FollowupFlag") ? 3 : Convert.ToInt32(vcp.FollowupFlag);
                            alreadyExist = true;
                            break;
                        }
                    }
                    if (alreadyExist)
                    {
                        this.setCheckBox(index, DB_FollowupFlag);
                    }
                    else
                    {
                        prmTreeSpreadFU.ActiveSheet.Cells[index, 6].Value = true;
                    }
                    // Complaint rows enable all five option flags.
                    this.LoadCheckBox(index, true, true, true, true, true);

                    int intCCHPIIndex = 0;
                    // uidCateg holds the category of the previous non-deleted HPI item. It starts
                    // as Guid.Empty, so the first item opens a category row.
                    Guid uidCateg = Guid.Empty;
                    // The HPI entries of this complaint are taken from oVisit by CCSymptomUid and
                    // sorted by VisitHpi.DisplaySort.
                    var lsttmp = oVisit.VisitHpiVisit.Find("CCSymptomUid = {0}", ccObject.CCSymptomUid);
                    if (lsttmp.Count != 0)
                    {
                        lsttmp.Sort(VisitHpi.DisplaySort, SortDirection.Ascending);
                        foreach (VisitHpi vhObject in lsttmp)
                        {
                            if (!vhObject.IsDelete)
                            {
                                // An HPI item with an empty CCSystemUid takes the complaint's
                                // system uid. This changes the entity in oVisit itself.
                                if (vhObject.CCSystemUid.Equals(Guid.Empty)) vhObject.CCSystemUid = ccObject.CCSystemUid;
                                // Only a change of category starts a new category row. For
                                // example, items with categories A, A, B give: category A (c0),
                                // item, item, category B (c1), item.
                                if (!uidCateg.Equals(vhObject.HpiCategoryUid))
                                {
                                    hpiIndex = chiefIndex + "/c" + intCCHPIIndex.ToString();
                                    index = prmTreeSpreadFU.NewRowIndex();
                                    ccVal = new PrmCellTreeValue(2, hpiIndex, vhObject.HpiCategory.Name, false, vhObject);                           //Cell line 5
                                    prmTreeSpreadFU.AddParentRow(ccVal);
                                    ccVal.SpanWidth = prmTreeSpreadFU.SetColumnSpan(index, 2, 3);                                                                 //Cell line 5

                                    // The category's Allow flags are captured here. Later items of
                                    // the same category in the else branch reuse them.
                                    improveValue = vhObject.HpiCategory.AllowImprove;
                                    resolveValue = vhObject.HpiCategory.AllowResolve;
                                    worsenValue = vhObject.HpiCategory.AllowWorsen;
                                    unchangeValue = vhObject.HpiCategory.AllowUnchange;

                                    index = prmTreeSpreadFU.NewRowIndex();                //Cell line 6
                                    // The item row sits at level 3 under the category key. Columns
                                    // 3 and 5 both carry the VisitHpi in their Tag.
                                    PrmCellTreeValue child = new PrmCellTreeValue(3, hpiIndex, vhObject.EffectiveHpiName, false, vhObject);
                                    prmTreeSpreadFU.AddChildRow(child);
                                    child.SpanWidth = prmTreeSpreadFU.SetColumnSpan(index, 3, 2);  
                                    prmTreeSpreadFU.ActiveSheet.Cells[index, 3].Tag = vhObject;                               //Cell line 6
                                    prmTreeSpreadFU.ActiveSheet.Cells[index, 5].Text = vhObject.IsDBNullValue("Notes") ? string.Empty : vhObject.Notes;
                                    prmTreeSpreadFU.ActiveSheet.Cells[index, 5].Tag = vhObject;
                                    this.LoadGeneralCellType(index);
                                    alreadyExist2 = false;
                                    // A match needs the same symptom, category and HPI uid.
                                    // Entries marked IsDetached are skipped.
                                    foreach (VisitHpi vp in System.Linq.Enumerable.ToList(_visitNote.Visit.VisitHpiVisit))
                                    {
                                        if (!vp.IsDetached)
                                        {
                                            if (vp.CCSymptomUid.Equals(vhObject.CCSymptomUid))
                                            {
                                                if (vp.HpiCategoryUid.Equals(vhObject.HpiCategoryUid))
                                                {
                                                    if (vp.HpiUid.Equals(vhObject.HpiUid))
                                                    {
                                                        DB_FollowupFlag = vp.IsDBNullValue("FollowupFlag") ? 3 : Convert.ToInt32(vp.FollowupFlag);
                                                        alreadyExist2 = true;
                                                        break;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    if (alreadyExist2)
                                    {
                                        this.setCheckBox(index, DB_FollowupFlag);
                                    }
                                    else
                                    {
                                        prmTreeSpreadFU.ActiveSheet.Cells[index, 6].Value = true;
                                    }
                                    // The category allowances are passed in the order resolve,
                                    // improve, worsen, unchange.
                                    this.LoadCheckBox(index, true, resolveValue, improveValue, worsenValue, unchangeValue);
                                    // Only a category row advances the "c" segment of the key.
                                    // Items in the same category share hpiIndex.
                                    intCCHPIIndex += 1;
                                }
                                else
                                {
                                    // This item joins the category row opened most recently, under
                                    // the current hpiIndex.
                                    index = prmTreeSpreadFU.NewRowIndex();                 //Cell line 6
                                    PrmCellTreeValue child = new PrmCellTreeValue(3, hpiIndex, vhObject.EffectiveHpiName, false, vhObject);
                                    prmTreeSpreadFU.AddChildRow(child);
                                    child.SpanWidth = prmTreeSpreadFU.SetColumnSpan(index, 3, 2);
                                    prmTreeSpreadFU.ActiveSheet.Cells[index, 3].Tag = vhObject;                               //Cell line 6
                                    prmTreeSpreadFU.ActiveSheet.Cells[index, 5].Text = vhObject.IsDBNullValue("Notes") ? string.Empty : vhObject.Notes;
                                    prmTreeSpreadFU.ActiveSheet.Cells[index, 5].Tag = vhObject;
                                    this.LoadGeneralCellType(index);
                                    alreadyExist2 = false;
                                    // This lookup uses the same three-uid match as the category
                                    // branch. Here it skips IsDeleted entries.
                                    foreach (VisitHpi vp in System.Linq.Enumerable.ToList(_visitNote.Visit.VisitHpiVisit))
                                    {
                                        if (!vp.IsDeleted)
                                        {
                                            if (vp.CCSymptomUid.Equals(vhObject.CCSymptomUid))
                                            {
                                                if (vp.HpiCategoryUid.Equals(vhObject.HpiCategoryUid))
                                                {
                                                    if (vp.HpiUid.Equals(vhObject.HpiUid))
                                                    {
                                                        DB_FollowupFlag = vp.IsDBNullValue("FollowupFlag") ? 3 : Convert.ToInt32(vp.FollowupFlag);
                                                        alreadyExist2 = true;
                                                        break;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    if (alreadyExist2)
                                    {
                                        this.setCheckBox(index, DB_FollowupFlag);
                                    }
                                    else
                                    {
                                        prmTreeSpreadFU.ActiveSheet.Cells[index, 6].Value = true;
                                    }
                                    // An item with Denies set gets only the first and last option
                                    // flags, like a comment row. Otherwise it gets the category's
                                    // allowances.
                                    if (vhObject.Denies)
                                    {
                                        this.LoadCheckBox(index, true, false, false, false, true);
                                    }
                                    else
                                    {
                                        this.LoadCheckBox(index, true, resolveValue, improveValue, worsenValue, unchangeValue);
                                    }  
                                }
                                // Recorded after every non-deleted item, so the next item can be
                                // compared against this category.
                                uidCateg = vhObject.HpiCategoryUid;
                            }
                        }
                        // ccIndex advances here, inside the branch for complaints that have HPI
                        // entries. The next complaint key then uses the new number.
                        ccIndex += 1;
                    }
                }
            }
        }

        /// <summary>
        /// Builds the ROS section: header "a1", an optional comment row, then one system parent row
        /// per run of entries with the same RosSystemUid, each followed by its symptom rows.
        /// </summary>
        private void LoadROS(Visit oVisit)
        {
            int index;
            int rosIndex = 0;
            string parVal = string.Empty;
            bool alreadyExist = false;
            int followupFlag = 0;
            Guid systemUid = Guid.Empty;
            
            string ctTmpROSComment = GetComment(oVisit, "RosComment");
            string strTmpROSr2t = cyviRix.Framework.RTF.RTF.Rtf2Text(ctTmpROSComment); 
            if (!(oVisit.VisitRosVisit.Count > 0 || !string.IsNullOrEmpty(strTmpROSr2t)))
            {
                return;
            }

            // Sorts a copy of all ROS entries, deleted ones included, with the comparer built from
            // the provider's ROSOrder. The loop below skips deleted entries.
            VisitRos[] arrROSObj = new VisitRos[oVisit.VisitRosVisit.Count];
            oVisit.VisitRosVisit.CopyTo(arrROSObj, 0);
            Array.Sort(arrROSObj, new VisitRos.Comparer(oVisit.Provider.ROSOrder));

            index = prmTreeSpreadFU.NewRowIndex();                                                              //Cell line 2
            prmTreeSpreadFU.AddParentRow(new PrmCellTreeValue(0, "a1", "ROS", false, null));
            prmTreeSpreadFU.ActiveSheet.Cells[index, 0].ColumnSpan = 6;

            // The comment row takes key "a1/b0" and advances rosIndex. As a result, system keys
            // start at "a1/b1" when a comment exists, and at "a1/b0" when it does not.
            if (!string.IsNullOrEmpty(strTmpROSr2t))                //Commont of ROS
            {
                index = prmTreeSpreadFU.NewRowIndex();
                PrmCellTreeValue child = new PrmCellTreeValue(1, "a1/b0", strTmpROSr2t, false, ctTmpROSComment);
                prmTreeSpreadFU.AddChildRow(child);
                child.SpanWidth = prmTreeSpreadFU.SetColumnSpan(index, 1, 5);                                    //Cell line 3
                this.LoadGeneralCellType(index);
                this.LoadCheckBox(index, true, false, false, false, true);
                prmTreeSpreadFU.ActiveSheet.Cells[index, 5].Tag = VisitNote.FNCTabs.ros;
				if (ContainsComment(VisitNote.FNCTabs.ros, strTmpROSr2t))
				{
                    prmTreeSpreadFU.ActiveSheet.Cells[index, ccUnchange].Value = true;
				}
				else
				{
                    prmTreeSpreadFU.ActiveSheet.Cells[index, 6].Value = true;
				}
                rosIndex++;
            }

            // The loop counter runs from 1 to Length, and the entry is read at i - 1.
            for (int i = 1; i <= arrROSObj.Length; i++)
            {
                VisitRos vrObject = arrROSObj[i - 1];
                if (!vrObject.IsDelete)
                {
                    // A system row is opened whenever RosSystemUid differs from the previous
                    // non-deleted entry's. For example, systems S1, S1, S2 give rows S1, symptom,
                    // symptom, S2, symptom.
                    if (!systemUid.Equals(vrObject.RosSystemUid))
                    {
                        parVal = "a1" + "/b" + rosIndex.ToString();

                        index = prmTreeSpreadFU.NewRowIndex();                                          //Cell line 6
                        PrmCellTreeValue vrVal = new PrmCellTreeValue(1, parVal, vrObject.RosSystemName, false, vrObject);
                        prmTreeSpreadFU.AddParentRow(vrVal);
                        vrVal.SpanWidth = prmTreeSpreadFU.SetColumnSpan(index, 1, 4);   
                        index = prmTreeSpreadFU.NewRowIndex();                                          //Cell line 7
                        // Symptom text is "No " plus the name when DenyFlag is set, and "Has "
                        // plus the name otherwise. Only "Has" rows get the bold font in column 2.
                        vrVal = new PrmCellTreeValue(2, parVal, ((vrObject.DenyFlag) ? "No " : "Has ") + vrObject.RosSymptomName, false, vrObject);
                        prmTreeSpreadFU.AddChildRow(vrVal);
                        vrVal.SpanWidth = prmTreeSpreadFU.SetColumnSpan(index, 2, 3); 
                        if (!vrObject.DenyFlag)
                        {
                            prmTreeSpreadFU.ActiveSheet.Cells[index, 2].Font = SpreadBoldFont();
                        }
                        prmTreeSpreadFU.ActiveSheet.Cells[index, 5].Text = vrObject.IsDBNullValue("Notes") ? string.Empty : vrObject.Notes;
                        prmTreeSpreadFU.ActiveSheet.Cells[index, 5].Tag = vrObject;
                        this.LoadGeneralCellType(index);
                        alreadyExist = false;
                        // On the first symptom of a system, a match needs the same RosSymptomUid
                        // and the same DenyFlag in _visitNote.Visit.
                        foreach (VisitRos vr in System.Linq.Enumerable.ToList(_visitNote.Visit.VisitRosVisit))
                        {
                            if (vr.RosSymptomUid.Equals(vrObject.RosSymptomUid))
                            {
                                if (vr.DenyFlag.Equals(vrObject.DenyFlag))
                                {
                                    followupFlag = vr.IsDBNullValue("FollowupFlag") ? 3 : Convert.ToInt32(vr.FollowupFlag);
                                    alreadyExist = true;
                                    break;
                                }
                            }
                        }
                        if (alreadyExist)
                        {
                            this.setCheckBox(index, followupFlag);
                        }
                        else
                        {
                            prmTreeSpreadFU.ActiveSheet.Cells[index, 6].Value = true;
                        }
                        // Denied symptoms get only the first and last option flags. Reported ones
                        // get all five.
                        this.LoadCheckBox(index, true, !vrObject.DenyFlag, !vrObject.DenyFlag, !vrObject.DenyFlag, true);
                        // rosIndex advances only when a new system row is opened.
                        rosIndex++;
                    }
                    else
                    {
                        index = prmTreeSpreadFU.NewRowIndex();                                      //Cell line 7
                        PrmCellTreeValue vrVal = new PrmCellTreeValue(2, parVal, ((vrObject.DenyFlag) ? "No " : "Has ") + vrObject.RosSymptomName, false, vrObject);
                        prmTreeSpreadFU.AddChildRow(vrVal);
                        vrVal.SpanWidth = prmTreeSpreadFU.SetColumnSpan(index, 2, 3); 
                        if (!vrObject.DenyFlag)
                        {
                            prmTreeSpreadFU.ActiveSheet.Cells[index, 2].Font = SpreadBoldFont();
                        }
                        prmTreeSpreadFU.ActiveSheet.Cells[index, 5].Text = vrObject.IsDBNullValue("Notes") ? string.Empty : vrObject.Notes;
                        prmTreeSpreadFU.ActiveSheet.Cells[index, 5].Tag = vrObject;
                        this.LoadGeneralCellType(index);
                        alreadyExist = false;
                        // For later symptoms of the same system, the lookup matches on
                        // RosSymptomUid alone. The first entry found supplies the flag.
                        foreach (VisitRos vr in System.Linq.Enumerable.ToList(_visitNote.Visit.VisitRosVisit))
                        {
                            if (vr.RosSymptomUid.Equals(vrObject.RosSymptomUid))
                            {
                                followupFlag = vr.IsDBNullValue("FollowupFlag") ? 3 : Convert.ToInt32(vr.FollowupFlag);
                                alreadyExist = true;
                                break;
                            }
                        }
                        if (alreadyExist)
                        {
                            this.setCheckBox(index, followupFlag);
                        }
                        else
                        {
                            prmTreeSpreadFU.ActiveSheet.Cells[index, 6].Value = true;
                        }
                        this.LoadCheckBox(index, true, !vrObject.DenyFlag, !vrObject.DenyFlag, !vrObject.DenyFlag, true);
                    }
                    // Tracks the system of the last non-deleted entry, which drives the grouping
                    // test above.
                    systemUid = vrObject.RosSystemUid;
                }
            }
        }

        /// <summary>
        /// Builds the PE section: header "a2", an optional comment row, then a four-level hierarchy
        /// of parent system, system, symptom and description. It is driven by which uids change
        /// between consecutive sorted entries.
        /// </summary>
        private void LoadPE(Visit oVisit)
        {
            int index;
            int peIndex = 0;
            // The three counters start at -1, so the first increment of each gives index 0. They
            // are never reset, so the system and symptom numbers keep rising across parents.
            int iParentIndex = -1, iSystemIndex = -1, iSymptomIndex = -1;
            string peVal = string.Empty;
            Guid uidSymptom = Guid.Empty, uidSystem = Guid.Empty, uidParentSystem = Guid.Empty;
            // One ButtonCellType instance is shared by every description row that LoadPEDesc adds.
            ButtonCellType btnType = new ButtonCellType();

            string ctPE = GetComment(oVisit, "PEComment");
            string strPEr2t = cyviRix.Framework.RTF.RTF.Rtf2Text(ctPE);

            if (!(oVisit.VisitPEVisit.Count > 0 || !string.IsNullOrEmpty(strPEr2t)))
            {
                return;
            }
            #region Load header label "PE"
            index = prmTreeSpreadFU.NewRowIndex();                                      //Cell line 2
            string peTemplate;
            // The header text is "PE-" plus the template name of the first PE entry when any
            // entries exist. With no PE and no ROS entries and an empty ROS comment, it is
            // "PE/ROS". Otherwise it is "PE".
            if (oVisit.VisitPEVisit.Count != 0)
            {
                peTemplate = "PE" + "-" + oVisit.VisitPEVisit[0].PETemplateName;
            }
            else if (oVisit.VisitRosVisit.Count == 0 && string.IsNullOrEmpty(oVisit.VisitCommentVisit[0].RosComment))
            {
                peTemplate = "PE/ROS";
            }
            else
            {
                peTemplate = "PE";
            }
            prmTreeSpreadFU.AddParentRow(new PrmCellTreeValue(0, "a2", peTemplate, false, null));
            // This header spans 7 columns, where the CC/HPI and ROS headers span 6.
            prmTreeSpreadFU.ActiveSheet.Cells[index, 0].ColumnSpan = 7;
            #endregion
            #region Load comment for PE
            if (!string.IsNullOrEmpty(strPEr2t))
            {
                index = prmTreeSpreadFU.NewRowIndex();
                // The PE comment row uses key "a2", the same key as its header. The FNCTabs.pe tag
                // is set after the check state.
                PrmCellTreeValue child = new PrmCellTreeValue(1, "a2", strPEr2t, false, ctPE);
                prmTreeSpreadFU.AddChildRow(child);
                child.SpanWidth = prmTreeSpreadFU.SetColumnSpan(index, 1, 5);             //Cell line 3
                this.LoadGeneralCellType(index);
                this.LoadCheckBox(index, true, false, false, false, true);
				if (ContainsComment(VisitNote.FNCTabs.pe, strPEr2t))
                {
                    prmTreeSpreadFU.ActiveSheet.Cells[index, ccUnchange].Value = true;
                }
                else
                {
                    prmTreeSpreadFU.ActiveSheet.Cells[index, 6].Value = true;
                }
                prmTreeSpreadFU.ActiveSheet.Cells[index, 5].Tag = VisitNote.FNCTabs.pe;
            }
            #endregion
            // Entries are processed in VisitPE.DisplaySort order, which the change detection below
            // depends on.
            Neo.Core.IEntityObjectList<VisitPE> lstPEObject = oVisit.VisitPEVisit.GetSortedList(VisitPE.DisplaySort, SortDirection.Ascending);
            #region Load all Physical Exam result
            foreach (VisitPE vpeObject in lstPEObject)
            {
                if (!vpeObject.IsDelete)
                {
                    // Checks cascade from the broadest change down. A new parent system adds
                    // parent, system, symptom and description rows. A new system under the same
                    // parent adds system, symptom and description rows. A new symptom adds symptom
                    // and description rows. For example, the first entry moves all counters from
                    // -1 to 0.
                    if (!(uidSystem.Equals(vpeObject.PESystemUid)) && !(uidParentSystem.Equals(vpeObject.PEParentSystemUid)))   //when parent system is different
                    {
                        iParentIndex += 1;
                        iSystemIndex += 1;
                        iSymptomIndex += 1;
                        peVal = LoadPEParentSystem(iParentIndex, vpeObject);
                        peVal = LoadPESystem(iParentIndex, iSystemIndex, vpeObject);
                        peVal = LoadPESymptom(iParentIndex, iSystemIndex, iSymptomIndex, vpeObject);
                        peIndex = LoadPEDesc(peVal, vpeObject, btnType, peIndex);
                    }
                    else if (!(uidSystem.Equals(vpeObject.PESystemUid)) && uidParentSystem.Equals(vpeObject.PEParentSystemUid)) //when system is different
                    {
                        iSystemIndex += 1;
                        iSymptomIndex += 1;
                        peVal = LoadPESystem(iParentIndex, iSystemIndex, vpeObject);
                        peVal = LoadPESymptom(iParentIndex, iSystemIndex, iSymptomIndex, vpeObject);
                        peIndex = LoadPEDesc(peVal, vpeObject, btnType, peIndex);
                    }
                    else if (!(uidSymptom.Equals(vpeObject.PESymptomUid)) && uidSystem.Equals(vpeObject.PESystemUid)
                        && uidParentSystem.Equals(vpeObject.PEParentSystemUid)) //when symptom is different
                    {
                        iSymptomIndex += 1;
                        peVal = LoadPESymptom(iParentIndex, iSystemIndex, iSymptomIndex, vpeObject);
                        peIndex = LoadPEDesc(peVal, vpeObject, btnType, peIndex);
                    }
                    else
                    {
                        // Same parent, system and symptom as the previous entry: only a
                        // description row is added, under the previous peVal. peIndex is threaded
                        // through each LoadPEDesc call and replaced by its return value.
                        peIndex = LoadPEDesc(peVal, vpeObject, btnType, peIndex);
                    }
                    // The three uids are updated only for non-deleted entries, so deleted entries
                    // do not break a run.
                    uidParentSystem = vpeObject.PEParentSystemUid;
                    uidSystem = vpeObject.PESystemUid;
                    uidSymptom = vpeObject.PESymptomUid;
                }
            }
            #endregion
        }

        /// <summary>
        /// Adds a level-1 parent row keyed "a2/b{iSystemParent}" with the entry's parent system
        /// name, and returns that key. For example, 0 gives "a2/b0".
        /// </summary>
        private string LoadPEParentSystem(int iSystemParent, VisitPE objVisitPE)
        {
            int index;
            string peVal = "a2/b" + iSystemParent.ToString();
            index = prmTreeSpreadFU.NewRowIndex();                                      //Cell line 4
            prmTreeSpreadFU.AddParentRow(new PrmCellTreeValue(1, peVal, objVisitPE.PEParentSystemName, false, objVisitPE)); 
            // The span is set directly on the cell instead of through SetColumnSpan, so no
            // SpanWidth is stored on this tree value.
            prmTreeSpreadFU.ActiveSheet.Cells[index, 1].ColumnSpan = 4; 
            return peVal;
        }
    }
}
