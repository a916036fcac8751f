/*
 * Builds the HTML report sections for a patient's current medications and history.
 * GetPatientCurrentMedication and GetCurrentMedication both load medication links, keep the ones
 * active on the visit day, group them through PatientMedicationHxSortCollection, and write
 * indented table rows through the shared mobjHtmlWriter. CheckForNoMeds backs both of them with
 * the date of a "takes no medications" answer. GetPatientHistory turns diagnosis and history lists
 * into one five-column table and hands it to mobjHtmlWriter.AddOPSRec. All of them rely on
 * class-level state: objectContext, privateBanner and the visit filters (IncludeStrikeoutVisits,
 * IncludePrivateVisits, IsRestrictedVisitUid and IsPrivateVisitUid).
 */
using System;
using System.Text;
using Neo.Core;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;
using cyviRix.FrameworkBO.FNC;
using cyviRix.FrameworkBO.Util;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC;

namespace cyviRix.Prm.Client.UI.Report
{
    public partial class clsOPS : IDisposable
    {
        /// <summary>
        /// Returns a "Current Medication" record, or null when there is nothing to show. Null comes
        /// back when visitNote is null, when the in-memory relation is empty, or when no active
        /// medication and no no-medication answer is found. With blnFromMemory the medications come
        /// from the visit note's patient; otherwise they are fetched by PatientUid through the
        /// class-level objectContext.
        /// </summary>
        private clsOPSRec GetPatientCurrentMedication( DateTime visitDate, Guid PatientUid, Object visitNote, bool blnFromMemory)
        {
            
            // Stays null unless a medication table or a no-medication message is built, so a null
            // return tells the caller to leave the section out.
            clsOPSRec mobjOpspatientmed = null;
            // Takes the uid of the first medication reached in grouped order. It stays Guid.Empty
            // in the no-medication paths.
            Guid phmRecId = Guid.Empty;
            // Filled once, from the first medication reached in grouped order, so it is not
            // necessarily the latest edit.
            String strLastEditDate = "";
            String strHTML = "";
            cyviRix.Prm.BusinessObject.RelPatientMedicationFactory ObjrelpatientmedifFact = null;
            IEntityObjectList<cyviRix.Prm.BusinessObject.RelPatientMedication> ObjrelpatientmedList;
            DateTime hxDate;
            // Set to FILTERED_BY_RESTRICTED_VISIT as soon as one medication from a restricted
            // visit is skipped, and passed into the resulting record.
            string strFilteredByRestrictedVisit = string.Empty;

            if (blnFromMemory == true)
            {
                if (visitNote == null)
                    return null;

                // visitNote is cast to VisitNote here, so any other object type makes this cast
                // throw.
                cyviRix.Prm.BusinessObject.RelPatientMedicationRelation ObjrelpatientmedicationList = ((cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.VisitNote)visitNote).Patient.RelPatientMedicationPatient;
                if (ObjrelpatientmedicationList == null || ObjrelpatientmedicationList.Count == 0)
                    return null;

                // The in-memory list is ordered newest ActiveDate first; the fetched list in the
                // other branch is used in the order Find returns it.
                ObjrelpatientmedList = ObjrelpatientmedicationList.GetSortedList("ActiveDate", SortDirection.Descending);
            }
            else
            {

                ObjrelpatientmedifFact = new cyviRix.Prm.BusinessObject.RelPatientMedicationFactory(objectContext);
                // Only this database path unmarks the three related types, so objects already held
                // for a visit note are not disturbed.
                ObjrelpatientmedList = ObjrelpatientmedifFact.Find("PatientUid = {0}", PatientUid);

                //Clean the memory from previous find
                objectContext.UnMarkAsLoaded(typeof(cyviRix.Prm.BusinessObject.MedicationSIG));
                objectContext.UnMarkAsLoaded(typeof(cyviRix.Prm.BusinessObject.SIGDetail));
                objectContext.UnMarkAsLoaded(typeof(cyviRix.Prm.BusinessObject.RelVisitMedication));
            }
            // Drops the time of day by formatting and reparsing the short date in the current
            // culture, e.g. a 14:30 visit becomes midnight of the same day.
            hxDate = System.Convert.ToDateTime(visitDate.ToShortDateString());

            // The in-memory path has already returned on an empty list, so this else branch is
            // reached only from the database path.
            if (ObjrelpatientmedList.Count > 0)
            {
                // The three group levels and the active and maintenance filters come from the
                // user's selected medication-history filter and are fixed for this whole run.
                cyviRix.FrameworkBO.Util.PatientMedicationHxSortCriteria sortCriteria =
                    new PatientMedicationHxSortCriteria(SelectedMedicationHxFilter(), objectContext);
                cyviRix.FrameworkBO.Util.PatientMedicationHxSortCollection sortList =
                    new PatientMedicationHxSortCollection(hxDate, sortCriteria.SortGroup0, sortCriteria.SortGroup1, sortCriteria.SortGroup2, sortCriteria.FilterActive, sortCriteria.FilterMaintenance);

                // Drug classes are preloaded for the whole list, including entries that the loop
                // below will filter out.
                sortList.PreLoadDrugClass(ObjrelpatientmedList);

                foreach (cyviRix.Prm.BusinessObject.RelPatientMedication PatientMedEntityObj in ObjrelpatientmedList)
                {
                    // Medications entered from a strike-out visit are skipped unless
                    // IncludeStrikeoutVisits() is true; entries with no entering visit always pass
                    // this test.
                    if (PatientMedEntityObj.EnteredFromVisit == null || PatientMedEntityObj.EnteredFromVisit.VisitTypeUid != SystemGuid.VisitType_StrikeOut || IncludeStrikeoutVisits())
                    {
                        // The restricted check runs before the active check, so even an inactive
                        // medication from a restricted visit sets the flag; such medications are
                        // never shown.
                        if (PatientMedEntityObj.EnteredFromVisit != null && IsRestrictedVisitUid(PatientMedEntityObj.EnteredFromVisit.VisitUid))
                        {
                            strFilteredByRestrictedVisit = FILTERED_BY_RESTRICTED_VISIT;
                        }
                        else if (PatientMedEntityObj.IsActiveDrug(hxDate))
                            sortList.Add(PatientMedEntityObj, false);
                    }
                }

                // Collects every group-label row and medication row before they are wrapped in a
                // single table.
                StringBuilder strMed = new StringBuilder();
                String lastPath = "";
                // The comparer orders the groups by their own rules before any row is written.
                sortList.drugGroup.Sort(new PatientMedicationHxSortGroup());
                // A running maximum: each group's prefix uses the deepest label indent seen so
                // far, and the final count of column tags uses the overall maximum.
                int maxIndentIndex = 0;
                foreach (PatientMedicationHxSortGroup pmhsg in sortList.drugGroup)
                {
                    // getPaths is given the previous group's path, which is empty for the first
                    // group, together with the current group.
                    foreach (PatientMedicationHxSortItem hhp in sortList.getPaths(pmhsg, lastPath))
                    {
                        if (sortList.PrintGroupLabels)
                        {
                            // For a label at indentIndex 0 there is no spacer column. Otherwise a
                            // spacer carries indentIndex and the label carries 4 - indentIndex,
                            // e.g. 1 and 3 at indent 1, so the two trailing numbers always add up
                            // to 4.
                            strMed.Append(mobjHtmlWriter.GetTableRow(((hhp.indentIndex == 0) ? "" : mobjHtmlWriter.GetTableColumn(mobjHtmlWriter.GetSpaces(1), false, false, false, "", hhp.indentIndex)) + mobjHtmlWriter.GetTableColumn(hhp.group, false, false, true, "", 4 - hhp.indentIndex)));
                            maxIndentIndex = Math.Max(maxIndentIndex, hhp.indentIndex);
                        }
                    }
                    // Updated only after this group's labels are written, so the next getPaths
                    // call compares against this group.
                    lastPath = pmhsg.path;
                    StringBuilder strPrefix = new StringBuilder();
                    if (sortList.PrintGroupLabels)
                    {
                        // Medication rows sit one column right of the deepest label so far, e.g. a
                        // maximum of 2 gives three spacer columns. When labels are not printed the
                        // prefix stays empty.
                        for (int i = 0; i < maxIndentIndex + 1; i++)
                        {
                            strPrefix.Append(mobjHtmlWriter.GetTableColumn(mobjHtmlWriter.GetSpaces(1), false, false, false, ""));
                        }
                    }
                    StringBuilder strDspText = new StringBuilder();
                    foreach (RelPatientMedication PatientMedEntityObj in pmhsg.patientMedicationList)
                    {
                        // Clears the shared builder so that each medication's text starts empty.
                        strDspText.Length = 0;

                        // A medication without a MedicationSIG produces no row, yet it can still
                        // supply strLastEditDate and phmRecId below.
                        if (PatientMedEntityObj.MedicationSIG != null)
                        {
                            // Medications entered from a private visit get privateBanner in front
                            // of their text.
                            if (IsPrivateVisitUid(PatientMedEntityObj.EnteredFromVisitUid, PatientMedEntityObj.PatientUid))
                            {
                                strDspText.Append(privateBanner);
                            }

                            // When a full-text SIG exists the instruction text is built from it;
                            // otherwise the drug description is built from the medication itself.
                            if (!PatientMedEntityObj.MedicationSIG.IsDBNullValue("FullTextSIG"))
                                strDspText.Append(AppService.DomainLayer.Patients.MedicationHelper.GetMedicationInstruction(PatientMedEntityObj.MedicationSIG, "", false, 0, false));
                            else
                                strDspText.Append(DrugCommon.GetDrugDescriptionFromPatientMed(PatientMedEntityObj, true));

                            if (PatientMedEntityObj.IsMaintenanceDrug())
                                strDspText.Append("; maintenance drug");
                            // The discontinue reason is read only when its uid is set, so
                            // DiscontinueReason is not dereferenced for an empty uid.
                            if (PatientMedEntityObj.MedicationSIG.DiscontinueReasonUid != Guid.Empty)
                                strDspText.Append("; discontinue reason: " + PatientMedEntityObj.MedicationSIG.DiscontinueReason.Name);

                            // IsDeletedDrug() is passed to GetTextNormal, so deleted drugs are
                            // styled through the writer.
                            strMed.Append(mobjHtmlWriter.GetTableRow(strPrefix.ToString() + mobjHtmlWriter.GetTableColumn(mobjHtmlWriter.GetTextNormal(strDspText.ToString(), PatientMedEntityObj.IsDeletedDrug()), false, false, false, "")));
                        }

                        // "G" gives the general short date plus long time in the current culture.
                        if (strLastEditDate == "")
                            strLastEditDate = PatientMedEntityObj.LastModifiedDate.ToString("G");

                        if (phmRecId.Equals(Guid.Empty))
                            phmRecId = PatientMedEntityObj.RelPatientMedicationUid;

                    }
                }

                // A table is built only if at least one label or medication row was written;
                // strHTML is still empty here, so += simply assigns it.
                if (strMed.Length > 0)
                {
                    var sb = new StringBuilder();
                    // One 20px column per indent level plus one for the medication column, e.g. a
                    // maximum indent of 2 gives three col tags.
                    for (int i = 0; i < maxIndentIndex + 1; i++)
                    {
                        sb.Append("<col width='20px'/>");
                    }

                    strHTML += mobjHtmlWriter.GetTable(sb.ToString() + strMed.ToString(), false);

                    mobjOpspatientmed =
                        new clsOPSRec(phmRecId, "Current Medication", -1, strLastEditDate, strFilteredByRestrictedVisit, "", "", strHTML);
                }
                else
                {
                    // Check if the patient indicated no meds
                    DateTime noMedsDate = CheckForNoMeds(PatientUid, hxDate, objectContext);
                    // Reached when medications existed but all were filtered out or inactive. The
                    // no-medication date then replaces the table and is also used as the edit
                    // date, while the restricted flag is still passed on. With no date the method
                    // returns null.
                    if (noMedsDate != DateTime.MinValue)
                    {
                        strHTML = mobjHtmlWriter.GetTable("Patient indicated no medications as of " + noMedsDate.ToShortDateString(), false);

                        mobjOpspatientmed =
                            new clsOPSRec(phmRecId, "Current Medication", -1, noMedsDate.ToShortDateString(), strFilteredByRestrictedVisit, "", "", strHTML);
                    }
                }
            }
            else
            {
                // Check if the patient indicated no meds
                DateTime noMedsDate = CheckForNoMeds(PatientUid, hxDate, objectContext);
                // No medication was examined on this path, so the restricted flag is passed as an
                // empty string.
                if (noMedsDate != DateTime.MinValue)
                {
                    strHTML = mobjHtmlWriter.GetTable("Patient indicated no medications as of " + noMedsDate.ToShortDateString(), false);

                    mobjOpspatientmed =
                        new clsOPSRec(phmRecId, "Current Medication", -1, noMedsDate.ToShortDateString(), "", "", "", strHTML);
                }
            }


            return mobjOpspatientmed;
        }

        /// <summary>
        /// Builds the same medication view for one visit as an HTML string with a bold heading, or
        /// "" when nothing applies. Unlike GetPatientCurrentMedication, it uses its own
        /// ObjectContext, drops medications without a SIG during filtering, does not check
        /// restricted visits, and appends the no-medication line after any medication rows instead
        /// of using it as a replacement.
        /// </summary>
        private string GetCurrentMedication(Visit visit)
        {
            StringBuilder sbDisplay = new StringBuilder();
            StringBuilder sbCurrentMedication = new StringBuilder();

            // This context belongs to the method and is disposed on both return paths.
            ObjectContext objContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext();

            // Checked before fetching, because the early return below needs it and the line is
            // appended at the end.
            DateTime noMedsDate = CheckForNoMeds(visit.PatientUid, visit.VisitDate, objContext);


            DateTime hxDate = System.Convert.ToDateTime(visit.VisitDate.ToShortDateString());

            cyviRix.Prm.BusinessObject.RelPatientMedicationFactory objRelPatientMedicationFact =
                new cyviRix.Prm.BusinessObject.RelPatientMedicationFactory(objContext);

            IEntityObjectList<cyviRix.Prm.BusinessObject.RelPatientMedication> objRelPatientMedList =
                objRelPatientMedicationFact.Find("PatientUid = {0}", visit.PatientUid);

            // Returns early only when there are no medications and no no-medication answer; a
            // no-medication answer alone still produces output.
            if ((objRelPatientMedList == null || objRelPatientMedList.Count <= 0) && noMedsDate == DateTime.MinValue)
            {
                    if (objContext != null)
                    {
                        objContext.Dispose();
                    }
                    return "";
            }

            // Sorted newest ActiveDate first, in place, before grouping.
            objRelPatientMedList.Sort("ActiveDate", SortDirection.Descending);

            //Clean the memory from previous find
            objContext.UnMarkAsLoaded(typeof(cyviRix.Prm.BusinessObject.MedicationSIG));
            objContext.UnMarkAsLoaded(typeof(cyviRix.Prm.BusinessObject.SIGDetail));
            objContext.UnMarkAsLoaded(typeof(cyviRix.Prm.BusinessObject.RelVisitMedication));

            cyviRix.FrameworkBO.Util.PatientMedicationHxSortCriteria sortCriteria =
                new PatientMedicationHxSortCriteria(SelectedMedicationHxFilter(), objContext);
            cyviRix.FrameworkBO.Util.PatientMedicationHxSortCollection sortList =
                new PatientMedicationHxSortCollection(hxDate, sortCriteria.SortGroup0, sortCriteria.SortGroup1, sortCriteria.SortGroup2, sortCriteria.FilterActive, sortCriteria.FilterMaintenance);

            sortList.PreLoadDrugClass(objRelPatientMedList);

            foreach (cyviRix.Prm.BusinessObject.RelPatientMedication objPatientMed in objRelPatientMedList)
            {
                if (objPatientMed.EnteredFromVisit == null || objPatientMed.EnteredFromVisit.VisitTypeUid != SystemGuid.VisitType_StrikeOut || IncludeStrikeoutVisits())
                {
                    // Requiring a MedicationSIG here lets the rendering loop read
                    // MedicationSIG.IsDBNullValue directly.
                    if (objPatientMed.IsActiveDrug(hxDate) && objPatientMed.MedicationSIG != null)
                        sortList.Add(objPatientMed, false);
                }
            }

            String lastPath = "";

            StringBuilder strMed = new StringBuilder();

            sortList.drugGroup.Sort(new PatientMedicationHxSortGroup());
            int maxIndentIndex = 0;
            foreach (PatientMedicationHxSortGroup pmhsg in sortList.drugGroup)
            {
                foreach (PatientMedicationHxSortItem hhp in sortList.getPaths(pmhsg, lastPath))
                {
                    if (sortList.PrintGroupLabels)
                    {
                        strMed.Append(mobjHtmlWriter.GetTableRow( ((hhp.indentIndex == 0) ? "" : mobjHtmlWriter.GetTableColumn(mobjHtmlWriter.GetSpaces(1), false, false, false, "", hhp.indentIndex)) + mobjHtmlWriter.GetTableColumn(hhp.group, false, false, true, "", 4 - hhp.indentIndex) ) );
                        maxIndentIndex = Math.Max(maxIndentIndex, hhp.indentIndex);
                    }
                }
                lastPath = pmhsg.path;
                StringBuilder strPrefix = new StringBuilder();
                if (sortList.PrintGroupLabels)
                {
                    for (int i = 0; i < maxIndentIndex + 1; i++)
                    {
                        strPrefix.Append(mobjHtmlWriter.GetTableColumn(mobjHtmlWriter.GetSpaces(1), false, false, false, ""));
                    }
                }
                StringBuilder strDspText = new StringBuilder();
                foreach (RelPatientMedication PatientMedEntityObj in pmhsg.patientMedicationList)
                {
                    strDspText.Length = 0;
                    // Same private-visit banner rule as in GetPatientCurrentMedication.
                    if (IsPrivateVisitUid(PatientMedEntityObj.EnteredFromVisitUid, PatientMedEntityObj.PatientUid))
                    {
                        strDspText.Append(privateBanner);
                    }
                    if (! PatientMedEntityObj.MedicationSIG.IsDBNullValue("FullTextSIG"))
                        strDspText.Append(AppService.DomainLayer.Patients.MedicationHelper.GetMedicationInstruction(PatientMedEntityObj.MedicationSIG, "", false, 0, false));
                    else
                        strDspText.Append(DrugCommon.GetDrugDescriptionFromPatientMed(PatientMedEntityObj, true) );

                    if (PatientMedEntityObj.IsMaintenanceDrug())
                        strDspText.Append("; maintenance drug");
                    if (PatientMedEntityObj.MedicationSIG != null && PatientMedEntityObj.MedicationSIG.DiscontinueReasonUid != Guid.Empty)
                        strDspText.Append("; discontinue reason: " + PatientMedEntityObj.MedicationSIG.DiscontinueReason.Name);

                    // Here the text goes straight into the column without GetTextNormal, so no
                    // deleted-drug styling is passed to the writer.
                    strMed.Append(mobjHtmlWriter.GetTableRow(strPrefix.ToString() + mobjHtmlWriter.GetTableColumn(strDspText.ToString(), false, false, true, "")));
                }
            }

            // Appended after any medication rows, so a no-medication answer and active medications
            // can both appear in the output.
            if (noMedsDate != DateTime.MinValue)
            {
                strMed.Append(mobjHtmlWriter.GetTableRow(mobjHtmlWriter.GetTableColumn("Patient indicated no medications as of " + noMedsDate.ToShortDateString(), false, false, true, "")));
            }

            StringBuilder sb = new StringBuilder();
            // The column tags are written even when the only row is the no-medication line.
            for (int i = 0; i < maxIndentIndex + 1; i++)
            {
                sb.Append("<col width='20px'/>");
            }
            sbCurrentMedication.Append(mobjHtmlWriter.GetTable(sb.ToString() + strMed.ToString(), false));

            // Adds the bold heading and surrounding line breaks only when the table text is not
            // empty.
            if (sbCurrentMedication.Length > 0)
            {
                sbDisplay.Append(mobjHtmlWriter.GetTextBold("Current Medication:"));
                sbDisplay.Append(mobjHtmlWriter.NewLine());
                sbDisplay.Append(sbCurrentMedication.ToString());
                sbDisplay.Append(mobjHtmlWriter.NewLine());
            }

            // Disposes the context created at the start; the early return above disposes it as
            // well.
            if (objContext != null)
            {
                objContext.Dispose();
                objContext = null;
            }

            return sbDisplay.ToString();
        }

        /// <summary>
        /// Returns the ActiveDate of a medication-history answer saying the patient takes no
        /// medications, or DateTime.MinValue when there is none. The answer must have started on or
        /// before the cutoff and have no InactiveDate. The cutoff is the given day plus 12.1 hours,
        /// i.e. 12:06, so an answer activated at 09:00 that day counts but one activated at 15:00
        /// does not.
        /// </summary>
        private DateTime CheckForNoMeds(Guid patientUid, DateTime activeOnDate, ObjectContext objectContext)
        {
            FetchSpecification fs = new FetchSpecification(typeof(cyviRix.Prm.BusinessObject.PatientHistory));

            fs.Qualifier = Qualifier.Format("PatientUid = {0} AND HistoryGroupUid = {1} AND PatientHistoryDetailPatientHistory.QuestionUid = {2} AND ActiveDate != NULL AND ActiveDate <= {3} AND InactiveDate = NULL",
                patientUid, SystemGuid.HistoryGroupMedicationHistory, SystemGuid.HistoryGroup_MedicationHistory_PatientTakesNoMeds,
                activeOnDate.Date.AddHours(12.1));

            PatientHistoryFactory factory = new PatientHistoryFactory(objectContext);
            IEntityObjectList<PatientHistory> pList = factory.Find(fs);

            if (pList != null && pList.Count > 0)
            {
                // No sort order is set on the fetch, so with several matches the date returned is
                // whichever one the factory lists first.
                return pList[0].ActiveDate.Value;
            }

            return DateTime.MinValue;
        }

        /// <summary>
        /// Writes one table for the section named by strKeyType and adds it through
        /// mobjHtmlWriter.AddOPSRec; nothing is returned. For "Medical History" and "Active
        /// Problem" the diagnosis rows come first, and history rows follow under the same header.
        /// </summary>
        private void GetPatientHistory(Guid patientUid, String strKeyType, IEntityObjectList<cyviRix.Prm.BusinessObject.PatientHistory> phl, IEntityObjectList<PatientProblemDiagnosisHistory> pdxl)
        {
            PatientHistory ph;
            PatientHistoryDetail phd;
            Boolean formatted = false;

            // Five columns: status, diagnosis or question, timeframe or answer, comment, and
            // record date.
            String[] headers = new String[5];
            String[] widths = new String[5];
            String html = "";
            String rtn = "";
            String strLastEditDate = "";
            String status = "";
            String value = "";
            bool active = false;
            // Tracks the latest LastModifiedDate across kept rows and history details, and is used
            // as the record's edit date.
            DateTime modifiedDate = DateTime.MinValue;
            string strFilteredByRestrictedVisit = string.Empty;
            bool hasRows = false;

            //Get Diagnoses
            if (strKeyType == "Medical History" || strKeyType == "Active Problem")
            {
                if (pdxl != null && pdxl.Count > 0)
                {
                    headers[0] = "Status";
                    headers[1] = "Diagnosis";
                    headers[2] = "TimeFrame";
                    headers[3] = "Comment";
                    headers[4] = "Record Date";
                    widths[0] = "10%";
                    widths[1] = "40%";
                    widths[2] = "20%";
                    widths[3] = "20%";
                    widths[4] = "10%";
                    // Reset to the OLE Automation zero date so that any real modification date
                    // compares as later.
                    modifiedDate = DateTime.FromOADate(0);

                    html = mobjHtmlWriter.GetTableHeader(headers, widths);
                    // Marks the header as built, so the history part below appends its rows under
                    // the diagnosis header instead of replacing it.
                    formatted = true;

                    foreach (PatientProblemDiagnosisHistory pdx in pdxl)
                    {
                        // Diagnoses from restricted visits are skipped silently; unlike history
                        // rows, they do not set strFilteredByRestrictedVisit.
                        if (pdx.VisitUid != Guid.Empty && IsRestrictedVisitUid(pdx.Visit.VisitUid))
                            continue;

                        if (pdx.VisitUid != Guid.Empty && pdx.Visit != null)
                        {
                            // Private-visit diagnoses are kept only when IncludePrivateVisits() is
                            // true.
                            if (pdx.Visit.VisitTypeUid.Equals(SystemGuid.VisitType_Private) && !IncludePrivateVisits())
                                continue;
                        }

                        // IsActive is passed as the second argument of most columns in the row, so
                        // active and inactive diagnoses are styled through the writer.
                        rtn = mobjHtmlWriter.GetTableColumn((pdx.IsActive)?"Active":"Inactive", pdx.IsActive, false, true, "");
                        if (pdx.VisitUid != Guid.Empty && pdx.Visit != null)
                        {
                            if (pdx.Visit.VisitTypeUid.Equals(SystemGuid.VisitType_Private))
                            {
                                rtn += mobjHtmlWriter.GetTableColumn(pdx.Name , pdx.IsActive, false, true, "");
                            }
                            else
                                rtn += mobjHtmlWriter.GetTableColumn(pdx.Name, pdx.IsActive, false, true, "");
                        }
                        else
                            rtn += mobjHtmlWriter.GetTableColumn(pdx.Name, pdx.IsActive, false, true, "");

                        // The TimeFrame column always holds a single space.
                        rtn += mobjHtmlWriter.GetTableColumn(" ", false, false, true, "");

                        rtn += mobjHtmlWriter.GetTableColumn(pdx.Notes, pdx.IsActive, false, true, "");
                        // A missing record date still writes an empty column, which keeps the row
                        // at five columns.
                        if (!pdx.RecordDateTimeNull.HasValue)
                        {
                            rtn += mobjHtmlWriter.GetTableColumn("", false, false, true, "");
                        }
                        else
                        {
                            rtn += mobjHtmlWriter.GetTableColumn(pdx.RecordDateTime.Value.ToShortDateString(), pdx.IsActive, false, true, "");
                        }
                        html += mobjHtmlWriter.GetTableRow(rtn);
                        hasRows = true;

                        if (pdx.LastModifiedDate.CompareTo(modifiedDate) > 0)
                            modifiedDate = pdx.LastModifiedDate;
                    }
                }
            }

            if (phl != null && phl.Count > 0)
            {
                // When no diagnoses came first, the header is taken from the first history's
                // HistoryGroup. Without a status field, the status column gets 0% and the record
                // date grows from 10% to 20%, so the widths still add up to 100%.
                if (! formatted)
                {
                    ph = (PatientHistory)phl[0];
                    headers[0] = ph.HistoryGroup.RequireStatusField ? "Status" : "";
                    headers[1] = ph.HistoryGroup.QuestionHeader;
                    headers[2] = ph.HistoryGroup.AnswerHeader;
                    headers[3] = "Comment";
                    headers[4] = "Record Date";
                    widths[0] = ph.HistoryGroup.RequireStatusField ? "10%" : "0%";
                    widths[1] = "40%";
                    widths[2] = "20%";
                    widths[3] = "20%";
                    widths[4] = ph.HistoryGroup.RequireStatusField ? "10%" : "20%";
                    modifiedDate = DateTime.FromOADate(0);
                    html = mobjHtmlWriter.GetTableHeader(headers, widths);
                }

                for (int i = 0; i < phl.Count; i++)
                {

                    ph = (PatientHistory)phl[i];

                    //Add Strikeout Visits, Remove Private
                    if (ph.Visit != null)
                    {
                        // Strike-out and private visits are each skipped unless their include
                        // switch is on; histories with no visit pass both checks.
                        if (ph.Visit.VisitTypeUid.Equals(SystemGuid.VisitType_StrikeOut) && !IncludeStrikeoutVisits())
                            continue;
                    }
                    if (ph.Visit != null)
                    {
                        if (ph.Visit.VisitTypeUid.Equals(SystemGuid.VisitType_Private) && !IncludePrivateVisits())
                            continue;
                    }

                    // Restricted-visit histories are skipped and the flag is set, which drives the
                    // fallback record at the end.
                    if (ph.Visit != null && IsRestrictedVisitUid(ph.Visit.VisitUid))
                    {
                        strFilteredByRestrictedVisit = FILTERED_BY_RESTRICTED_VISIT;
                        continue;
                    }

                    value = "";
                    if (ph.IsActive)
                        active = true;
                    else
                        active = false;

                    // Family history shows Alive or Deceased from IsActive. Other groups show
                    // Active or Inactive only when their group requires a status, and otherwise an
                    // empty column.
                    if (strKeyType.Equals("Family History"))
                    {
                        if (active)
                            status = "Alive";
                        else
                            status = "Deceased";

                        rtn = mobjHtmlWriter.GetTableColumn(status, active, false, true, "");
                    }
                    else if (ph.HistoryGroup.RequireStatusField)
                        rtn = mobjHtmlWriter.GetTableColumn(active ? "Active" : "Inactive", active, false, true, "");
                    else
                        rtn = mobjHtmlWriter.GetTableColumn("", false, false, false, "");

                    value = "";
   
                    //Short Note
                    if (!ph.IsDBNullValue("Notes") && 
                        strKeyType != "Medical History" && strKeyType != "Active Problem" && strKeyType != "Surgical History" && //don't do short notes for these since  these are handled discreetly
                        ph.PatientHistoryDetailPatientHistory.Count < 1)
                    {
                        // A note stands in as the value only for a history with no detail rows
                        // outside the three sections named above.
                        value = ph.Notes;
                    }
                    else //Detailed, non-note question
                    {
                        // Answers are joined with "; " and an empty answer adds nothing, e.g. "A",
                        // "", "B" gives "A; B". Each detail's edit time also feeds modifiedDate.
                        for (int j = 0; j < ph.PatientHistoryDetailPatientHistory.Count; j++)
                        {
                            phd = (PatientHistoryDetail)ph.PatientHistoryDetailPatientHistory[j];

                            //Get the latest modifieddate
                            if (phd.LastModifiedDate.CompareTo(modifiedDate) > 0)
                                modifiedDate = phd.LastModifiedDate;

                            value += ((value == "")?"": ((phd.AnswerName == "")?"":"; ")) + phd.AnswerName;
                        }
                    }

                    // With details, the question and the record date come from the first detail
                    // only.
                    if (ph.PatientHistoryDetailPatientHistory.Count > 0)
                    {
                        phd = (PatientHistoryDetail)ph.PatientHistoryDetailPatientHistory[0];

                        rtn += mobjHtmlWriter.GetTableColumn(phd.QuestionName, active, false, true, "");
                        rtn += mobjHtmlWriter.GetTableColumn(value, active, false, true, "");
                        // Notes from a private visit get privateBanner in front of them.
                        if (IsPrivateVisitUid(ph.VisitUid, ph.PatientUid))
                        {
                            rtn += mobjHtmlWriter.GetTableColumn(privateBanner + ph.Notes, active, false, true, "");
                        }
                        else
                            rtn += mobjHtmlWriter.GetTableColumn(ph.Notes, active, false, true, "");
                        if (!phd.RecordDateTimeNull.HasValue)
                        {
                            rtn += mobjHtmlWriter.GetTableColumn("", active, false, true, "");
                        }
                        else
                        {
                            rtn += mobjHtmlWriter.GetTableColumn(phd.RecordDateTime.ToShortDateString(), active, false, true, "");
                        }
                    }
                    else
                    {
                        // Without details, the question, answer and record date columns are empty
                        // and only the notes are shown.
                        rtn += mobjHtmlWriter.GetTableColumn("", active, false, true, "");
                        rtn += mobjHtmlWriter.GetTableColumn("", active, false, true, "");
                        if (IsPrivateVisitUid(ph.VisitUid, ph.PatientUid))
                        {
                            rtn += mobjHtmlWriter.GetTableColumn(privateBanner + ph.Notes, active, false, true, "");
                        }
                        else
                            rtn += mobjHtmlWriter.GetTableColumn(ph.Notes, active, false, true, "");
                        rtn += mobjHtmlWriter.GetTableColumn("", active, false, true, "");
                    }

                    html += mobjHtmlWriter.GetTableRow(rtn);
                    hasRows = true;

                    if (ph.LastModifiedDate.CompareTo(modifiedDate) > 0)
                        modifiedDate = ph.LastModifiedDate;
                }
            }

            // Only a diagnosis or history row that was kept makes a table; otherwise the else
            // branch below reports history filtered by restricted visits.
            if (hasRows)
            {
                // The edit date uses DateTime's default string format.
                strLastEditDate = modifiedDate.ToString();
                html = mobjHtmlWriter.GetTable(html, true);
                mobjHtmlWriter.AddOPSRec(Guid.Empty, strKeyType, -1, strLastEditDate, strFilteredByRestrictedVisit, "", "", html);
            }
            else if (strFilteredByRestrictedVisit != string.Empty)
            {
                // Reached only when every candidate row was dropped and at least one was
                // restricted. The record then carries RESTRICTED_ACCESS and the filtered-history
                // text in place of a table; with no rows and no restriction, no record is added at
                // all.
                strLastEditDate = modifiedDate.ToString();
                html = mobjHtmlWriter.GetTable(html, true);
                mobjHtmlWriter.AddOPSRec(Guid.Empty, strKeyType, -1, strLastEditDate, RESTRICTED_ACCESS, "", "", ALL_HISTORY_FILTERED_BY_RESTRICTED_VISIT);                
            }
        }
    }
}
