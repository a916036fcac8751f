/*
 * Builds an HTML prescription printout for one visit as a single string, using HtmlWriter for all
 * markup. A constructor captures the visit and then loads the service-site state, the provider,
 * the practice settings and the DEA value through the object context. GetReport then walks either
 * the visit's medications or one given medication, and collects patient, provider, sig, comment
 * and signature blocks into the text read back through ReportString. The upper-cased state steers
 * the layout. IN gives each prescription its own header, comment and two-column signature table.
 * NY adds a dispense-as-written block under the signature. KY omits the title and provider block.
 * Every state but IN wraps all prescriptions in one shared header and footer.
 */
using System;
using System.Text;
using cyviRix.Framework.RTF;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC;
using cyviRix.Prm.Client.UtilityLibrary;
using Neo.Core;
using Neo.Framework;
using cyviRix.Prm.Client.Interfaces;

namespace cyviRix.Prm.Client.UI.Report
{
    /// <summary>
    /// Fields are filled by the three-argument constructor and then only read by the private
    /// builders. The exceptions are _report, which each GetReport call rewrites, and _cau, which
    /// InitializeChartAccessUtilities sets.
    /// </summary>
    internal class RxReport
    {
        private Visit _visit;
        /// <summary>
        /// When set, the report covers only this medication. When null, it covers every medication
        /// of the visit.
        /// </summary>
        private RelVisitMedication _relVisitMedication;
        /// <summary>
        /// Visit date with the time of day removed; the header prints it in short date form.
        /// </summary>
        private DateTime _visitDate;

        /// <summary>
        /// State text from the visit's service-site address, or empty. Every comparison upper-cases
        /// it first, so "in" and "IN" choose the same layout.
        /// </summary>
        private string _state = string.Empty;
        private string _report = string.Empty;
        /// <summary>
        /// DEA value picked by GetDEA, or empty when none was found. GetRxProviderHeader prints it
        /// after the "DEA: " label.
        /// </summary>
        private string _dea = string.Empty;

        private Guid _patientUid = Guid.Empty;
        private Guid _providerUid = Guid.Empty;

        private HtmlWriter mobjHtmlWriter;
        private ObjectContext _objectContext;
        private PracticeSettings _practice;
        private Provider _provider;
        /// <summary>
        /// Stays null unless InitializeChartAccessUtilities is called. While it is null,
        /// GetVisitStatusString skips the restricted-visit check.
        /// </summary>
        private IChartAccessUtilities _cau;

        /// <summary>
        /// Status text used when the chart access check reports the visit as restricted.
        /// </summary>
        private const string ACCESS_TO_THIS_VISIT_NOTE_IS_RESTRICTED = "Access to this visit note is restricted.";

        #region Constructor

        /// <summary>
        /// Leaves every field at its default value, so the visit, the writer and the context stay
        /// unset. Only the three-argument constructor prepares the state that GetReport reads.
        /// </summary>
        public RxReport()
        {
        }

        /// <summary>
        /// Chains with a null medication, so the report lists all of the visit's medications.
        /// </summary>
        public RxReport(Visit visit, ObjectContext objectContext) : this(null, visit, objectContext)
        {
        }

        /// <summary>
        /// Stores the inputs and then runs the three loaders. GetProvider and GetDEA both query
        /// through _objectContext, so it has to be assigned before they run. The rvm argument may
        /// be null.
        /// </summary>
        public RxReport(RelVisitMedication rvm, Visit visit, ObjectContext objectContext)
        {
            _relVisitMedication = rvm;
            _visit = visit;
            _patientUid = _visit.PatientUid;
            // Round-trips the date through its short date string, which removes the time. For
            // example, a visit at 15:30 becomes midnight of the same day.
            _visitDate = System.Convert.ToDateTime(_visit.VisitDate.ToShortDateString());
            mobjHtmlWriter = new HtmlWriter();

            _objectContext = objectContext;
            _providerUid = _visit.ProviderUid;

            // GetRxState reads the visit's service site. GetProvider reads _providerUid, which is
            // copied from the visit just above.
            GetRxState();
            GetProvider();
            GetDEA();
        }

        #endregion

        #region Public Properties and Methods

        /// <summary>
        /// Call this before GetReport if restricted visits should be marked. Without it, the status
        /// line never shows the restriction text.
        /// </summary>
        protected internal void InitializeChartAccessUtilities(IChartAccessUtilities cau)
        {
            _cau = cau;
        }

        /// <summary>
        /// Empty until GetReport runs. It also stays empty after GetReport when the visit has
        /// neither medications nor an RX comment.
        /// </summary>
        protected internal string ReportString
        {
            get { return _report; }
        }

        /// <summary>
        /// Rebuilds the whole report into _report. Calling it again starts from an empty string,
        /// not from the previous text.
        /// </summary>
        protected internal void GetReport()
        {
            GetVisitPrescription();
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Copies the state only when the whole chain from visit to state is non-null and the state
        /// is not empty. Otherwise _state stays empty, which leads to the plain layout with no IN,
        /// NY or KY special handling.
        /// </summary>
        private void GetRxState()
        {
            _state = "";

            if (_visit != null &&
                _visit.ServiceSite != null && 
                _visit.ServiceSite.Address != null && 
                _visit.ServiceSite.Address.State != null &&
                _visit.ServiceSite.Address.State != "")
            {
                _state = _visit.ServiceSite.Address.State;
            }
        }

        /// <summary>
        /// Collects the report in _report. Each medication is built in tmpStr and appended only if
        /// it is not marked deleted. Outside IN, the result is one header, the sig blocks, the RX
        /// comment once and the footer. In IN, every medication carries its own header, comment and
        /// signature table, with a page-break paragraph between them.
        /// </summary>
        private void GetVisitPrescription()
        {
            // bNewLine is true only before the first SIG detail of each medication. It keeps the
            // separating newline off that first detail.
            bool bNewLine = true;
            int medcount = 0;
            string tmpComment = string.Empty;
            string tmpStr = string.Empty;

            // Resets the output first, so a repeated call does not append to an earlier report.
            _report = string.Empty;

            // The latest RX comment as HTML, or empty. It is fetched first because it alone
            // decides whether an empty medication list still produces a report.
            tmpComment = GetVisitComment(_visit, VisitNote.FNCTabs.rx);
            // With no medication list and no RX comment, the method returns and _report stays
            // empty.
            if (_visit.RelVisitMedicationVisit == null && tmpComment == "")
            {
                return;
            }
            // An empty list counts the same as a missing one. A comment alone still yields a
            // header and footer with no sig blocks.
            if (_visit.RelVisitMedicationVisit != null && _visit.RelVisitMedicationVisit.Count == 0 && tmpComment == "")
            {
                return;
            }

            // Outside IN, a single header precedes all prescriptions. In IN, the loop repeats the
            // header for each prescription instead.
            if (_state.ToUpper() != "IN")
            {
                _report += GetRxHeader();
                _report += mobjHtmlWriter.GetLine();
            }

            IEntityObjectList<RelVisitMedication> colRelVisitMedication = null;
            // A given medication is wrapped in a one-item list, so the loop below serves both
            // cases. Otherwise the visit's medications are ordered by their full sig text,
            // ascending.
            if (_relVisitMedication != null)
            {
                colRelVisitMedication = ObjectContext.EntityMapFactory.CreateEntityList<RelVisitMedication>();
                colRelVisitMedication.Add(_relVisitMedication);
            }
            else if (_visit != null && _visit.RelVisitMedicationVisit != null)
            {
                colRelVisitMedication = _visit.RelVisitMedicationVisit.GetSortedList("MedicationSIG.FullTextSIG", SortDirection.Ascending);
            }

            // The null test in the loop condition skips the loop when neither source produced a
            // list.
            for (medcount = 0; colRelVisitMedication != null && medcount < colRelVisitMedication.Count; medcount++)
            {
                bNewLine = true;
                tmpStr = "";
                // The separating newline goes into tmpStr, so it is discarded together with a
                // deleted medication's text. The first medication gets no leading newline.
                if (medcount > 0)
                {
                    tmpStr += mobjHtmlWriter.NewLine();
                }

                RelVisitMedication objRelVisitMedication = colRelVisitMedication[medcount];
                if (!objRelVisitMedication.IsDelete)
                {

                    if (_state.ToUpper() == "IN") // indiana
                    {
                        tmpStr += GetRxHeader();
                        tmpStr += mobjHtmlWriter.GetLine();
                    }

                    MedicationSIG sig = objRelVisitMedication.MedicationSIG;
                    // Details are printed in DisplayOrder. Each one adds Name, Sig, dates and an
                    // optional comment, so a sig with two details prints its name twice.
                    IEntityObjectList<SIGDetail> colSIGDetail = sig.SIGDetailMedicationSIG.GetSortedList("DisplayOrder", SortDirection.Ascending);
                    foreach (SIGDetail objSIGDetail in colSIGDetail)
                    {
                        if (!bNewLine)
                        {
                            tmpStr += mobjHtmlWriter.NewLine();
                        }
                        bNewLine = false;

                        // DSNull turns null fields into empty text, so a missing value leaves a
                        // gap instead of failing.
                        tmpStr += mobjHtmlWriter.NewLine() + "Name: " + DSNull(sig.Name);
                        tmpStr += mobjHtmlWriter.NewLine() + "Sig: ";
                        tmpStr += DSNull(objSIGDetail.DosageQuantity);
                        tmpStr += mobjHtmlWriter.GetSpaces(1) + DSNull(objSIGDetail.DosageUnit);
                        tmpStr += mobjHtmlWriter.GetSpaces(1) + DSNull(sig.Route);
                        tmpStr += mobjHtmlWriter.GetSpaces(1) + DSNull(objSIGDetail.Frequency);

                        // A duration of 1 prints " 1 day ". A duration of 5 prints " 5 days ". A
                        // null, zero or negative duration adds nothing.
                        if (!objSIGDetail.IsDBNullValue("Duration"))
                        {
                            if (objSIGDetail.Duration == 1)
                            {
                                tmpStr += mobjHtmlWriter.GetSpaces(1) + objSIGDetail.Duration.ToString() + " day ";
                            }
                            else if (objSIGDetail.Duration > 0)
                            {
                                tmpStr += mobjHtmlWriter.GetSpaces(1) + objSIGDetail.Duration.ToString() + " days ";
                            }
                        }
                        
                        // The refill count is printed only when it is present and above zero. The
                        // quantity on the next line is always labelled, and left blank when null.
                        if (!sig.IsDBNullValue("RefillQuantity") && sig.RefillQuantity > 0)
                        {
                            tmpStr += mobjHtmlWriter.GetSpaces(1) + "Refill: " + DSNull(sig.RefillQuantity);
                        }
                        tmpStr += mobjHtmlWriter.GetSpaces(1) + " Qty " + DSNull(objSIGDetail.Quantity);

                        tmpStr += mobjHtmlWriter.NewLine() + "Start Date: ";
                        // Both date labels are always written. Each date is filled in only when
                        // present, using the short date pattern.
                        if (!objSIGDetail.IsDBNullValue("ItemStartDate"))
                        {
                            tmpStr += objSIGDetail.ItemStartDate.ToString("d");
                        }
                        tmpStr += mobjHtmlWriter.GetSpaces(4) + "End Date: ";
                        if (!objSIGDetail.IsDBNullValue("ItemStopDate"))
                        {
                            tmpStr += objSIGDetail.ItemStopDate.ToString("d");
                        }
                        if (!Uty.IsStringEmpty(objSIGDetail.Comment))
                        {
                            tmpStr += mobjHtmlWriter.NewLine() + "Comment: ";
                            tmpStr += objSIGDetail.Comment;
                        }
                    }

                    // Authorization and sample lines follow the last detail, once per medication.
                    if (!Uty.IsStringEmpty(sig.AuthorCode))
                    {
                        tmpStr += mobjHtmlWriter.NewLine();
                        tmpStr += "Authorization: " + sig.AuthorCode;
                    }
                    if (sig.IsSampleGiven)
                    {
                        tmpStr += mobjHtmlWriter.NewLine();
                        tmpStr += "Sample was given";
                    }

                    // Outside IN, a dispense-as-written sig gets a text line here. In IN, the
                    // choice is shown instead by where the signature sits in the signature table.
                    if (_state.ToUpper() != "IN") // indiana
                    {
                        if (sig.DispenseAsWritten)
                        {
                            tmpStr += mobjHtmlWriter.NewLine();
                            tmpStr += "DISPENSE AS WRITTEN";
                        }
                    }
                    else
                    {
                        // In IN, the visit's RX comment is repeated under every prescription.
                        // After it come a separator line and the two-column signature table.
                        if (!Uty.IsStringEmpty(tmpComment))
                        {
                            tmpStr += mobjHtmlWriter.NewLine();
                            tmpStr += GetComment(tmpComment);
                        }
                        tmpStr += mobjHtmlWriter.NewLine();
                        tmpStr += mobjHtmlWriter.GetLine();
                        tmpStr += GetRXProviderSignature_IN(objRelVisitMedication);
                        // The break paragraph goes after every prescription except the one at the
                        // last index of the list.
                        if (medcount < colRelVisitMedication.Count - 1)
                        {
                            tmpStr += "<P CLASS=breakhere>";
                            tmpStr += mobjHtmlWriter.GetLine();
                        }
                    }

                    _report += tmpStr;
                }
            }


            // Outside IN, the RX comment appears once after all medications, followed by the
            // separator and the signature footer.
            if (_state.ToUpper() != "IN")
            {
                if (!Uty.IsStringEmpty(tmpComment))
                {
                    _report += mobjHtmlWriter.NewLine();
                    _report += GetComment(tmpComment);
                }
                _report += mobjHtmlWriter.GetLine();
                _report += mobjHtmlWriter.NewLine();
                _report += GetRxFooter();
            }
        }

        /// <summary>
        /// The footer is the state-dependent provider signature followed by one newline.
        /// </summary>
        private string GetRxFooter()
        {
            string strValue = "";
            strValue = GetRXProviderSignature();
            strValue += mobjHtmlWriter.NewLine();

            return strValue;
        }

        /// <summary>
        /// Only NY adds a second block, indented by ten spaces, under the usual provider signature.
        /// </summary>
        private string GetRXProviderSignature()
        {
            string strValue = string.Empty;

            string strState = _state.ToUpper();
            if (strState == "NY")
            {
                strValue = GetProviderSignature();
                strValue += mobjHtmlWriter.NewLine();
                strValue += mobjHtmlWriter.GetSpaces(10) + GetRXSpecial();
            }
            else
            {
                strValue = GetProviderSignature();
            }

            return strValue;
        }

        /// <summary>
        /// Returns empty for any state but NY. For NY, it returns an attachment image with a fixed
        /// id and an indented "DISPENSE AS WRITTEN" caption.
        /// </summary>
        private string GetRXSpecial()
        {
            string strValue = "";
            if (_state.ToUpper() == "NY")
            {
                strValue += mobjHtmlWriter.GetImage(@"..\Prm.Client\cyviRix.Prm.Client.Web.PageHandlers.AttachmentContent.aspx?AttachmentUid=DAW") + mobjHtmlWriter.NewLine();
                strValue += mobjHtmlWriter.GetSpaces(5) + "DISPENSE AS WRITTEN";
            }
            return strValue;
        }

        /// <summary>
        /// Looks up the patient view by PersonUid and returns bold lines with the name, the
        /// optional AKA name, the address, record number, birth date, sex and phones. If no patient
        /// is found, it returns empty text so the header simply omits the block.
        /// </summary>
        private string GetPatientHeader(Guid PatientUid, bool bShowPhoto, bool bShowAddress)
        {
            string strBirthdate, strAge;
            StringBuilder objTable = new StringBuilder();
            StringBuilder objCell = new StringBuilder();
            string address = "";

            ViewFindPatientFactory factory = new ViewFindPatientFactory(_objectContext);
            ViewFindPatient objPatient = factory.FindFirst("PersonUid", PatientUid);

            if (objPatient == null)
            {
                return "";
            }
            objCell.Append(mobjHtmlWriter.GetTextBold("Patient: ") + mobjHtmlWriter.GetTextBold(objPatient.FullName));
            if (!Uty.IsStringEmpty(objPatient.AkaName))
            {
                objCell.Append(mobjHtmlWriter.GetSpaces(4));
                objCell.Append(mobjHtmlWriter.GetTextBold("AKA Name: "));
                objCell.Append(mobjHtmlWriter.GetTextBold(objPatient.AkaName));
            }

            objCell.Append(mobjHtmlWriter.NewLine());
            // The address line is skipped when GetAddress finds every part empty.
            if (bShowAddress)
            {
                address = GetAddress(objPatient.Address1, objPatient.Address2, objPatient.City, objPatient.State, objPatient.Zip);
                if (address != "")
                {
                    objCell.Append(mobjHtmlWriter.GetTextBold(address) + mobjHtmlWriter.NewLine());
                }
            }

            // A null birth date leaves the DOB label blank.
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
            objCell.Append(mobjHtmlWriter.GetTextBold("Medical Record #: "));
            objCell.Append(mobjHtmlWriter.GetTextBold(DSNull(objPatient.MedicalRecordNumber)) + mobjHtmlWriter.GetSpaces(4));

            objCell.Append(mobjHtmlWriter.GetTextBold("DOB: "));
            objCell.Append(mobjHtmlWriter.GetTextBold(strBirthdate) + mobjHtmlWriter.GetSpaces(4));

            objCell.Append(mobjHtmlWriter.GetTextBold("Sex: "));
            objCell.Append(mobjHtmlWriter.GetTextBold(DSNull(objPatient.Gender)) + mobjHtmlWriter.NewLine());

            // Display up to 4 phone #
            if (!Uty.IsStringEmpty(objPatient.PhoneNumber))
            {
                // Phones are printed only when the first number is present. Numbers 2 to 4 follow,
                // comma-separated, each with its type label when that label is not empty.
                objCell.Append(mobjHtmlWriter.GetTextBold(!Uty.IsStringEmpty(objPatient.PhoneTypeName) ? objPatient.PhoneTypeName + ": " : ""));
                objCell.Append(mobjHtmlWriter.GetTextBold(DSNull(objPatient.PhoneNumber)));
                if (!Uty.IsStringEmpty(objPatient.PhoneNumber2))
                {
                    objCell.Append(", ");
                    objCell.Append(mobjHtmlWriter.GetTextBold(!Uty.IsStringEmpty(objPatient.PhoneTypeName2) ? objPatient.PhoneTypeName2 + ": " : ""));
                    objCell.Append(mobjHtmlWriter.GetTextBold(DSNull(objPatient.PhoneNumber2)));
                }
                if (!Uty.IsStringEmpty(objPatient.PhoneNumber3))
                {
                    objCell.Append(", ");
                    objCell.Append(mobjHtmlWriter.GetTextBold(!Uty.IsStringEmpty(objPatient.PhoneTypeName3) ? objPatient.PhoneTypeName3 + ": " : ""));
                    objCell.Append(mobjHtmlWriter.GetTextBold(DSNull(objPatient.PhoneNumber3)));
                }
                if (!Uty.IsStringEmpty(objPatient.PhoneNumber4))
                {
                    objCell.Append(", ");
                    objCell.Append(mobjHtmlWriter.GetTextBold(!Uty.IsStringEmpty(objPatient.PhoneTypeName4) ? objPatient.PhoneTypeName4 + ": " : ""));
                    objCell.Append(mobjHtmlWriter.GetTextBold(DSNull(objPatient.PhoneNumber4)));
                }
                objCell.Append(mobjHtmlWriter.NewLine());
            }

            if (bShowPhoto)
            {
                objTable.Append(mobjHtmlWriter.GetTableColumn(objCell.ToString(), true, false, false, "70%"));
                objCell.Length = 0;

                if (!objPatient.IsDBNullValue("PhotoAttachmentUid"))
                {
                    objCell.Append(mobjHtmlWriter.GetImage(@"..\Prm.Client\cyviRix.Prm.Client.Web.PageHandlers.AttachmentThumbnail.aspx?AttachmentUid="));
                    objCell.Append(objPatient.PhotoAttachmentUid.ToString());
                }

                objTable.Append(mobjHtmlWriter.GetTableColumn(objCell.ToString(), false, false, false, "30%"));
                objCell.Length = 0;

                objCell.Append(mobjHtmlWriter.GetTable(mobjHtmlWriter.GetTableRow(objTable.ToString()), false));
            }
            // The only call in this file passes false for bShowPhoto. In that case objTable is
            // still empty here, and the result is the cell text alone.
            objTable.Append(objCell);

            return objTable.ToString();
        }

        /// <summary>
        /// Builds one bold status line with the completion state, a note for special visit types, a
        /// cosign note and the last-saved time. A null visit yields empty text.
        /// </summary>
        private string GetVisitStatusString(Visit visit, Guid patientUid)
        {
            if (visit == null) return "";

            // Runs before any cosigner name is read below, so those reads follow this reset of the
            // context.
            visit.Context.UnMarkAsLoaded(typeof(Provider));
            visit.Context.UnMarkAsLoaded(typeof(Person));

            StringBuilder txt = new StringBuilder();
            txt.Append("Status: ");

            txt.Append((visit.IsCompleted ? "Complete" : "Incomplete") + ".    ");

            // The visit-type notes are mutually exclusive. The restricted check runs only for a
            // visit with a non-empty type that matches none of the four fixed types.
            if (visit.VisitTypeUid != Guid.Empty)
            {
                if (visit.VisitTypeUid == SystemGuid.VisitType_Private)
                {
                    txt.Append("Private Visit. Share only with the patient directly.    ");
                }
                else if (visit.VisitTypeUid == SystemGuid.VisitType_Lab)
                {
                    txt.Append("This visit was automatically created to process an unexpected laboratory report.    ");
                }
                else if (visit.VisitTypeUid == SystemGuid.VisitType_Refill)
                {
                    txt.Append("This visit was automatically created to process a refill request.    ");
                }
                else if (visit.VisitTypeUid == SystemGuid.VisitType_StrikeOut)
                {
                    txt.Append("This visit has been struck out of this patient's record.    ");
                }
                else if (_cau != null && _cau.IsRestrictedVisitUid(visit.VisitUid))
                {
                    // A restricted visit returns early with only the status and restriction text.
                    // The cosign and last-saved parts are left out.
                    txt.AppendFormat("{0}    ", ACCESS_TO_THIS_VISIT_NOTE_IS_RESTRICTED);
                    return mobjHtmlWriter.NewLine() + mobjHtmlWriter.GetTextBold(txt.ToString()) + mobjHtmlWriter.NewLine();
                }
            }
            // cosign
            if (visit.VisitCoSignVisit != null && visit.VisitCoSignVisit.Count > 0)
            {
                // Only the first cosign record is used. "Approved by" needs a completed visit
                // whose cosign is Approved or WaitingForAttention. Any other case prints "Waiting
                // approval by".
                if (visit.IsCompleted &&
                    (
                        visit.VisitCoSignVisit[0].IsApproved == VisitCoSignBase.IsApproveds.Approved
                        || visit.VisitCoSignVisit[0].IsApproved == VisitCoSignBase.IsApproveds.WaitingForAttention
                    ))
                {
                    txt.Append("Approved by " + visit.VisitCoSignVisit[0].Cosign.FullName + ".    ");
                }
                else
                {
                    txt.Append("Waiting approval by " + visit.VisitCoSignVisit[0].Cosign.FullName + ".    ");
                }
            }
            txt.Append("Visit Last Saved: " + visit.LastModifiedDate.ToString());
            return mobjHtmlWriter.NewLine() + mobjHtmlWriter.GetTextBold(txt.ToString()) + mobjHtmlWriter.NewLine();
        }

        /// <summary>
        /// KY skips both the title and the provider block. IN keeps the provider block but drops
        /// the title. Every state gets the visit date, the patient block and the status line.
        /// </summary>
        protected string GetRxHeader()
        {
            string strValue = "";

            if (_state.ToUpper() != "KY")
            {
                if (_state.ToUpper() != "IN")
                {
                    strValue += mobjHtmlWriter.GetSpaces(15) + mobjHtmlWriter.GetTextBold("PRESCRIPTION");
                    strValue += mobjHtmlWriter.NewLine();
                }
                strValue += mobjHtmlWriter.NewLine() + GetRxProviderHeader() + mobjHtmlWriter.NewLine();
            }
            // Uses _visitDate, whose time was removed in the constructor, in short date form.
            strValue += mobjHtmlWriter.GetTextBold("Visit Date: ") + mobjHtmlWriter.GetTextBold(_visitDate.ToString("d")) + mobjHtmlWriter.NewLine() + mobjHtmlWriter.NewLine();
            strValue += GetPatientHeader(_patientUid, false, true);
            strValue += GetVisitStatusString(_visit, _visit.PatientUid);

            return strValue;
        }

        /// <summary>
        /// Returns the visit comment for one note tab as HTML. Among the comment rows that have a
        /// value in that tab's column, the one with the highest DisplayOrder wins, and its RTF is
        /// converted. If no row qualifies, the result is empty.
        /// </summary>
        private string GetVisitComment(Visit objVisit, VisitNote.FNCTabs intRType)
        {
            IEntityObjectList<VisitComment> objList = null;

            if (objVisit == null) return "";
            if (objVisit.VisitCommentVisit == null) return "";

            if (intRType == VisitNote.FNCTabs.cc)
            {
                // Each branch follows the same pattern: filter on a non-null column, sort by
                // DisplayOrder descending, and take element 0. For example, rows with DisplayOrder
                // 1 and 3 give the text of row 3.
                objList = objVisit.VisitCommentVisit.Find("CCComment != {0}", null);
                if (objList != null && objList.Count > 0)
                {
                    objList.Sort("DisplayOrder", SortDirection.Descending);
                    return RTF.Rtf2html(objList[0].CCComment);
                }

            }
            else if (intRType == VisitNote.FNCTabs.hpi)
            {
                objList = objVisit.VisitCommentVisit.Find("HpiComment != {0}", null);
                if (objList != null && objList.Count > 0)
                {
                    objList.Sort("DisplayOrder", SortDirection.Descending);
                    return RTF.Rtf2html(objList[0].HpiComment);
                }
            }
            else if (intRType == VisitNote.FNCTabs.ros)
            {
                objList = objVisit.VisitCommentVisit.Find("RosComment != {0}", null);
                if (objList != null && objList.Count > 0)
                {
                    objList.Sort("DisplayOrder", SortDirection.Descending);
                    return RTF.Rtf2html(objList[0].RosComment);
                }
            }
            else if (intRType == VisitNote.FNCTabs.pe)
            {
                objList = objVisit.VisitCommentVisit.Find("PEComment != {0}", null);
                if (objList != null && objList.Count > 0)
                {
                    objList.Sort("DisplayOrder", SortDirection.Descending);
                    return RTF.Rtf2html(objList[0].PEComment);
                }
            }
            else if (intRType == VisitNote.FNCTabs.dx)
            {
                objList = objVisit.VisitCommentVisit.Find("DXComment != {0}", null);
                if (objList != null && objList.Count > 0)
                {
                    objList.Sort("DisplayOrder", SortDirection.Descending);
                    return RTF.Rtf2html(objList[0].DXComment);
                }
            }
            else if (intRType == VisitNote.FNCTabs.rx)
            {
                objList = objVisit.VisitCommentVisit.Find("RXComment != {0}", null);
                if (objList != null && objList.Count > 0)
                {
                    objList.Sort("DisplayOrder", SortDirection.Descending);
                    return RTF.Rtf2html(objList[0].RXComment);
                }
            }
            else if (intRType == VisitNote.FNCTabs.sp)
            {
                objList = objVisit.VisitCommentVisit.Find("SPComment != {0}", null);
                if (objList != null && objList.Count > 0)
                {
                    objList.Sort("DisplayOrder", SortDirection.Descending);
                    return RTF.Rtf2html(objList[0].SPComment);
                }
            }
            else if (intRType == VisitNote.FNCTabs.so)
            {
                objList = objVisit.VisitCommentVisit.Find("SOComment != {0}", null);
                if (objList != null && objList.Count > 0)
                {
                    objList.Sort("DisplayOrder", SortDirection.Descending);
                    return RTF.Rtf2html(objList[0].SOComment);
                }
            }
            else if (intRType == VisitNote.FNCTabs.pi)
            {
                objList = objVisit.VisitCommentVisit.Find("PlanComment != {0}", null);
                if (objList != null && objList.Count > 0)
                {
                    objList.Sort("DisplayOrder", SortDirection.Descending);
                    return RTF.Rtf2html(objList[0].PlanComment);
                }
            }
            else if (intRType == VisitNote.FNCTabs.pc)     // physician comment
            {
                objList = objVisit.VisitCommentVisit.Find("PhysicianComment != {0}", null);
                if (objList != null && objList.Count > 0)
                {
                    objList.Sort("DisplayOrder", SortDirection.Descending);
                    return RTF.Rtf2html(objList[0].PhysicianComment);
                }
            }
            else if (intRType == VisitNote.FNCTabs.edu)
            {
                // Lists the education form names one per line. The first has no prefix and later
                // ones are numbered from 2, for example "Form A", "2: Form B".
                StringBuilder edu = new StringBuilder();
                int i = 1;
                foreach (VisitEduForm f in objVisit.VisitEduFormVisit)
                {
                    if (i > 1)
                    {
                        edu.Append(i.ToString() + ": ");
                    }
                    if (f.EduForm != null)
                    {
                        edu.Append(f.EduForm.Name);
                    }
                    edu.Append(mobjHtmlWriter.NewLine());
                    i++;
                }
                // The form list is returned only when a form comment row exists. It is then
                // followed by that comment, or replaced by it when there are no forms. Without a
                // comment row, the method ends with empty text.
                objList = objVisit.VisitCommentVisit.Find("EduFormComment != {0}", null);
                if (objList != null && objList.Count > 0)
                {
                    objList.Sort("DisplayOrder", SortDirection.Descending);
                    if (edu.Length == 0)
                    {
                        return RTF.Rtf2html(objList[0].EduFormComment);
                    }
                    else
                    {
                        edu.Append("  " + RTF.Rtf2html(objList[0].EduFormComment));
                        return edu.ToString();
                    }
                }
            }
                // Specific Patient Instruction
            else if (intRType == VisitNote.FNCTabs.SpecificPatientInstruction)
            {
                objList = objVisit.VisitCommentVisit.Find("PatientInstruction != {0}", null);
                if (objList != null && objList.Count > 0)
                {
                    objList.Sort("DisplayOrder", SortDirection.Descending);
                    return RTF.Rtf2html(objList[0].PatientInstruction);
                }
            }
            else
            {
                // Any tab not handled above yields empty text.
                return "";
            }
            return "";
        }

        /// <summary>
        /// Adds a trailing newline only to non-empty comments, so an empty comment leaves no blank
        /// line.
        /// </summary>
        private string GetComment(string strComment)
        {
            if (strComment == "")
            {
                return "";
            }
            return strComment + mobjHtmlWriter.NewLine();
        }

        /// <summary>
        /// Null becomes empty text. Any other value is converted with Convert.ToString.
        /// </summary>
        private string DSNull(object DS_string)
        {
            if (DS_string == null)
            {
                return "";
            }
            return System.Convert.ToString(DS_string);
        }

        /// <summary>
        /// Joins the non-empty parts with ", " in a fixed order. For example, Address1 "A", an
        /// empty Address2 and City, State "S" and Zip "Z" give "A, S, Z". All-empty input gives
        /// empty text.
        /// </summary>
        private string GetAddress(string Address1, string Address2, string City, string State, string Zip)
        {
            string strAddress = "";
            if (!Uty.IsStringEmpty(Address1))
            {
                strAddress = Address1;
            }
            if (!Uty.IsStringEmpty(Address2))
            {
                if (strAddress != "") strAddress += ", ";
                strAddress += Address2;
            }
            if (!Uty.IsStringEmpty(City))
            {
                if (strAddress != "") strAddress += ", ";
                strAddress += City;
            }
            if (!Uty.IsStringEmpty(State))
            {
                if (strAddress != "") strAddress += ", ";
                strAddress += State;
            }
            if (!Uty.IsStringEmpty(Zip))
            {
                if (strAddress != "") strAddress += ", ";
                strAddress += Zip;
            }
            return strAddress;
        }

        /// <summary>
        /// Builds the provider block: the provider name and DEA, an approving provider line for a
        /// completed cosign, and the practice name, address and phone. It returns empty text when
        /// no provider was loaded.
        /// </summary>
        private string GetRxProviderHeader()
        {
            string strAddress = "";
            string strPractice = string.Empty;
            Address objAddress = null;
            Phone objPhone = null;
            ListServiceSite serviceSite = null;

            if (_provider == null)
            {
                return "";
            }

            string strText = mobjHtmlWriter.GetTextBold("Provider: ");
            // The name is read only when the provider has a PersonUid. The DEA label is always
            // written, and stays blank when _dea is empty.
            if (!_provider.IsDBNullValue("PersonUid"))
            {
                strText += mobjHtmlWriter.GetTextBold(_provider.Person.FullName);
            }
            strText += mobjHtmlWriter.GetSpaces(3) + mobjHtmlWriter.GetTextBold("DEA: ");
            if (!Uty.IsStringEmpty(_dea))
            {
                strText += mobjHtmlWriter.GetTextBold(_dea);
            }

            if (_visit.VisitCoSignVisit != null && _visit.VisitCoSignVisit.Count > 0)
            {
                VisitCoSign objCoSign = _visit.VisitCoSignVisit[0];

                // client prefers to use the cosign's real name
                objCoSign.Context.UnMarkAsLoaded(typeof(Person));

                // The "Approving Provider" label appears for a completed cosign. The name is added
                // only when that cosign is Approved.
                if (objCoSign.IsCompleted)
                {
                    strText += mobjHtmlWriter.NewLine();
                    strText += mobjHtmlWriter.GetTextBold("Approving Provider: ");
                    if (objCoSign.IsApproved == VisitCoSignBase.IsApproveds.Approved)
                    {
                        strText += mobjHtmlWriter.GetTextBold(objCoSign.Cosign.FullName);
                    }
                }
            }

            // Source precedence is the visit's service site, then the visit provider's default
            // site, then the practice settings loaded in GetProvider.
            if (_visit.ServiceSite != null)
            {
                serviceSite = _visit.ServiceSite;
            }
            else if (_visit.Provider != null && _visit.Provider.DefaultServiceSite != null)
            {
                serviceSite = _visit.Provider.DefaultServiceSite;
            }

            if (serviceSite != null)
            {
                // FormalName is used when present, otherwise the site's Name.
                strPractice = serviceSite.IsDBNullValue("FormalName") ? serviceSite.Name : serviceSite.FormalName;
                // The visit provider's own first phone is preferred over the site phone.
                objPhone = (_visit.Provider != null && _visit.Provider.Person.Phone1 != null) ? _visit.Provider.Person.Phone1 : serviceSite.Phone1;

                objAddress = serviceSite.Address;
            }
            else if (_practice != null)
            {
                strPractice = _practice.Name;
                objPhone = _practice.MainPhone;
                objAddress = _practice.MainAddress;
            }

            strText += mobjHtmlWriter.NewLine();
            strText += mobjHtmlWriter.GetTextBold("Practice: ");
            // The practice name is printed only when practice settings were loaded, even if it
            // came from a service site.
            if (_practice != null)
            {
                strText += mobjHtmlWriter.GetTextBold(strPractice);
            }
            if (objAddress != null)
            {
                strAddress = GetAddress(objAddress.Address1, objAddress.Address2, objAddress.City, objAddress.State, objAddress.Zip);
                strText += mobjHtmlWriter.NewLine();
                strText += mobjHtmlWriter.GetTextBold("Address: ") + mobjHtmlWriter.GetTextBold(strAddress);
            }

            // The phone label is always written, and stays blank when no phone was found.
            strText += mobjHtmlWriter.GetSpaces(3) + mobjHtmlWriter.GetTextBold("Phone: ");
            if (objPhone != null)
            {
                strText += mobjHtmlWriter.GetTextBold(objPhone.PhoneNumber);
            }

            strText += mobjHtmlWriter.NewLine();

            return strText;
        }


        /// <summary>
        /// Loads the visit's provider through the "LoadProvider" query and takes the first row. It
        /// also loads the first practice settings row. An empty provider uid skips both lookups,
        /// leaving _provider and _practice null.
        /// </summary>
        private void GetProvider()
        {
            if (_providerUid.Equals(Guid.Empty)) return;

            ProviderFactory factory = new ProviderFactory(_objectContext);
            IEntityObjectList<Provider> coll = factory.FetchEntityList("LoadProvider", "@uid", _providerUid);
            if (coll.Count > 0)
            {
                _provider = coll[0];
            }


            // client prefers to use the provider's real name (Not Assistant's)
            _objectContext.UnMarkAsLoaded(typeof(Person));
            string nn = _provider != null ? _provider.Person.FullName : null;

            PracticeSettingsFactory ps = new PracticeSettingsFactory(_objectContext);
            IEntityObjectList<PracticeSettings> col1 = ps.FindAllObjects();
            if (col1.Count > 0)
            {
                _practice = col1[0];
            }
        }

        /// <summary>
        /// Looks up the claim value type named "DEA" and scans the provider's values of that type.
        /// A value tied to the visit's service site with non-empty text wins at once. Otherwise the
        /// last value with an empty site uid is kept.
        /// </summary>
        private void GetDEA()
        {
            _dea = "";

            if (_visit != null)
            {
                ListClaimFormatValueTypeFactory factory = new ListClaimFormatValueTypeFactory(_objectContext);
                ListClaimFormatValueType deaType = factory.FindFirst("Name", "DEA");

                if (deaType != null)
                {
                    ClaimFormatValueFactory factory1 = new ClaimFormatValueFactory(_objectContext);
                    IEntityObjectList<ClaimFormatValue> col = factory1.Find("ProviderUid = {0} AND ClaimFormatValueTypeUid = {1}", _visit.ProviderUid, deaType.ClaimFormatValueTypeUid);
                                                                                                                                                             
                    if (col != null && col.Count > 0)
                    {
                        foreach (ClaimFormatValue objClaimFormatValue in col)
                        {
                            // For example, rows [no site "X", visit site "Y"] give "Y". Rows [no
                            // site "X", other site "Z"] give "X". A visit-site row with empty text
                            // is passed over.
                            if (objClaimFormatValue.ServiceSiteUid.Equals(_visit.ServiceSiteUid) && !Uty.IsStringEmpty(objClaimFormatValue.Value))
                            {
                                _dea = objClaimFormatValue.Value;
                                return;
                            }
                            if (objClaimFormatValue.ServiceSiteUid.Equals(Guid.Empty))
                            {
                                _dea = objClaimFormatValue.Value == null ? "" : objClaimFormatValue.Value;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Prefers the approving cosigner's name and newest signature image. It falls back to the
        /// visit provider's name and the visit's own signature when the cosign is not completed and
        /// Approved. It returns empty text when neither applies.
        /// </summary>
        private string GetProviderSignature()
        {
            ProviderSignature objProviderSignature = null;
            string strProviderSignature = "";

            if (_visit.VisitCoSignVisit != null && _visit.VisitCoSignVisit.Count > 0)
            {
                VisitCoSign objCoSign = _visit.VisitCoSignVisit[0];

                // client prefers to use the cosign's real name
                objCoSign.Context.UnMarkAsLoaded(typeof(Person));

                if (objCoSign.IsCompleted && objCoSign.IsApproved == VisitCoSignBase.IsApproveds.Approved)
                {
                    strProviderSignature += "Approving Provider: ";
                    strProviderSignature += objCoSign.Cosign.FullName;

                    if (objProviderSignature == null)
                    {
                        _objectContext.UnMarkAsLoaded(typeof(ProviderSignature));
                        ProviderSignatureFactory factory = new ProviderSignatureFactory(_objectContext);
                        // Takes the cosigner signatures last modified before one day after the
                        // visit date, newest first. A visit dated on day D therefore accepts
                        // signatures saved before D plus one day.
                        IEntityObjectList<ProviderSignature> col = factory.Find("ProviderUid = {0} and LastModifiedDate < {1}", objCoSign.CosignUid, _visit.VisitDate.AddDays(1));
                        if (col.Count > 0)
                        {
                            col.Sort("LastModifiedDate", SortDirection.Descending);
                            objProviderSignature = col[0];
                        }
                    }

                    if (objProviderSignature != null)
                    {
                        strProviderSignature += mobjHtmlWriter.NewLine();
                        strProviderSignature += mobjHtmlWriter.GetImage(@"..\Prm.Client\cyviRix.Prm.Client.Web.PageHandlers.Signature.aspx?ProviderSignatureUid=" + objProviderSignature.ProviderSignatureUid.ToString());
                    }
                }
            }

            // The fallback line is written only when the cosign path produced nothing. The image
            // is added only when the visit holds a signature uid.
            if (strProviderSignature == "" && _provider != null && _provider.Person != null)
            {
                strProviderSignature = "Provider: " + _provider.Person.FullName + mobjHtmlWriter.NewLine();
                if (!_visit.ProviderSignatureUid.Equals(Guid.Empty))
                {
                    strProviderSignature += mobjHtmlWriter.GetImage(@"..\Prm.Client\cyviRix.Prm.Client.Web.PageHandlers.Signature.aspx?ProviderSignatureUid=" + _visit.ProviderSignatureUid.ToString());
                }
            }

            return strProviderSignature;
        }

        /// <summary>
        /// Builds the IN signature table: one row for the signature image, one row of lines and one
        /// row of captions. The image sits under "DISPENSE AS WRITTEN" or "MAY SUBSTITUTE"
        /// depending on the sig's flag.
        /// </summary>
        private string GetRXProviderSignature_IN(RelVisitMedication rvm)
        {
            string strValue = string.Empty;

            string strProviderSignature = "";
            string LeftProviderSignature = string.Empty;
            string RightProviderSignature = string.Empty;
            string tbProvider = string.Empty;
            ProviderSignature objProviderSignature = null;

            if (_visit.VisitCoSignVisit != null && _visit.VisitCoSignVisit.Count > 0)
            {
                VisitCoSign objCoSign = _visit.VisitCoSignVisit[0];

                // client prefers to use the cosign's real name
                objCoSign.Context.UnMarkAsLoaded(typeof(Person));

                // Unlike GetProviderSignature, this path adds no cosigner name, only the signature
                // image.
                if (objCoSign.IsCompleted && objCoSign.IsApproved == VisitCoSignBase.IsApproveds.Approved)
                {
                    if (objProviderSignature == null)
                    {
                        ProviderSignatureFactory factory = new ProviderSignatureFactory(_objectContext);
                        IEntityObjectList<ProviderSignature> col = factory.Find("ProviderUid = {0} and LastModifiedDate < {1}", objCoSign.CosignUid, _visit.VisitDate.AddDays(1));
                        if (col.Count > 0)
                        {
                            col.Sort("LastModifiedDate", SortDirection.Descending);
                            objProviderSignature = col[0];
                        }
                    }

                    if (objProviderSignature != null)
                    {
                        strProviderSignature += mobjHtmlWriter.GetImage(@"..\Prm.Client\cyviRix.Prm.Client.Web.PageHandlers.Signature.aspx?ProviderSignatureUid=" + objProviderSignature.ProviderSignatureUid.ToString());
                    }
                }
            }

            // Falls back to the visit's stored signature when no cosigner image was found. If
            // neither exists, both signature cells stay empty.
            if (strProviderSignature == "")
            {
                if (!_visit.ProviderSignatureUid.Equals(Guid.Empty))
                {
                    strProviderSignature += mobjHtmlWriter.GetImage(@"..\Prm.Client\cyviRix.Prm.Client.Web.PageHandlers.Signature.aspx?ProviderSignatureUid=" + _visit.ProviderSignatureUid.ToString());
                }
            }

            // Only one side receives the signature. For example, a dispense-as-written sig fills
            // the left cell and leaves the right one blank.
            if (rvm.MedicationSIG.DispenseAsWritten)
            {
                LeftProviderSignature = strProviderSignature;
            }
            else
            {
                RightProviderSignature = strProviderSignature;
            }

            // Each row has two 45% columns around a 10% spacer, so the lines and captions below
            // align under the two signature cells.
            strValue = mobjHtmlWriter.GetTableColumn(LeftProviderSignature, false, false, false, "45%");
            strValue += mobjHtmlWriter.GetTableColumn(" ", false, false, true, "10%");
            strValue += mobjHtmlWriter.GetTableColumn(RightProviderSignature, false, false, false, "45%");
            tbProvider += mobjHtmlWriter.GetTableRow(strValue);

            strValue = mobjHtmlWriter.GetTableColumn(mobjHtmlWriter.GetLine(), false, false, false, "45%");
            strValue += mobjHtmlWriter.GetTableColumn(" ", false, false, true, "10%");
            strValue += mobjHtmlWriter.GetTableColumn(mobjHtmlWriter.GetLine(), false, false, false, "45%");
            tbProvider += mobjHtmlWriter.GetTableRow(strValue);

            strValue = mobjHtmlWriter.GetTableColumn(mobjHtmlWriter.GetSpaces(5) + "DISPENSE AS WRITTEN", false, false, false, "45%");
            strValue += mobjHtmlWriter.GetTableColumn(" ", false, false, true, "10%");
            strValue += mobjHtmlWriter.GetTableColumn(mobjHtmlWriter.GetSpaces(5) + "MAY SUBSTITUTE", false, false, false, "45%");
            tbProvider += mobjHtmlWriter.GetTableRow(strValue);

            return mobjHtmlWriter.GetTable(tbProvider, false);
        }

        #endregion
    }
}
