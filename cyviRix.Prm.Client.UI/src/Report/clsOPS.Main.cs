/*
 * Builds the HTML pages of the one page summary and of the visit and message views of the recent
 * patient notes, all written through the shared mobjHtmlWriter into the caller's StringBuilder.
 * Each public entry point first calls StartReport, which clears the writer, stores the options and
 * signature flag, and loads the patient's chart access lists. It then loads the provider, sets the
 * title and header, adds one record per section and ends with WriteAll. The Include helpers read
 * the RPNOptions when a report was started with them, and otherwise the current user's OPS
 * settings. The provider, practice, object context and chart access lists persist on the instance
 * between reports.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.FrameworkBO.Util;
using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC;

namespace cyviRix.Prm.Client.UI.Report
{
    /// <summary>
    /// The one page summary and the visit/message pages of the recent patient notes: the report state
    /// (provider, practice, visit, options) and the entry points that gather the sections built by the
    /// other parts of this class.
    /// </summary>
    public partial class clsOPS
    {
        private const string FILTERED_BY_RESTRICTED_VISIT = "Filtered by Restricted Visit Note";
        private const string RESTRICTED_ACCESS = "Restricted Access";
        private const string ALL_HISTORY_FILTERED_BY_RESTRICTED_VISIT = "All history is filtered by a restricted visit note.";
        /// <summary>
        /// Compared with a history group's DisplayTypeID in AddHistorySection to pick the table
        /// layout over question/answer rows.
        /// </summary>
        private const short DisplayTypeQuestionTable = 2;
        /// <summary>
        /// Returned by the visit entry points in place of writing a page when the visit's provider
        /// fails the options' provider filter.
        /// </summary>
        private const string PROVIDER_NOT_IN_LIST = "The provider of this visit is not in the selected provider list.";

        private readonly string privateBanner = "[Private Visit] ";
        /// <summary>
        /// Read once, when the instance is created.
        /// </summary>
        private readonly Guid _CurrentUserGuid = PrmApplication.RuntimeContext.CurrentUserGuid;

        /// <summary>
        /// Every factory in this class reads through this context; Dispose disposes it and sets it
        /// to null.
        /// </summary>
        private ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext();
        private IChartAccessUtilities _cau;
        /// <summary>
        /// The patient whose restricted lists _cau holds, so ChartAccess can skip reloading for the
        /// same patient.
        /// </summary>
        private Guid _cauPatientUid = Guid.Empty;
        /// <summary>
        /// Null for the one page summary, which makes the Include helpers fall back to the user's
        /// OPS settings.
        /// </summary>
        private RPNOptions _rpnOptions;
        private Provider _provider;
        private PracticeSettings _practice;
        private Visit _visit;
        /// <summary>
        /// Set from the visit's service site address by WriteVisit and reset to empty by
        /// StartReport.
        /// </summary>
        private string _state = string.Empty;
        private bool needSignature;

        #region public report entry points

        public string CreateOPSReport(Guid providerUid, Guid patientUid, StringBuilder sb, bool blnShowLinks)
        {
            // With no visit note, fromMemory is false and the medication sections do not read from
            // a note.
            return CreateOPSReport(providerUid, patientUid, sb, blnShowLinks, null);
        }

        /// <summary>
        /// Writes the one page summary of the patient into sb, its sections in the order and selection
        /// of the user's OPS options; with a visit note the medications are read from the note's patient.
        /// </summary>
        public string CreateOPSReport(Guid providerUid, Guid patientUid, StringBuilder sb, bool blnShowLinks, object visitNote)
        {
            // No RPN options are passed, so every section filter below comes from the user's OPS
            // settings.
            StartReport(patientUid, null, false);
            // Loaded before the header is built, because GetGeneralProviderHeader reads _provider
            // and _practice.
            GetProvider(providerUid);
            mobjHtmlWriter.Title = "One Page Summary";
            // The index page needs both the caller's links flag and the user's ShowIndex setting;
            // the setting defaults to false.
            mobjHtmlWriter.IndexPage = blnShowLinks && PrmApplication.ApplicationContext.CurrentUser.GetSetting<bool>(SettingType.OPS, "ShowIndex", false);
            mobjHtmlWriter.ReturnToTop = blnShowLinks;
            mobjHtmlWriter.Header = GetGeneralProviderHeader() + mobjHtmlWriter.NewLine() + GetPatientHeader(patientUid, true, true);

            bool fromMemory = visitNote != null;
            // Taken once, so both medication sections measure against the same day.
            DateTime today = DateTime.Today;
            // Sections are written in the order SelectedOptions returns. Any name other than the
            // three matched here is taken as a history group name, for example "Medical History".
            foreach (string option in SelectedOptions())
            {
                switch (option)
                {
                    case "CDS Reminders":
                        mobjHtmlWriter.AddOPSRec(GetHMReminder(patientUid));
                        break;
                    case "Current Medication":
                        mobjHtmlWriter.AddOPSRec(GetPatientCurrentMedication(today, patientUid, visitNote, fromMemory));
                        break;
                    case "Medication History":
                        // Unlike the other cases, this call adds its own records to the writer.
                        GetPatientPrescription(patientUid, visitNote, fromMemory, today);
                        break;
                    default:
                        AddHistorySection(patientUid, option);
                        break;
                }
            }
            return mobjHtmlWriter.WriteAll(sb);
        }

        /// <summary>
        /// The page of the visit open in the note: empty when written, else the message telling that the
        /// visit's provider is outside the providers chosen in the options (nothing is written then).
        /// </summary>
        public string CreateCurrentVisitReport(Guid providerUid, Guid patientUid, object visitNote, StringBuilder sb, ArrayList tabsList,
            bool blnNeedSignature, bool found, bool blnShowIndex, RPNOptions rpnOptions)
        {
            // A note that is not a VisitNote, or one without a visit, writes nothing and returns
            // an empty string.
            Visit visit = (visitNote as VisitNote)?.Visit;
            if (visit == null)
                return string.Empty;
            // Checked before StartReport, so a rejected visit leaves the writer and report state
            // as they were.
            if (!IsProviderInList(visit.ProviderUid, rpnOptions))
                return PROVIDER_NOT_IN_LIST;

            StartReport(patientUid, rpnOptions, blnNeedSignature);
            // StartReport does not reset _provider, so a provider loaded by an earlier report on
            // this instance is kept, and providerUid is used only when none is loaded.
            if (_provider == null)
                GetProvider(providerUid);
            WriteVisit(visit, sb, tabsList, found, blnShowIndex);
            return string.Empty;
        }

        /// <summary>
        /// Same as CreateCurrentVisitReport, but with the visit given directly: the provider comes
        /// from the visit and no index page is shown.
        /// </summary>
        public string CreateRPNVisitReport(Visit visit, StringBuilder sb, bool blnNeedSignature, ArrayList tabsList, bool found, RPNOptions rpnOptions)
        {
            if (!IsProviderInList(visit.ProviderUid, rpnOptions))
                return PROVIDER_NOT_IN_LIST;

            StartReport(visit.PatientUid, rpnOptions, blnNeedSignature);
            if (_provider == null)
                GetProvider(visit.ProviderUid);
            WriteVisit(visit, sb, tabsList, found, false);
            return string.Empty;
        }

        /// <summary>
        /// The page of a patient message: the provider and patient header, the message's header line
        /// and its notes, oldest first.
        /// </summary>
        public string CreateRPNMessageReport(Guid providerUid, Guid patientUid, Guid messageUid, StringBuilder sb, bool blnShowHeader, bool blnShowIndex, RPNOptions rpnOptions)
        {
            StartReport(patientUid, rpnOptions, false);
            GetProvider(providerUid);
            mobjHtmlWriter.IndexPage = blnShowIndex;
            mobjHtmlWriter.Title = "Message";
            if (blnShowHeader)
                mobjHtmlWriter.Header = GetGeneralProviderHeader() + mobjHtmlWriter.NewLine() + GetPatientHeader(patientUid, false, true);

            // When the message is not found, only the header, if requested, is written.
            Message message = new MessageFactory(objectContext).FindObject(messageUid);
            if (message != null)
            {
                StringBuilder content = new StringBuilder();
                content.Append(mobjHtmlWriter.GetTextBold(DSNull(message.Header)) + mobjHtmlWriter.NewLine());
                // The notes are sorted by CreatedDateTime ascending, so the oldest note comes
                // first.
                IEntityObjectList<MessageNote> notes = message.MessageNoteMessage.GetSortedList("CreatedDateTime", SortDirection.Ascending);
                foreach (MessageNote note in notes)
                {
                    // Each note starts with an italic line holding its creation time, followed by
                    // the creator's name when CreatedBy is set.
                    content.Append(mobjHtmlWriter.GetTextItalic(note.CreatedDateTime.ToString() + (note.CreatedBy != null ? " " + note.CreatedBy.FullName : "")));
                    content.Append(mobjHtmlWriter.NewLine() + mobjHtmlWriter.PlainTextToHTML(DSNull(note.Note)) + mobjHtmlWriter.NewLine());
                }
                // DSNull turns a missing status into an empty status column.
                mobjHtmlWriter.AddOPSRec(Guid.Empty, "Message", -1, message.CreatedDateTime.ToString(), "", DSNull(message.MessageStatus?.Name), "", content.ToString());
            }
            // WriteAll's return value is not passed on; this method always returns an empty
            // string.
            mobjHtmlWriter.WriteAll(sb);
            return string.Empty;
        }

        /// <summary>
        /// Loads the provider (an empty uid keeps the one loaded) and the first practice settings row.
        /// </summary>
        public void GetProvider(Guid providerUid)
        {
            // An empty uid returns before any lookup, so both _provider and _practice keep their
            // earlier values.
            if (providerUid == Guid.Empty)
                return;
            _provider = new ProviderFactory(objectContext).FindObject(providerUid);
            // the provider's own name is shown, not the assistant's
            objectContext.UnMarkAsLoaded(typeof(Person));

            IEntityObjectList<PracticeSettings> practices = new PracticeSettingsFactory(objectContext).FindAllObjects();
            // Only the first practice settings row is used; _practice is null when the table is
            // empty.
            _practice = practices.Count > 0 ? practices[0] : null;
        }

        public bool IsPrivateVisitUid(Guid visitUid, Guid patientUid)
        {
            if (visitUid == Guid.Empty)
                return false;
            // Loads the restricted lists when this patient differs from the one held in _cau.
            ChartAccess(patientUid);
            return _cau != null && _cau.IsPrivateVisitUid(patientUid, visitUid);
        }

        public void Dispose()
        {
            // Clears the writer before the context is released.
            mobjHtmlWriter.Clear();
            objectContext?.Dispose();
            objectContext = null;
        }

        #endregion

        #region report state and options

        private void StartReport(Guid patientUid, RPNOptions rpnOptions, bool blnNeedSignature)
        {
            // Clears the writer and the per-report state, so nothing from a previous page leaks
            // into this one; _provider and _practice are not reset here.
            mobjHtmlWriter.Clear();
            mobjHtmlWriter.Header = "";
            mobjHtmlWriter.Footer = "";
            _rpnOptions = rpnOptions;
            needSignature = blnNeedSignature;
            _visit = null;
            _state = string.Empty;
            ChartAccess(patientUid);
        }

        private void ChartAccess(Guid patientUid)
        {
            // An empty patient uid returns early and leaves whatever lists were loaded before. The
            // same patient is not reloaded.
            if (patientUid == Guid.Empty || (_cau != null && _cauPatientUid == patientUid))
                return;
            IPrmChartAccessUtilities cau = PrmApplication.ApplicationContext.DependencyService.GetInstance<IPrmChartAccessUtilities>();
            // The lists are loaded before the fields are set, so _cauPatientUid only ever names a
            // patient whose lists were loaded.
            cau.LoadRestrictedUidLists(patientUid);
            _cau = cau;
            _cauPatientUid = patientUid;
        }

        private static bool IsProviderInList(Guid providerUid, RPNOptions rpnOptions)
        {
            // With null options or an empty filter list, every provider passes. With a list {A,
            // B}, a visit by provider C fails.
            List<Guid> providers = rpnOptions?.RenderingProvidersFilterList;
            return providers == null || providers.Count == 0 || providers.Contains(providerUid);
        }

        /// <summary>The user's checked OPS sections in the user's order; all sections when none is saved.</summary>
        private IEnumerable<string> SelectedOptions()
        {
            var user = PrmApplication.ApplicationContext.CurrentUser;
            // Null or empty means the user has no saved selection, and every OPSOption list value
            // is taken.
            ArrayList options = user.OPSOption;
            ListMiscFactory factory = new ListMiscFactory(objectContext);
            if (options == null || options.Count == 0)
                options = new ArrayList(factory.Find("ListType = {0}", "OPSOption").Select(o => o.Val).ToList());
            // Without a saved order, the OPSOrder list values are used, sorted by DisplayOrder.
            ArrayList order = user.OPSOrder ?? new ArrayList(factory.Find("ListType = {0}", "OPSOrder").OrderBy(o => o.DisplayOrder).Select(o => o.Val).ToList());
            // Ordered names come first, followed by any selected name the order lacks. With
            // options {X, Y, Z} and order {Z, W, X}, the result is Z, X, Y; W is dropped because
            // it is not selected.
            return order.Cast<string>().Where(o => options.Contains(o))
                .Concat(options.Cast<string>().Where(o => !order.Contains(o))).ToList();
        }

        private bool IncludeStrikeoutVisits()
        {
            // Each Include helper prefers the RPN option when set and otherwise reads the user's
            // OPS setting, which defaults to false.
            return _rpnOptions != null ? _rpnOptions.ShowStruckOutVisits : PrmApplication.ApplicationContext.CurrentUser.GetSetting<bool>(SettingType.OPS, "IncludeStrikeOutVisits", false);
        }

        private bool IncludePrivateVisits()
        {
            return _rpnOptions != null ? _rpnOptions.ShowPrivateVisits : PrmApplication.ApplicationContext.CurrentUser.GetSetting<bool>(SettingType.OPS, "IncludePrivateVisits", false);
        }

        private bool IncludeLabVisits()
        {
            return _rpnOptions != null ? _rpnOptions.ShowLabVisits : PrmApplication.ApplicationContext.CurrentUser.GetSetting<bool>(SettingType.OPS, "IncludeLabVisits", false);
        }

        private bool IncludeRefillVisits()
        {
            return _rpnOptions != null ? _rpnOptions.ShowRefillVisits : PrmApplication.ApplicationContext.CurrentUser.GetSetting<bool>(SettingType.OPS, "IncludeRefillVisits", false);
        }

        /// <summary>Whether the options let the visit's records into the report; no visit always counts.</summary>
        private bool IncludeVisit(Visit visit)
        {
            // Records without a visit are always kept, and visit types other than the four checked
            // below are always included.
            if (visit == null)
                return true;
            if (visit.VisitTypeUid == SystemGuid.VisitType_StrikeOut)
                return IncludeStrikeoutVisits();
            if (visit.VisitTypeUid == SystemGuid.VisitType_Private)
                return IncludePrivateVisits();
            if (visit.VisitTypeUid == SystemGuid.VisitType_Lab)
                return IncludeLabVisits();
            if (visit.VisitTypeUid == SystemGuid.VisitType_Refill)
                return IncludeRefillVisits();
            return true;
        }

        private bool ShowVitalsAsMetric()
        {
            // Only RPN options can ask for metric vitals; the one page summary never does.
            return _rpnOptions != null && _rpnOptions.VitalsAsMetrics;
        }

        private Guid SelectedMedicationHxFilter()
        {
            // Guid.Empty when the user has saved no filter.
            return _rpnOptions != null ? _rpnOptions.MedicationHxFilterUid : PrmApplication.ApplicationContext.CurrentUser.GetSetting<Guid>(SettingType.OPS, "OPSMedicationHxSortFilterUid", Guid.Empty);
        }

        private bool IsRestrictedVisitUid(Guid visitUid)
        {
            // False for an empty uid, or when no chart access lists are loaded.
            return visitUid != Guid.Empty && _cau != null && _cau.IsRestrictedVisitUid(visitUid);
        }

        #endregion

        #region sections

        /// <summary>
        /// The patient's history entries of the history group named strKeyType as one section: a
        /// question table group as a table with a column per question, else as question/answer rows.
        /// </summary>
        private void AddHistorySection(Guid patientUid, string strKeyType)
        {
            // A missing group leaves phl null.
            ListHistoryGroup group = new ListHistoryGroupFactory(objectContext).FindFirst("Name = {0}", strKeyType);
            IEntityObjectList<PatientHistory> phl = group == null ? null
                : new PatientHistoryFactory(objectContext).Find("PatientUid = {0} and HistoryGroupUid = {1}", patientUid, group.HistoryGroupUid);
            IEntityObjectList<PatientProblemDiagnosisHistory> pdxl = null;
            // Problem and diagnosis history is loaded only for these two section names.
            if (strKeyType == "Medical History" || strKeyType == "Active Problem")
                pdxl = new PatientProblemDiagnosisHistoryFactory(objectContext).Find("PatientUid = {0}", patientUid);

            // The table view needs a question table group, no problem history, and at least one
            // entry. phl.Count is reached only when the group exists, so phl is not null there.
            // For example, a group with DisplayTypeID 2 and three entries becomes a table.
            if (group != null && group.DisplayTypeID == DisplayTypeQuestionTable && pdxl == null && phl.Count > 0)
                GetPatientHistoryTableView(patientUid, strKeyType, phl, group.ClassTypeID);
            else if (phl != null || pdxl != null)
                GetPatientHistory(patientUid, strKeyType, phl, pdxl);
        }

        /// <summary>
        /// One visit page: header, the visit's vitals and current medications where the chosen tabs
        /// take them, and the signature footer.
        /// </summary>
        private void WriteVisit(Visit visit, StringBuilder sb, ArrayList tabsList, bool found, bool blnShowIndex)
        {
            // The section builders can read the visit and its state from these fields during this
            // page.
            _visit = visit;
            // The state is overwritten only when the address state is non-empty; otherwise it
            // stays empty from StartReport.
            if (visit.ServiceSite != null && visit.ServiceSite.Address != null && !string.IsNullOrEmpty(visit.ServiceSite.Address.State))
                _state = visit.ServiceSite.Address.State;

            mobjHtmlWriter.IndexPage = blnShowIndex;
            mobjHtmlWriter.Title = "Visit Note";
            mobjHtmlWriter.Header = GetGeneralHeader(visit.PatientUid, visit.VisitDate);
            // Each section is written only when IncludeTab lets its tab through.
            if (IncludeTab(tabsList, found, VisitNote.FNCTabs.vitals))
                mobjHtmlWriter.AddOPSRec(visit.VisitUid, "Vital Signs", -1, visit.VisitDate.ToShortDateString(), "", "", "", GetVisitVital(visit));
            if (IncludeTab(tabsList, found, VisitNote.FNCTabs.rx))
                mobjHtmlWriter.AddOPSRec(visit.VisitUid, "Current Medication", -1, visit.VisitDate.ToShortDateString(), "", "", "", GetCurrentMedication(visit));
            // The footer is built from this visit.
            mobjHtmlWriter.Footer = GetFooter(visit);
            mobjHtmlWriter.WriteAll(sb);
        }

        /// <summary>Without saved options (found false) every tab is shown.</summary>
        private static bool IncludeTab(ArrayList tabsList, bool found, VisitNote.FNCTabs tab)
        {
            // The list may hold either the enum value or its name. With found true and a list
            // {"rx"}, vitals are left out and medications are shown. A null list shows every tab.
            return !found || tabsList == null || tabsList.Contains(tab) || tabsList.Contains(tab.ToString());
        }

        /// <summary>The tab's markup followed by the visit's comments written under that tab.</summary>
        private string GetVisitContent(Visit visit, VisitNote.FNCTabs tab, object visitNote, string html)
        {
            StringBuilder content = new StringBuilder(html ?? "");
            // The comment property name comes from the given note when it is an IVisitNote, and
            // otherwise from a new VisitNote.
            string propName = visitNote is IVisitNote note ? note.GetCommentPropNameByTab((int)tab) : new VisitNote(objectContext).GetCommentPropNameByTab((int)tab);
            // When either the property name or the visit is missing, only the tab's markup is
            // returned.
            if (propName == null || visit == null)
                return content.ToString();
            foreach (VisitComment comment in visit.VisitCommentVisit)
            {
                // Comments with empty text under this tab's property are skipped.
                string text = comment.GetProperty(propName) as string;
                if (!string.IsNullOrEmpty(text))
                    content.Append(mobjHtmlWriter.GetTextNormal(text) + mobjHtmlWriter.NewLine());
            }
            return content.ToString();
        }

        /// <summary>Provider, practice and phone of the report's provider; empty when none is loaded.</summary>
        private string GetGeneralProviderHeader()
        {
            // An empty string when GetProvider has loaded no provider.
            if (_provider == null)
                return "";
            string header = mobjHtmlWriter.GetTextBold("Provider: ");
            // The name is added only when PersonUid is set, and the phone only when MainPhoneUid
            // is set.
            if (!_provider.IsDBNullValue("PersonUid"))
                header += mobjHtmlWriter.GetTextBold(_provider.Person.FullName);
            if (_practice != null)
            {
                header += mobjHtmlWriter.NewLine() + mobjHtmlWriter.GetTextBold("Practice: ") + mobjHtmlWriter.GetTextBold(_practice.Name);
                if (!_practice.IsDBNullValue("MainPhoneUid"))
                    header += mobjHtmlWriter.GetSpaces(3) + mobjHtmlWriter.GetTextBold("Phone: ") + mobjHtmlWriter.GetTextBold(_practice.MainPhone.PhoneNumber);
            }
            return header;
        }

        /// <summary>
        /// The approving provider with the newest signature saved up to the visit date when the visit's
        /// co-sign is approved, else the report's provider with the visit's signature.
        /// </summary>
        private string GetProviderSignature(Visit visit)
        {
            string signature = "";
            if (visit.VisitCoSignVisit != null && visit.VisitCoSignVisit.Count > 0)
            {
                // Only the first co-sign row is read.
                VisitCoSign coSign = visit.VisitCoSignVisit[0];
                // Unmarks Person as loaded, so the co-signer's person is read again rather than
                // reused.
                coSign.Context.UnMarkAsLoaded(typeof(Person));
                if (coSign.IsCompleted && coSign.IsApproved == VisitCoSignBase.IsApproveds.Approved)
                {
                    signature = "Approving Provider: " + coSign.Cosign.FullName;
                    // Unmarks ProviderSignature as loaded, so the signature query below runs
                    // again.
                    objectContext.UnMarkAsLoaded(typeof(ProviderSignature));
                    // Keeps signatures saved before the day after the visit date. A visit dated at
                    // midnight therefore lets in signatures saved up to the end of that day.
                    IEntityObjectList<ProviderSignature> signatures = new ProviderSignatureFactory(objectContext).Find("ProviderUid = {0} and LastModifiedDate < {1}", coSign.CosignUid, visit.VisitDate.AddDays(1));
                    if (signatures.Count > 0)
                    {
                        // Sorted newest first, so signatures[0] is the latest one in range.
                        signatures.Sort("LastModifiedDate", SortDirection.Descending);
                        signature += mobjHtmlWriter.NewLine() + mobjHtmlWriter.GetImage(@"..\Prm.Client\cyviRix.Prm.Client.Web.PageHandlers.Signature.aspx?ProviderSignatureUid=" + signatures[0].ProviderSignatureUid.ToString());
                    }
                }
            }
            // Falls back to the report's provider when there is no approved, completed co-sign;
            // the provider needs a loaded Person.
            if (signature == "" && _provider != null && _provider.Person != null)
            {
                signature = "Provider: " + _provider.Person.FullName + mobjHtmlWriter.NewLine();
                // The signature image is added only when the visit holds a signature uid.
                if (!visit.ProviderSignatureUid.Equals(Guid.Empty))
                    signature += mobjHtmlWriter.GetImage(@"..\Prm.Client\cyviRix.Prm.Client.Web.PageHandlers.Signature.aspx?ProviderSignatureUid=" + visit.ProviderSignatureUid.ToString());
            }
            return signature;
        }

        private string DSNull(object DS_string)
        {
            // Null becomes an empty string; any other value goes through Convert.ToString.
            if (DS_string == null)
                return "";
            return Convert.ToString(DS_string);
        }

        #endregion
    }
}
