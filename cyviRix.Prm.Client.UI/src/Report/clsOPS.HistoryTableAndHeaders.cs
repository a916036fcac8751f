/*
 * Builds the HTML pieces of the clsOPS report: a patient-history question table, the general and
 * patient headers, an observation-order history record, a health-maintenance reminder record, the
 * signature and prescription footers, and the prescription provider header. Most methods write
 * markup through the shared mobjHtmlWriter and read entities through factories bound to
 * objectContext. They also read class fields such as _provider, _practice, _visit, _state and
 * needSignature. The history table is added to the writer directly with AddOPSRec, while the order
 * and reminder builders return a clsOPSRec, or null, for the caller to place. Restricted visits
 * are skipped but noted in the record's type text.
 */
using System;
using System.Collections;
using System.Data;
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.Client.UI.BaseControls;
using System.Text;

namespace cyviRix.Prm.Client.UI.Report
{
    public partial class clsOPS:System.IDisposable
    {
        #region private methoda
        /// <summary>
        /// Renders one history group as a table with one column per visible question and one row
        /// per kept history, then adds it to the writer as a single record keyed by strKeyType. It
        /// adds nothing when phl is null or empty.
        /// </summary>
        private void GetPatientHistoryTableView(Guid patientUid, string strKeyType, IEntityObjectList<PatientHistory> phl, int intClassTypeID)
        {
            PatientHistory oPatientHistory;
            IEntityObjectList<PatientHistoryDetail> phdl;
            ArrayList alHeaders = new ArrayList();
            ArrayList alColWidth = new ArrayList();
            string strRows = "", strRow = "", strRecDate = "", strAnswer = "";
            int i, colCount = 0;
            bool hasRows = false;
            DateTime maxDate = DateTime.MinValue;
            string tmpHistoryType = string.Empty;

            if (phl is null || phl.Count == 0)
            {
                return;
            }
            // Loads the provider for the current user when _provider is not yet set, before any
            // markup is built.
            if ((_provider is null))
            {
                GetProvider(_CurrentUserGuid);
            }
            ViewFindQuestionFactory objViewFindQuestions = new ViewFindQuestionFactory(objectContext);
            // Columns come from the first history's HistoryGroupUid, so every history in phl is
            // laid out against that one question set, ordered by EffectiveDisplayOrder.
            IEntityObjectList<ViewFindQuestion> vfql = objViewFindQuestions.Find("Hide = {0} and Inactive = {1} AND HistoryGroupUid={2}", new object[] { 0, 0, phl[0].HistoryGroupUid });
            vfql.Sort("EffectiveDisplayOrder", Neo.Core.SortDirection.Ascending);

            mobjHtmlWriter.TableColumnCount = vfql.Count;
            for (i = 0; i < vfql.Count; i++)
            {
                alHeaders.Add(vfql[i].Header);
                // A question with no Colwidth counts as width 4, and the total feeds the
                // percentages below.
                colCount = colCount + ((vfql[i].IsDBNullValue("Colwidth")) ? 4 : vfql[i].Colwidth);
            }
            for (i = 0; i < vfql.Count; i++)
            {
                // Each width becomes an integer percentage of the total; with widths 4, 2 and 2
                // the total is 8, giving "50%", "25%" and "25%". Integer division can leave the
                // sum just under 100.
                alColWidth.Add((((((vfql[i].IsDBNullValue("Colwidth")) ? 4 : vfql[i].Colwidth) * 100) / colCount)).ToString() + "%");
            }
            strRows = mobjHtmlWriter.GetTableHeader((string[])alHeaders.ToArray(typeof(string)), (string[])alColWidth.ToArray(typeof(string)));
            // For class type 11 the histories are re-sorted by the comparer the first item
            // supplies, and no notes rows are written under each history.
            if (intClassTypeID == 11 && phl != null && phl.Count > 0)
            {
                phl.Sort(phl[0].GetIComparer());
            }
            for (i = 0; i < phl.Count; i++)
            {
                oPatientHistory = (PatientHistory)phl[i];
                if (oPatientHistory.Visit != null)
                {
                    // Strikeout and private visits are dropped unless the matching include setting
                    // allows them; these skips leave no trace in the record.
                    if (oPatientHistory.Visit.VisitTypeUid.Equals(SystemGuid.VisitType_StrikeOut))
                    {
                        if (IncludeStrikeoutVisits() == false)
                            continue;
                    }
                }
                if (oPatientHistory.Visit != null)
                {
                    if (oPatientHistory.Visit.VisitTypeUid.Equals(SystemGuid.VisitType_Private))
                    {
                        if (IncludePrivateVisits() == false)
                            continue;
                    }
                }

                // filter out history if is restricted visit
                if (oPatientHistory.Visit != null && IsRestrictedVisitUid(oPatientHistory.Visit.VisitUid))
                {
                    // Remembers that at least one history was hidden by a restricted visit, so the
                    // record's type text reports the partial filtering.
                    tmpHistoryType = FILTERED_BY_RESTRICTED_VISIT;
                    continue;
                }

                // The record date is the latest LastModifiedDate among the kept histories only;
                // skipped ones never move it.
                if (oPatientHistory.LastModifiedDate.CompareTo(maxDate) > 0)
                {
                    maxDate = oPatientHistory.LastModifiedDate;
                }
                strRow = "";

                IEntityObjectList<ViewFindQuestion> vfqList = vfql;
                foreach (ViewFindQuestion objViewFindQuestion in vfqList)
                {
                    // Details are matched to the question by QuestionUid, and each question yields
                    // exactly one cell so rows stay aligned with the header.
                    phdl = oPatientHistory.PatientHistoryDetailPatientHistory.Find("QuestionUid", objViewFindQuestion.QuestionUid);

                    if (phdl is null || phdl.Count == 0)
                    {
                        // A question with no answer still gets an empty cell, or later cells would
                        // shift under the wrong headers.
                        strRow += mobjHtmlWriter.GetTableColumn("", false, false, false, "");
                    }
                    else
                    {
                        strAnswer = "";
                        IEntityObjectList<PatientHistoryDetail> phdlList = phdl;
                        foreach (PatientHistoryDetail objPatientHistLail in phdlList)
                        {
                            // Multiple answers to one question are joined with ";", so answers X
                            // and Y give "X;Y".
                            strAnswer = strAnswer + ((strAnswer == "") ? "" : ";") + objPatientHistLail.AnswerName;
                        }
                        strRow += mobjHtmlWriter.GetTableColumn(strAnswer, false, false, false, "");
                    }
                }
                strRows += mobjHtmlWriter.GetTableRow(strRow);
                hasRows = true;
                // Outside class type 11 each history gets a second row whose single cell spans all
                // question columns and holds its notes, prefixed by privateBanner when the visit
                // is private for this patient.
                if (intClassTypeID != 11)
                {
                    if (IsPrivateVisitUid(oPatientHistory.VisitUid, oPatientHistory.PatientUid))
                    {
                        strRow = mobjHtmlWriter.GetTableColumn(privateBanner + oPatientHistory.Notes, false, false, false, "", vfql.Count);
                    }
                    else
                    {
                        strRow = mobjHtmlWriter.GetTableColumn(oPatientHistory.Notes, false, false, false, "", vfql.Count);
                    }
                    strRows += mobjHtmlWriter.GetTableRow(strRow);
                }
            }
            // This branch runs only when at least one history row was kept; otherwise the else
            // branch below reports history filtered by restricted visits.
            if (hasRows)
            {
                strRecDate = maxDate.ToString();
                strRows = mobjHtmlWriter.GetTable(strRows, true);
                // When some histories were kept and others hidden by restricted visits,
                // tmpHistoryType carries that note into the record alongside the table.
                mobjHtmlWriter.AddOPSRec(Guid.Empty, strKeyType, -1, strRecDate, tmpHistoryType, "", "", strRows);
            }
            else
            {
                // no rec returned by qualifer
                if (tmpHistoryType != string.Empty)
                {
                    // Only restricted-visit filtering reaches here; if histories were dropped only
                    // as strikeout or private visits, no record is added. maxDate is still
                    // DateTime.MinValue here because no history was kept.
                    strRecDate = maxDate.ToString();
                    strRows = mobjHtmlWriter.GetTable(strRows, true);
                    mobjHtmlWriter.AddOPSRec(Guid.Empty, strKeyType, -1, strRecDate, RESTRICTED_ACCESS, "", "", ALL_HISTORY_FILTERED_BY_RESTRICTED_VISIT);
                }
            }
        }

        /// <summary>
        /// Stacks the general provider header, a bold visit date in short date format, a blank
        /// line, and the patient header with address but without photo.
        /// </summary>
        private string GetGeneralHeader(Guid PatientUid, DateTime visitDate)
        {
            string strBuffer = string.Empty;

            strBuffer = GetGeneralProviderHeader() + mobjHtmlWriter.NewLine() + mobjHtmlWriter.GetTextBold("Visit Date: ") +
                 mobjHtmlWriter.GetTextBold(visitDate.ToString("d")) + mobjHtmlWriter.NewLine() +
                 mobjHtmlWriter.NewLine() + GetPatientHeader(PatientUid, false, true);

            return strBuffer;
        }

        /// <summary>
        /// Builds the patient block as lines of bold label and value, optionally laid out beside a
        /// photo thumbnail. Returns an empty string when no patient row matches PatientUid.
        /// </summary>
        private string GetPatientHeader(Guid PatientUid, bool bShowPhoto, bool bShowAddress)
        {
            string strAge, strBirthdate;
            StringBuilder sb = new StringBuilder();
            StringBuilder sb2 = new StringBuilder();
            string strAddress = "";

            ViewFindPatientFactory objViewFindPatientFactory = new ViewFindPatientFactory(objectContext);
            ViewFindPatient objPatient = objViewFindPatientFactory.FindFirst("PersonUid", PatientUid);

            if (objPatient is null)
            {
                return "";
            }
            sb2.Append(mobjHtmlWriter.GetTextBold("Patient: ") + mobjHtmlWriter.GetTextBold(objPatient.FullName));

            // The AKA name is appended to the name line, four spaces after the full name, only
            // when one is recorded.
            if (Uty.IsStringEmpty(objPatient.AkaName) == false)
            {
                sb2.Append(mobjHtmlWriter.GetSpaces(4));
                sb2.Append(mobjHtmlWriter.GetTextBold("AKA Name: "));
                sb2.Append(mobjHtmlWriter.GetTextBold(objPatient.AkaName));
            }
            sb2.Append(mobjHtmlWriter.NewLine());

            if (bShowAddress)
            {
                strAddress = GetAddress(objPatient.Address1, objPatient.Address2,
                                        objPatient.City, objPatient.State, objPatient.Zip);
                // GetAddress returns an empty string when every part is empty, so the address line
                // is omitted rather than left blank.
                if (strAddress != "")
                {
                    sb2.Append(mobjHtmlWriter.GetTextBold(strAddress) + mobjHtmlWriter.NewLine());
                }
            }

            // A missing birth date leaves the DOB value empty while the "DOB: " label is still
            // written.
            if (objPatient.IsDBNullValue("Birthdate"))
            {
                strBirthdate = "";
                strAge = "";
            }
            else
            {
                strBirthdate = objPatient.Birthdate.ToShortDateString();
                strAge = objPatient.Age;
            }

            sb2.Append(mobjHtmlWriter.GetTextBold("Medical Record #: "));
            sb2.Append(mobjHtmlWriter.GetTextBold(DSNull(objPatient.MedicalRecordNumber)) + mobjHtmlWriter.GetSpaces(4));
            sb2.Append(mobjHtmlWriter.GetTextBold("DOB: ") + mobjHtmlWriter.GetTextBold(strBirthdate) + mobjHtmlWriter.GetSpaces(4));
            sb2.Append(mobjHtmlWriter.GetTextBold("Sex: ") + mobjHtmlWriter.GetTextBold(DSNull(objPatient.Gender)));
            sb2.Append(mobjHtmlWriter.NewLine());

            if ((Uty.IsStringEmpty(objPatient.PhoneNumber)) != true ||
                (Uty.IsStringEmpty(objPatient.PhoneNumber2)) != true ||
                (Uty.IsStringEmpty(objPatient.PhoneNumber3)) != true ||
                (Uty.IsStringEmpty(objPatient.PhoneNumber4)) != true)
            {
                // The phone line is written only when the first number exists; numbers 2 to 4
                // follow it, comma-separated, each prefixed by its type name when that is set.
                if (Uty.IsStringEmpty(objPatient.PhoneNumber) != true)
                {
                    sb2.Append(mobjHtmlWriter.GetTextBold((Uty.IsStringEmpty(objPatient.PhoneTypeName)) ? "" : objPatient.PhoneTypeName + ": "));
                    sb2.Append(mobjHtmlWriter.GetTextBold(DSNull(objPatient.PhoneNumber)));
                    if (Uty.IsStringEmpty(objPatient.PhoneNumber2) != true)
                    {
                        sb2.Append(", ");
                        sb2.Append(mobjHtmlWriter.GetTextBold((Uty.IsStringEmpty(objPatient.PhoneTypeName2)) ? "" : objPatient.PhoneTypeName2 + ": "));
                        sb2.Append(mobjHtmlWriter.GetTextBold(DSNull(objPatient.PhoneNumber2)));
                    }
                    if (Uty.IsStringEmpty(objPatient.PhoneNumber3) != true)
                    {
                        sb2.Append(", ");
                        sb2.Append(mobjHtmlWriter.GetTextBold((Uty.IsStringEmpty(objPatient.PhoneTypeName3)) ? "" : objPatient.PhoneTypeName3 + ": "));
                        sb2.Append(mobjHtmlWriter.GetTextBold(DSNull(objPatient.PhoneNumber3)));
                    }
                    if (Uty.IsStringEmpty(objPatient.PhoneNumber4) != true)
                    {
                        sb2.Append(", ");
                        sb2.Append(mobjHtmlWriter.GetTextBold((Uty.IsStringEmpty(objPatient.PhoneTypeName4)) ? "" : objPatient.PhoneTypeName4 + ": "));
                        sb2.Append(mobjHtmlWriter.GetTextBold(DSNull(objPatient.PhoneNumber4)));
                    }
                    sb2.Append(mobjHtmlWriter.NewLine());
                }
            }
            // With a photo, the text so far fills a 70% column and the thumbnail a 30% column of a
            // one-row table; the thumbnail cell stays empty when no photo is attached. sb and sb2
            // are reused by clearing Length, so sb2 ends up holding the whole table.
            if (bShowPhoto)
            {
                sb.Append(mobjHtmlWriter.GetTableColumn(sb2.ToString(), true, false, false, "70%"));
                sb2.Length = 0;
                if (!objPatient.IsDBNullValue("PhotoAttachmentUid"))
                {
                    sb2.Append(mobjHtmlWriter.GetImage(@"..\Prm.Client\cyviRix.Prm.Client.Web.PageHandlers.AttachmentThumbnail.aspx?AttachmentUid=" + objPatient.PhotoAttachmentUid.ToString()));
                }
                sb.Append(mobjHtmlWriter.GetTableColumn(sb2.ToString(), false, false, false, "30%"));
                sb2.Length = 0;
                sb2.Append(mobjHtmlWriter.GetTable(mobjHtmlWriter.GetTableRow(sb.ToString()), false));
                sb.Length = 0;
            }
            // Without a photo sb is still empty here, so the result is just the text lines in sb2.
            sb.Append(sb2.ToString());

            return sb.ToString();
        }

        /// <summary>
        /// Builds a record of the patient's orders of type spType, one table row per CPT code,
        /// listing every order date and status for that code. Returns null when nothing is found or
        /// every order was filtered out.
        /// </summary>
        private clsOPSRec GetObservationOrderHistory(Guid patientUid, string spType, string keyType)
        {
            string strDesc = string.Empty;
            string strCPT = string.Empty;
            string strDates = string.Empty;
            string strStatus = string.Empty;
            StringBuilder sb = new StringBuilder();
            DateTime maxDate = DateTime.MinValue;
            bool includeRec = false;
            string tmpHistoryType = string.Empty;

            VisitFactory vf = new VisitFactory(objectContext);
            Visit vt = null;

            ViewResultTrackingFactory objViewResultTrackingFactory = new ViewResultTrackingFactory(objectContext);
            FetchSpecification fetchSpecification = new FetchSpecification();
            // Sorting by CPT first puts all orders for one code next to each other, which the
            // grouping below depends on.
            fetchSpecification.SortOrderings = new PropertyComparer[2] { new PropertyComparer("CPT", Neo.Core.SortDirection.Ascending), new PropertyComparer("OrderDateTime", Neo.Core.SortDirection.Ascending) };
            fetchSpecification.Qualifier = Qualifier.Format("PatientUid = {0} and OrderType = {1} and IsDelete = 0", patientUid, spType);
            IEntityObjectList<ViewResultTracking> vrt = objViewResultTrackingFactory.Find(fetchSpecification);

            if (vrt != null && vrt.Count > 0)
            {
                sb.Append(mobjHtmlWriter.GetTableHeader(new string[] { "CPT", "Order Dates", "Status" },
                    new string[] { "50%", "35%", "15%" }));
                foreach (ViewResultTracking resultTrack in vrt)
                {
                    // Orders with no visit skip the visit filters and are always included.
                    if (resultTrack.VisitUid != Guid.Empty)
                    {
                        // The visit is fetched again only when the VisitUid differs from the one
                        // last fetched, so consecutive orders from the same visit reuse it.
                        if (vt is null || vt.VisitUid != resultTrack.VisitUid) 
                        { 
                            vt = vf.FindObject(resultTrack.VisitUid); 
                        }
                        if (!IncludeVisit(vt))
                        {
                            continue;
                        }

                        // filter out history if is restricted visit
                        if (vt != null && IsRestrictedVisitUid(vt.VisitUid))
                        {
                            tmpHistoryType = FILTERED_BY_RESTRICTED_VISIT;
                            continue;
                        }
                    }
                    includeRec = true;
                    // A change of CPT writes out the group collected so far; the length check
                    // stops an empty row before the first group. Description is not reset because
                    // the next order overwrites it.
                    if (!strCPT.Equals(resultTrack.CPT) && strCPT.Length > 0)
                    {
                        sb.Append(mobjHtmlWriter.GetTableRow(mobjHtmlWriter.GetTableColumn(strDesc, false, false, false, "") +
                            mobjHtmlWriter.GetTableColumn(strDates, false, false, false, "") +
                            mobjHtmlWriter.GetTableColumn(strStatus, false, false, false, "")));
                        strDates = "";
                        strStatus = "";
                    }
                    // Dates and statuses are joined with "; ": two orders for one code give
                    // "date1; date2" and "status1; status2". An order without a date still adds a
                    // separator when earlier dates exist, leaving an empty slot.
                    strDates += (strDates.Length == 0 ? "" : "; ");
                    if (resultTrack.OrderDate.HasValue)
                    {
                        strDates += resultTrack.OrderDate.ToShortDateString();
                    }
                    strDesc = resultTrack.CPT + " - " + resultTrack.Description;
                    strCPT = resultTrack.CPT;
                    strStatus += (strStatus.Length == 0 ? "" : "; ") + resultTrack.Status;

                    // Orders without an OrderDate do not move the record date.
                    if (resultTrack.OrderDate.HasValue && maxDate.CompareTo((DateTime)resultTrack.OrderDate) < 0)
                    {
                        maxDate = (DateTime)resultTrack.OrderDate;
                    }
                }

                // Writes the last group, which the loop never flushes.
                sb.Append(mobjHtmlWriter.GetTableRow(mobjHtmlWriter.GetTableColumn(strDesc, false, false, false, "") +
                    mobjHtmlWriter.GetTableColumn(strDates, false, false, false, "") +
                    mobjHtmlWriter.GetTableColumn(strStatus, false, false, false, "")));

                // The record takes the first order's ObservationUid and the latest order date. It
                // is built before includeRec is checked and discarded when every order was
                // filtered.
                clsOPSRec orderLabRec = new clsOPSRec(vrt[0].ObservationUid, keyType, 1, maxDate.ToShortDateString(), tmpHistoryType, "", "",
                    mobjHtmlWriter.GetTable(sb.ToString(), true));
                if (includeRec)
                {
                    return orderLabRec;
                }
                else
                {
                    return null;
                }
            }
            return null;
        }

        /// <summary>
        /// Lists the patient's health-maintenance rules that are due now or overdue as a two-column
        /// table in a "CDS Reminders" record dated today. Returns null when the patient has no
        /// rules or none is due.
        /// </summary>
        private clsOPSRec GetHMReminder(Guid patientUid)
        {
            PatientHMRuleFactory objPatientHMRuleFactory = new PatientHMRuleFactory(objectContext);
            IEntityObjectList<PatientHMRule> oPatientHMRuleList = objPatientHMRuleFactory.FetchEntityList("LoadPatientHMRule", new object[] { "@PatientUid", patientUid });

            if (oPatientHMRuleList.Count == 0)
            {
                return null;
            }

            string rowString = string.Empty;
            string resultString = string.Empty;
            string tmpString = string.Empty;
            PrmGeneralControls.FNC.PatientHMRuleListSortCompare hmrListSortCompareDescendent = new PrmGeneralControls.FNC.PatientHMRuleListSortCompare(false);
            // The list is ordered by the comparer built with false, so the record's uid comes from
            // whichever rule sorts first.
            oPatientHMRuleList.Sort(hmrListSortCompareDescendent);

            foreach (PatientHMRule objPatientHMRule in oPatientHMRuleList)
            {
                if (!objPatientHMRule.IsDBNullValue("DueDate"))
                {
                    // Rules without a due date, or with one later than now, produce no row.
                    if (objPatientHMRule.DueDate.CompareTo(System.DateTime.Now) <= 0)
                    {
                        // A due or last-performed date that renders as 1/1/1900, or a missing
                        // last-performed date, is treated as having no performance history, so the
                        // row shows the "possibly due" text instead of a date.
                        if (objPatientHMRule.DueDate.ToShortDateString() == "1/1/1900" ||
                            objPatientHMRule.IsDBNullValue("LastPerformDate") ||
                            objPatientHMRule.LastPerformDate.ToShortDateString() == "1/1/1900")
                        {
                            tmpString = "Possibly due/overdue- no last performance date established";
                        }
                        else
                        {
                            tmpString = "Due on " + objPatientHMRule.DueDate.ToShortDateString();
                        }

                        rowString = mobjHtmlWriter.GetTableColumn(objPatientHMRule.HMRule.Name, true, false, false, "50%");
                        rowString += mobjHtmlWriter.GetTableColumn(tmpString, true, false, false, "50%");
                        resultString += mobjHtmlWriter.GetTableRow(rowString);
                    }
                }
            }

            clsOPSRec cdsReminderRec = null;

            if (resultString != string.Empty)
            {
                resultString = mobjHtmlWriter.GetTableHeader(new string[] { "Rule", "Due Date" },
                    new string[] { "50%", "50%" }) + resultString;
                // The header is prepended only once rows exist, so an empty result yields no
                // record at all.
                cdsReminderRec = new clsOPSRec(oPatientHMRuleList[0].PatientHMRuleUid, "CDS Reminders", -1, DateTime.Now.ToShortDateString(),
                   "", "", "", mobjHtmlWriter.GetTable(resultString, true));
            }
            return cdsReminderRec;
        }

        /// <summary>
        /// Returns the provider signature only when needSignature is set; otherwise an empty
        /// string.
        /// </summary>
        private string GetFooter(Visit visit)
        {
            string rtnSig = "";

            if (needSignature == false)
            {
                return rtnSig;
            }
            rtnSig = GetProviderSignature(visit);
            return rtnSig;
        }

        /// <summary>
        /// Returns an empty string unless needSignature is set. The provider signature is left out
        /// when _state is "KY" in any letter case, but the line breaks and the ten-space indented
        /// special text are still written.
        /// </summary>
        private string GetRxFooter(Visit visit)
        {
            string rtnSig = "";
            if (needSignature == false)
            {
                return rtnSig;
            }
            if (_state.ToUpper() != "KY")
            {
                rtnSig = GetProviderSignature(visit);
            }

            rtnSig += mobjHtmlWriter.NewLine();
            rtnSig = rtnSig + mobjHtmlWriter.GetSpaces(10)  + GetRXSpecial();

            rtnSig += mobjHtmlWriter.NewLine();


            return rtnSig;
        }
        /// <summary>
        /// Only when _state is "NY" in any letter case does this return an image from the
        /// attachment page handler followed by "DISPENSE AS WRITTEN"; otherwise it returns an empty
        /// string.
        /// </summary>
        private string GetRXSpecial()
        {
            string rtnSig="";

            if (_state.ToUpper() == "NY")
            {
                rtnSig = rtnSig + mobjHtmlWriter.GetImage(@"..\Prm.Client\cyviRix.Prm.Client.Web.PageHandlers.AttachmentContent.aspx?AttachmentUid=DAW") + mobjHtmlWriter.NewLine();
                rtnSig = rtnSig + mobjHtmlWriter.GetSpaces(5) + "DISPENSE AS WRITTEN";
            }

            return rtnSig;
        }
        /// <summary>
        /// Builds the provider, phone, DEA, co-sign, practice and address lines for a prescription.
        /// It returns an empty string when _provider is null and expects _visit to be non-null.
        /// </summary>
        private string GetRxProviderHeader()
        {
            string strProvider = "";
            if (_provider is null)
            {
                return "";
            }
            // Labels are written even when their value is missing, so the line keeps its layout
            // with blank values.
            string strProvHdr = mobjHtmlWriter.GetTextBold("Provider: ");
         
            if (_provider.IsDBNullValue("PersonUid") == false)
            {
                strProvHdr = strProvHdr + mobjHtmlWriter.GetTextBold(_provider.Person.FullName);
                
            }
            strProvHdr = strProvHdr + mobjHtmlWriter.GetSpaces(3) + mobjHtmlWriter.GetTextBold("Phone: ");

            if (_practice != null && _practice.IsDBNullValue("MainPhoneUid") == false)
            {
                strProvHdr = strProvHdr + mobjHtmlWriter.GetTextBold(_practice.MainPhone.PhoneNumber);

            }
            strProvHdr = strProvHdr + mobjHtmlWriter.GetSpaces(3) + mobjHtmlWriter.GetTextBold("DEA: ");
            if (!Uty.IsStringEmpty(_provider.DEA))
            {
                strProvHdr = strProvHdr + mobjHtmlWriter.GetTextBold(_provider.DEA);
            }
            
            // Only the first co-sign entry is examined; the context's loaded mark for Person is
            // cleared before its cosigner is read.
            if (_visit.VisitCoSignVisit != null && _visit.VisitCoSignVisit.Count > 0)
            {
                cyviRix.Prm.BusinessObject.VisitCoSign objVisitCoSign = _visit.VisitCoSignVisit[0];
                objVisitCoSign.Context.UnMarkAsLoaded(typeof(cyviRix.Prm.BusinessObject.Person));

                if (objVisitCoSign.IsCompleted)
                {
                    strProvHdr = strProvHdr + mobjHtmlWriter.NewLine();
                    strProvHdr = strProvHdr + mobjHtmlWriter.GetTextBold("Approving Provider: ");

                    // A completed co-sign always prints the "Approving Provider: " label, but the
                    // name follows only when it was approved, so a completed unapproved co-sign
                    // shows the label alone.
                    if (objVisitCoSign.IsApproved == VisitCoSignBase.IsApproveds.Approved)
                    {
                        strProvHdr = strProvHdr + mobjHtmlWriter.GetTextBold(objVisitCoSign.Cosign.FullName);
                    }
                }
            }
            strProvHdr = strProvHdr + mobjHtmlWriter.NewLine();

            strProvHdr = strProvHdr + mobjHtmlWriter.GetTextBold("Practice: ");
            if ((_practice != null))
            {
                strProvHdr = strProvHdr + mobjHtmlWriter.GetTextBold(_practice.Name);
            }
            // The address comes from the visit's service site, falling back to the visit
            // provider's default site; with neither, or no address on the site, the address line
            // is omitted.
            ListServiceSite serviceSite = null;
            if (_visit.ServiceSite != null)
            {
                serviceSite = _visit.ServiceSite;
            }
            else if (_visit.Provider != null && _visit.Provider.DefaultServiceSite != null)
            {
                serviceSite = _visit.Provider.DefaultServiceSite;
            }

            if (serviceSite != null && serviceSite.Address != null)
            {
                strProvider = GetAddress(serviceSite.Address.Address1, serviceSite.Address.Address2,
                                                serviceSite.Address.City, serviceSite.Address.State, serviceSite.Address.Zip);
                strProvHdr = strProvHdr + mobjHtmlWriter.NewLine();
                strProvHdr = strProvHdr + mobjHtmlWriter.GetTextBold("Address: ") + mobjHtmlWriter.GetTextBold(strProvider);
            }
            strProvHdr = strProvHdr + mobjHtmlWriter.NewLine();

            return strProvHdr;
        }

        /// <summary>
        /// Joins the non-empty address parts with ", " in fixed order, skipping any that are empty.
        /// For example Address1 "A", an empty Address2, City "C" and Zip "Z" give "A, C, Z". All
        /// parts empty gives "".
        /// </summary>
        private string GetAddress(string Address1, string Address2, string City, string State, string Zip)
        {
            string sReturn = "";
            
            if (Uty.IsStringEmpty(Address1) == false)
            {
                sReturn = Address1;
            }
            if (Uty.IsStringEmpty(Address2) == false)
            {
                if (sReturn != "")
                {
                    sReturn += ", ";
                }
                sReturn += Address2;
            }
            if (Uty.IsStringEmpty(City) == false)
            {
                if (sReturn != "")
                {
                    sReturn += ", ";
                }
                sReturn += City;
            }
            if (Uty.IsStringEmpty(State) == false)
            {
                if (sReturn != "")
                {
                    sReturn += ", ";
                }
                sReturn += State;
            }
            if (Uty.IsStringEmpty(Zip) == false)
            {
                if (sReturn != "")
                {
                    sReturn += ", ";
                }
                sReturn += Zip;
            }

            return sReturn;
        }

        #endregion
    }
}
