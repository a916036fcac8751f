/*
 * Edits and applies a filter that selects visit records. The Parameters getter writes the
 * controls' choices as one "<Navigation (...) />" text, the setter reads that text back into the
 * controls, and Navigate reads it again when visits are fetched. All three search for the same
 * space-padded tokens held in the private constants, so a token's text must stay the same in every
 * place it is used. From a patient, Navigate passes the decoded options to a named visit query and
 * caps the count. From an appointment it takes every visit of that appointment and ignores the
 * options. Visits reported as restricted are left out in both cases and recorded in
 * _anyItemsRestricted.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using Neo.Core;
using cyviRix.Framework;
using cyviRix.Framework.Util;
using cyviRix.Framework.Xml;
using cyviRix.FrameworkBO.Util;
using cyviRix.FrameworkBO.Util.ChartAccess;
using FrameworkBO.Util.DataFormatters;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ParameterEditors
{
    /// <summary> 
    /// Summary description for ControlQueryEditorVisit.
    /// </summary>
    public class ControlQueryEditorVisit : PrmDOUserControl, IQueryFilterEditor, IContentSourceNavigator
    {
        /// <summary>
        /// Constructor of ControlQueryEditorVisit.
        /// </summary>
        public ControlQueryEditorVisit()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Each token starts with a space, and the flag tokens also end with one, so a Contains
        /// test matches only the whole token. Value tokens end at '=': their value is closed by the
        /// next space, or by a double quote for DateRange.
        /// </summary>
        private const string eAndMQuery = " EAndMOnly ";
        private const string includePrivateQuery = " IncludePrivate ";
        private const string includeRefillQuery = " IncludeRefill ";
        private const string includeResultsQuery = " IncludeResults ";
        private const string maxAllowedQuery = " MaxAllowed=";
        private const string dateRangeQuery = " DateRange=";
        private const string currentProviderOnly = " CurrentProviderOnly ";
        /// <summary>
        /// The value is a comma-separated run of braced Guids ended by a space, e.g. "
        /// Providers={a},{b} ", and the same layout is used for render providers and clinical note
        /// types.
        /// </summary>
        private const string providerList = " Providers=";
        private const string currentRenderProviderOnly = " CurrentRenderProviderOnly ";
        private const string renderProviderList = " RenderProviders=";
        private const string clinicalNoteTypeList = " ClinicalNoteTypes=";


        /// <summary>
        /// Set to true by Navigate whenever it skips a visit that restrictedPatientInfo reports as
        /// restricted, and read through AnyItemsRestricted.
        /// </summary>
        private bool _anyItemsRestricted;

        /// <summary>
        /// Gets parameters for query.
        /// </summary>
        /// <value></value>
        public string Parameters
        {
            get
            {
                StringBuilder rtnString = new StringBuilder();

                // Text is produced only when at least one option is set. With every box clear and
                // both None buttons chosen, the result is an empty string, and Navigate then
                // applies only its defaults. A list radio button checked with no Guids selected
                // still opens the wrapper but adds no list.
                if (this.allowMaxCheckBox.Checked || this.eandMCheckBox.Checked || this.privateTypeCheckBox.Checked ||
                    this.refillTypeCheckBox.Checked || this.resultsTypeCheckBox.Checked || this.dateRangeCheckBox.Checked ||
                    this.currentRadioButton.Checked || this.providersRadioButton.Checked || this.clinicalNoteTypeCheckBox.Checked ||
                    this.renderCurrentRadioButton.Checked || this.renderListRadioButton.Checked)
                {
                    // Example: a limit of 3 plus the E and M box gives "<Navigation ( MaxAllowed=3
                    // EAndMOnly ) />", with a double space where two padded tokens meet.
                    rtnString.Append("<Navigation (");
                    if (this.allowMaxCheckBox.Checked)
                    {
                        // Decimal.ToInt64 drops any fraction, and the trailing space is required
                        // because the setter and Navigate find the end of the number with
                        // IndexOf(' ').
                        rtnString.Append(maxAllowedQuery + Decimal.ToInt64(this.limitNumericBox.Value).ToString() + " ");
                    }
                    if (this.eandMCheckBox.Checked)
                    {
                        rtnString.Append(eAndMQuery);
                    }
                    if (this.privateTypeCheckBox.Checked)
                    {
                        rtnString.Append(includePrivateQuery);
                    }
                    if (this.refillTypeCheckBox.Checked)
                    {
                        rtnString.Append(includeRefillQuery);
                    }
                    if (this.resultsTypeCheckBox.Checked)
                    {
                        rtnString.Append(includeResultsQuery);
                    }
                    if (this.dateRangeCheckBox.Checked)
                    {
                        string dateRange;
                        dateRangeTimespan.SaveDataString(true, out dateRange);
                        // Escaping keeps double quotes inside the timespan text from ending the
                        // attribute early, which the setter relies on when it takes everything up
                        // to the next '"'.
                        string dateRangeEsc = XmlLib.Escape(dateRange);
                        // This is dateRangeQuery followed by an opening quote, which is why the
                        // setter and Navigate add 1 to skip that quote.
                        rtnString.Append(" DateRange=\"" + dateRangeEsc + "\" ");
                    }
                    // Current and list are exclusive per group, and current wins because it is
                    // tested first. The list is written only when at least one Guid is selected.
                    if (this.currentRadioButton.Checked)
                    {
                        rtnString.Append(currentProviderOnly);
                    }
                    else if (this.providersRadioButton.Checked && this.providerFindControl.SelectedGuids.Length > 0)
                    {
                        rtnString.Append(providerList);
                        foreach (Guid guid in this.providerFindControl.SelectedGuids)
                        {
                            // Each Guid is written as "{guid}," so ParseGuidList can split on "}"
                            // and expect ",{" between items.
                            rtnString.Append("{");
                            rtnString.Append(guid.ToString());
                            rtnString.Append("},");
                        }
                        // Removes the comma left after the last Guid; the Length > 0 test above
                        // ensures one was appended.
                        rtnString.Length = rtnString.Length - 1;
                        rtnString.Append(" ");
                    }
                    if (this.renderCurrentRadioButton.Checked)
                    {
                        rtnString.Append(currentRenderProviderOnly);
                    }
                    else if (this.renderListRadioButton.Checked && this.renderListFindControl.SelectedGuids.Length > 0)
                    {
                        rtnString.Append(renderProviderList);
                        foreach (Guid guid in this.renderListFindControl.SelectedGuids)
                        {
                            rtnString.Append("{");
                            rtnString.Append(guid.ToString());
                            rtnString.Append("},");
                        }
                        // Same trailing-comma removal for the rendering provider list.
                        rtnString.Length = rtnString.Length - 1;
                        rtnString.Append(" ");
                    }
                    // Unlike the provider groups, this list is written whenever the box is
                    // checked, with whatever Guids the note type control holds.
                    if (this.clinicalNoteTypeCheckBox.Checked)
                    {
                        rtnString.Append(clinicalNoteTypeList);
                        foreach (Guid guid in this.noteTypeFindControl.SelectedGuids)
                        {
                            rtnString.Append("{");
                            rtnString.Append(guid.ToString());
                            rtnString.Append("},");
                        }
                        // Removes the comma left by the loop before the separating space.
                        rtnString.Length = rtnString.Length - 1;
                        rtnString.Append(" ");
                    }
                    rtnString.Append(") />");
                }

                return rtnString.ToString();
            }
            set
            {
                // Null is read as empty. Options missing from the text leave their controls
                // unchanged, except the two provider groups, which ParseGuidList sets back to
                // None. Each Checked change here raises the handlers below, so loading a spec
                // marks the parent as modified.
                string parms = value ?? string.Empty;

                if (parms.Contains(maxAllowedQuery))
                {
                    this.allowMaxCheckBox.Checked = true;
                    // start points just past "=" and end is the padding space. For " MaxAllowed=3
                    // " the parsed text is "3", and the numeric box's minimum of 1 bounds what it
                    // accepts.
                    int start = parms.IndexOf(maxAllowedQuery) + maxAllowedQuery.Length;
                    int end = parms.IndexOf(' ', start);
                    decimal limit = (decimal)int.Parse(parms.Substring(start, end - start));
                    this.limitNumericBox.Value = limit;
                }

                if (parms.Contains(eAndMQuery))
                {
                    this.eandMCheckBox.Checked = true;
                }

                if (parms.Contains(includePrivateQuery))
                {
                    this.privateTypeCheckBox.Checked = true;
                }

                if (parms.Contains(includeRefillQuery))
                {
                    this.refillTypeCheckBox.Checked = true;
                }

                if (parms.Contains(includeResultsQuery))
                {
                    this.resultsTypeCheckBox.Checked = true;
                }

                if (parms.Contains(dateRangeQuery))
                {
                    this.dateRangeCheckBox.Checked = true;
                    // The extra 1 skips the opening quote written by the getter; the next '"' is
                    // the closing one because inner quotes were escaped.
                    int start = parms.IndexOf(dateRangeQuery) + dateRangeQuery.Length + 1;
                    int end = parms.IndexOf('"', start);
                    string dateRange = parms.Substring(start, end - start);
                    dateRange = XmlLib.Unescape(dateRange);
                    // The unescaped text is placed inside an element tag before being handed to
                    // LoadDataString.
                    this.dateRangeTimespan.LoadDataString("<wtf " + dateRange + " />");
                }

                // Provider group: " CurrentProviderOnly " selects Current, " Providers=" selects
                // the list, and neither selects None.
                ParseGuidList(parms, currentProviderOnly, currentRadioButton, providerList, providersRadioButton,
                    providerFindControl, noProviderFilterRadioButton, null);
                ParseGuidList(parms, currentRenderProviderOnly, renderCurrentRadioButton, renderProviderList, renderListRadioButton,
                    renderListFindControl, noRenderFilterRadioButton, null);
                // Note types have no "current" option. The first text passed here is not a token
                // the getter ever writes, so that branch is not taken, and the check box stands in
                // for the list radio button.
                ParseGuidList(parms, "null parameter", null, clinicalNoteTypeList, null,
                    noteTypeFindControl, null, this.clinicalNoteTypeCheckBox);
            }
        }

        /// <summary>
        /// Checks currentOnly first, then listProviders, and otherwise checks noOption. Only the
        /// radio buttons or check box that are not null are used, so callers pass null for options
        /// a group lacks. Found Guids are loaded into listFindControl.
        /// </summary>
        private void ParseGuidList(string parms, string currentOnly, PrmRadioButton currentRadioButton, 
            string listProviders, PrmRadioButton listRadioButton, FindTextControl listFindControl,
            PrmRadioButton noOption, PrmCheckBox optionCheckBox)
        {
            if (parms.Contains(currentOnly))
            {
                // Current wins if both tokens are present, matching the getter, which never writes
                // both.
                currentRadioButton.Checked = true;
            }
            // Below detects the search for Provider UIDs. Note the single space in the middle of the string below
            else if (parms.Contains(listProviders))
            {
                if (listRadioButton != null)
                {
                    listRadioButton.Checked = true;
                }
                else if (optionCheckBox != null)
                {
                    optionCheckBox.Checked = true;
                }

                List<Guid> providers = new List<Guid>();
                // The extra 1 skips the "{" that follows "=", and end is the first "}" after it.
                int start = parms.IndexOf(listProviders) + listProviders.Length + 1;
                int end = parms.IndexOf("}", start);

                // For "={a},{b} )" the loop takes a, sees ",{" and moves past it, takes b, then
                // reads " )" and stops. The getter's trailing " ) />" leaves at least two
                // characters for Substring after the last "}".
                while (end != -1)
                {
                    // new Guid throws a FormatException if the text between the braces is not a
                    // valid Guid.
                    providers.Add(new Guid(parms.Substring(start, end - start)));
                    start = end + 1;

                    if (parms.Substring(start, 2) == ",{")
                    {
                        start += 2;
                        end = parms.IndexOf("}", start);
                    }
                    else
                    {
                        break;
                    }
                }

                // Nothing is loaded when no Guid was parsed, leaving the find control's current
                // selection in place.
                if (providers.Count > 0)
                {
                    listFindControl.LoadData(providers.ToArray());
                }
            }
            else if (noOption != null)
            {
                // Only the two provider groups pass a noOption. The note type call passes null, so
                // its check box is left as it was.
                noOption.Checked = true;
            }
        }

        /// <summary>
        /// Gets valid open roads for filter editor. Must match names of elements in dashboard.
        /// </summary>
        /// <value>The open roads.</value>
        public List<string> OpenRoads
        {
            get
            {
                // These two names are the only fromRootObject values Navigate handles; any other
                // root makes Navigate return null.
                List<string> rtnRoads = new List<string>();
                rtnRoads.Add("Patient");
                rtnRoads.Add("Appointment");

                return rtnRoads;
            }
        }

        /// <summary>
        /// Gets flag indicating that results were filtered due to chart access restrictions.
        /// </summary>
        /// <value></value>
        public bool AnyItemsRestricted
        {
            get
            {
                return this._anyItemsRestricted;
            }
        }


        /// <summary>
        /// Uses the fromRootObject and query specification to fetch the referenced navigated objects as a list of Guids.
        /// </summary>
        /// <param name="context">Neo ObjectContext to use for fetching objects.</param>
        /// <param name="fromRootObject">Name of root object navigating from.</param>
        /// <param name="fromUid">The Uid of the base object</param>
        /// <param name="querySpecification">The query specification.</param>
        /// <param name="restrictedPatientInfo">Restricted patient uids to be excluded from the navigated list.</param>
        /// <returns>List of Guids of navigation-resolved objects.</returns>
        public List<Guid> Navigate(ObjectContext context, string fromRootObject, Guid fromUid,
            string querySpecification,
            RestrictedPatient restrictedPatientInfo)
        {
            // Patient root: each option is decoded from querySpecification and passed as a named
            // parameter to the visit query.
            if (fromRootObject == "Patient")
            {
                List<Guid> rtnGuids = new List<Guid>();

                VisitFactory factory = new VisitFactory(context);

                bool includePrivate = querySpecification.Contains(includePrivateQuery);
                bool includeRefill = querySpecification.Contains(includeRefillQuery);
                bool includeResults = querySpecification.Contains(includeResultsQuery);
                bool eAndMOnly = querySpecification.Contains(eAndMQuery);
                // int.MaxValue means no cap when the limit token is missing or its value cannot be
                // located.
                int maxAllowed = int.MaxValue;
                if (querySpecification.Contains(maxAllowedQuery))
                {
                    int startOffset = querySpecification.IndexOf(maxAllowedQuery);
                    int endOffset = -1;
                    // The test requires the token to be past index 0, which holds in text built by
                    // the getter because "<Navigation (" comes first.
                    if (startOffset > 0)
                    {
                        startOffset += (maxAllowedQuery.Length);
                        endOffset = querySpecification.IndexOf(' ', startOffset);
                    }
                    if (endOffset > 0)
                    {
                        maxAllowed = Int32.Parse(querySpecification.Substring(startOffset, endOffset - startOffset));
                    }
                }
                // These bounds cover all dates, so a spec without a date range, or a timespan
                // whose start or end is null, does not narrow the query on that side.
                DateTime startDate = new DateTime(1901, 1, 1);
                DateTime endDate = new DateTime(9999, 12, 31);
                if (querySpecification.Contains(dateRangeQuery))
                {
                    // After these three steps start points just past "description=" (12
                    // characters), at the escaped opening quote. end is the closing quote of the
                    // DateRange attribute, because the quotes inside it were escaped to &quot;
                    // when the text was saved.
                    int start = querySpecification.IndexOf(dateRangeQuery) + dateRangeQuery.Length + 1;
                    start = querySpecification.IndexOf("description=", start);
                    start = start + 12;
                    int end = querySpecification.IndexOf('"', start);
                    string description = querySpecification.Substring(start, end - start).Trim();
                    // An empty description ("&quot;&quot;") means no named span was chosen, so
                    // explicit StartDate/EndDate values are read instead.
                    if (description == null || description.Length < 0 || description.Equals("&quot;&quot;"))
                    {
                        // Use Journal Entry "style" of parsing:
                        // Note that because this is an XML attribute, the escaped XML of the value is also double escaped.  
                        startDate = IsolateDateString(querySpecification, "StartDate=");
                        // IsolateDateString returns DateTime.MinValue when a tag or its closing
                        // quote is missing, so a missing StartDate widens the range rather than
                        // failing.
                        endDate = IsolateDateString(querySpecification, "EndDate=");
                    }
                    // Use Timespan "style" of parsing
                    else
                    {
                        if (description.StartsWith("&quot;"))
                        {
                            // 6 is the length of "&quot;". Stripping it from both ends leaves the
                            // bare description value.
                            description = description.Substring(6);
                        }
                        // Same stripping for the closing quote, leaving only the value between the
                        // escaped quotes.
                        if (description.EndsWith("&quot;"))
                        {
                            description = description.Substring(0, description.Length - 6);
                        }
                        //this should be an alpha
                        description = XmlLib.Unescape(description);
                        description = XmlLib.Unescape(description);
                        //the alpha should be a parsable timespan string
                        TimespanCalculator calc = new TimespanCalculator(description);
                        // A null start or end from the calculator keeps the default bound set
                        // above.
                        DateTime? d;
                        d = calc.StartDate;
                        if (d != null)
                        {
                            startDate = d.Value;
                        }
                        d = calc.EndDate;
                        if (d != null)
                        {
                            endDate = d.Value;
                        }
                    }
                }

                // A null value passes no provider filter to the query.
                string providerUids = null;
                if (querySpecification.Contains(currentProviderOnly))
                {
                    // Falls back to the current user's Guid when the runtime context has no
                    // provider Guid.
                    if (PrmApplication.RuntimeContext.CurrentProviderGuid != Guid.Empty)
                    {
                        providerUids = PrmApplication.RuntimeContext.CurrentProviderGuid.ToString();
                    }
                    else
                    {
                        providerUids = PrmApplication.RuntimeContext.CurrentUserGuid.ToString();
                    }
                }
                else if (querySpecification.Contains(providerList))
                {
                    // Takes the text from "=" to the padding space, e.g. "{a},{b}", keeping braces
                    // and commas, and passes it to the query unchanged.
                    int start = querySpecification.IndexOf(providerList) + providerList.Length;
                    int end = querySpecification.IndexOf(" ", start);
                    providerUids = querySpecification.Substring(start, end - start);
                }

                // Same decoding for the rendering provider group, with the same fallback to the
                // current user.
                string renderProviderUid = null;
                if (querySpecification.Contains(currentRenderProviderOnly))
                {
                    if (PrmApplication.RuntimeContext.CurrentProviderGuid != Guid.Empty)
                    {
                        renderProviderUid = PrmApplication.RuntimeContext.CurrentProviderGuid.ToString();
                    }
                    else
                    {
                        renderProviderUid = PrmApplication.RuntimeContext.CurrentUserGuid.ToString();
                    }
                }
                else if (querySpecification.Contains(renderProviderList))
                {
                    int start = querySpecification.IndexOf(renderProviderList) + renderProviderList.Length;
                    int end = querySpecification.IndexOf(" ", start);
                    renderProviderUid = querySpecification.Substring(start, end - start);
                }

                // Note type Guids are passed in the same braced, comma-separated form, or null
                // when the token is absent.
                string noteTypeList = null;
                if (querySpecification.Contains(clinicalNoteTypeList))
                {
                    int start = querySpecification.IndexOf(clinicalNoteTypeList) + clinicalNoteTypeList.Length;
                    int end = querySpecification.IndexOf(" ", start);
                    noteTypeList = querySpecification.Substring(start, end - start);
                }

                // The query is named "LoadVisitUidsDesired" and the array alternates parameter
                // names and values; the order of the pairs does not matter, but each name must be
                // followed by its value.
                IEntityObjectList<Visit> visits = factory.FetchEntityList("LoadVisitUidsDesired", new object[] { "@PatientUid", fromUid, "@IncludePrivate", includePrivate,
                    "@IncludeRefill", includeRefill, "@IncludeResult", includeResults, "@EandMOnly", eAndMOnly, 
                    "@StartDate", startDate, "@EndDate", endDate, "@ProviderUids", providerUids,
                    "@RenderProviderUids", renderProviderUid, "@ClinicalNoteTypeUids", noteTypeList});
                // The cap is applied to the fetched list before restricted visits are removed, so
                // restricted visits count toward it. Example: with a limit of 3, five visits
                // fetched and one of the first three restricted, two Guids are returned.
                int limit = visits.Count > maxAllowed ? maxAllowed : visits.Count;
                for (int ii = 0; ii < limit; ii++)
                {
                    // A restricted visit is skipped and only the flag records it; no Guid or count
                    // of skipped items is kept.
                    if (restrictedPatientInfo != null &&
                        restrictedPatientInfo.IsRestrictedVisitUid(visits[ii].VisitUid))
                    {
                        this._anyItemsRestricted = true;
                    }
                    else
                    {
                        rtnGuids.Add(visits[ii].VisitUid);
                    }
                }

                return rtnGuids;
            }
            // From Appointment Root
            else if (fromRootObject == "Appointment")
            {
                // Appointment root: querySpecification is not read here, so no option limits the
                // result.
                List<Guid> rtnGuids = new List<Guid>();

                VisitFactory factory = new VisitFactory(context);

                // {0} is filled from the following array, here the appointment Uid.
                IEntityObjectList<Visit> visits = factory.Find("AppointmentUid = {0}", new object[] { fromUid });
                foreach (Visit visit in visits)
                {
                    if (restrictedPatientInfo != null &&
                        restrictedPatientInfo.IsRestrictedVisitUid(visit.VisitUid))
                    {
                        this._anyItemsRestricted = true;
                    }
                    else
                    {
                        rtnGuids.Add(visit.VisitUid);
                    }
                }

                return rtnGuids;
            }

            // No navigation available from other objects
            return null;
        }

        /// <summary>
        /// Isolates date string.
        /// </summary>
        /// <param name="identifier">The identifier.</param>
        /// <param name="screwySpec">The screwy spec.</param>
        /// <returns></returns>
        private DateTime IsolateDateString(string screwySpec, string identifier)
        {
            // DateTime.MinValue is returned when the identifier or its closing &quot; is missing.
            DateTime rtnDate = DateTime.MinValue;

            // Dates in the spec are enclosed in escaped quotes, so the value runs from after the
            // opening "&quot;" to the next one.
            string escapedQuote = "&quot;";
            int offset = screwySpec.IndexOf(identifier);
            // A missing identifier returns DateTime.MinValue.
            if (offset < 0) { return rtnDate; }

            // go past prefex e.g., "StartDate=&quot;" but also use escapedQuote for safety
            offset = offset + identifier.Length + escapedQuote.Length;

            // Searching the remainder makes searchOffset the length of the date text, which is the
            // length argument for Substring below.
            int searchOffset = screwySpec.Substring(offset).IndexOf(escapedQuote);
            if (searchOffset > screwySpec.Length || searchOffset < 0) { return rtnDate; }

            string subStr = screwySpec.Substring(offset, searchOffset);
            // DateTime.Parse uses the current culture and throws a FormatException on text it
            // cannot read.
            rtnDate = DateTime.Parse(subStr); 
            return rtnDate;
        }

        /// <summary>
        /// Supports setting the user for the filter editor.
        /// </summary>
        /// <value></value>
        public bool SupportsUserSetting
        {
            // Constant; this editor always reports support for user setting.
            get { return true; }
        }

        /// <summary>
        /// Gets flag saying whether editor supports generation of query filter for use in managing report assessment forms.
        /// </summary>
        /// <value></value>
        public bool SupportsAssessmentForms
        {
            // Constant; this editor always reports support for assessment forms.
            get { return true; }
        }


        /// <summary>
        /// Notify parent of checkbox changes.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBox_CheckedChanged(object sender, EventArgs e)
        {
            // Set the checkbox parent's editted state
            PrmDOUserControl parent = this.Parent as PrmDOUserControl;
            // Needs the control to be hosted directly in a PrmDOUserControl. With any other parent
            // the cast gives null and this assignment throws.
            parent.Modified = true;
        }

        /// <summary>
        /// Notify parent of radio button changes.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void providersRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // The provider find control is usable only while its list option is chosen; the
            // designer starts it disabled.
            this.providerFindControl.Enabled = this.providersRadioButton.Checked;
            // Set the checkbox parent's editted state
            PrmDOUserControl parent = this.Parent as PrmDOUserControl;
            parent.Modified = true;
        }

        /// <summary>
        /// Notify parent of changes from find control.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void findControl_ModifiedChanged(object sender, EventArgs e)
        {
            // Set the control parent's editted state
            PrmDOUserControl parent = this.Parent as PrmDOUserControl;
            // Shared by all three find controls through ModifiedChanged, so any selection change
            // marks the parent modified.
            parent.Modified = true;
        }

        /// <summary>
        /// Notify parent of radio button changes.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void renderListRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Rendering provider counterpart of the enable rule above; it also starts disabled.
            this.renderListFindControl.Enabled = this.renderListRadioButton.Checked;
            // Set the checkbox parent's editted state
            PrmDOUserControl parent = this.Parent as PrmDOUserControl;
            parent.Modified = true;
        }

        /// <summary>
        /// Notify parent of changes from max allowed numeric control.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void limitNumericBox_ValueChanged(object sender, EventArgs e)
        {
            // Set the control parent's editted state
            PrmDOUserControl parent = this.Parent as PrmDOUserControl;
            // Raised for every change to the limit value, even when the limit box is not checked.
            parent.Modified = true;
        }

        /// <summary>
        /// Notify parent of checkbox changes.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void clinicalNoteTypeCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Set the checkbox parent's editted state
            PrmDOUserControl parent = this.Parent as PrmDOUserControl;
            // Marks the parent modified only; the note type find control stays enabled whether or
            // not the box is checked.
            parent.Modified = true;
        }


        #region Component Designer generated code
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private PrmGroupBox parmsGroupBox;
        /// <summary>
        /// The designer sets a minimum of 1 and a starting value of 3; this value is written after
        /// " MaxAllowed=".
        /// </summary>
        private PrmNumericUpDown limitNumericBox;
        private PrmCheckBox allowMaxCheckBox;
        private PrmCheckBox eandMCheckBox;
        private PrmCheckBox resultsTypeCheckBox;
        private PrmCheckBox refillTypeCheckBox;
        private PrmCheckBox privateTypeCheckBox;
        /// <summary>
        /// Its text is saved with SaveDataString and restored with LoadDataString through the
        /// DateRange attribute.
        /// </summary>
        private cyviRix.Prm.Client.UI.BaseControls.Find.ControlTimespan dateRangeTimespan;
        private PrmCheckBox dateRangeCheckBox;
        /// <summary>
        /// Checked by default in the designer and never written into the spec; the setter checks it
        /// when neither provider token is found.
        /// </summary>
        private PrmRadioButton noProviderFilterRadioButton;
        private PrmRadioButton currentRadioButton;
        /// <summary>
        /// Multi-select control over "ViewProvider"; its SelectedGuids become the " Providers="
        /// list.
        /// </summary>
        private FindTextControl providerFindControl;
        private PrmRadioButton providersRadioButton;
        private PrmGroupBox providerFilterGroupBox;
        private PrmGroupBox renderFilterGroupBox;
        private PrmRadioButton renderListRadioButton;
        private PrmRadioButton renderCurrentRadioButton;
        /// <summary>
        /// Default choice for the rendering provider group, restored by the setter when neither
        /// render token is present.
        /// </summary>
        private PrmRadioButton noRenderFilterRadioButton;
        private FindTextControl renderListFindControl;
        /// <summary>
        /// Multi-select control over "ListClinicalNoteType"; its SelectedGuids become the "
        /// ClinicalNoteTypes=" list.
        /// </summary>
        private FindTextControl noteTypeFindControl;
        private PrmCheckBox clinicalNoteTypeCheckBox;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container only when called with disposing set to
            // true, then lets the base class finish.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.parmsGroupBox = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.noteTypeFindControl = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.clinicalNoteTypeCheckBox = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.renderFilterGroupBox = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.renderListFindControl = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.renderListRadioButton = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.renderCurrentRadioButton = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.noRenderFilterRadioButton = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.providerFilterGroupBox = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.providerFindControl = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.providersRadioButton = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.noProviderFilterRadioButton = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.currentRadioButton = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.dateRangeCheckBox = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.dateRangeTimespan = new cyviRix.Prm.Client.UI.BaseControls.Find.ControlTimespan();
            this.resultsTypeCheckBox = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.refillTypeCheckBox = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.privateTypeCheckBox = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.eandMCheckBox = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.limitNumericBox = new cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown();
            this.allowMaxCheckBox = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.parmsGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.noteTypeFindControl)).BeginInit();
            this.renderFilterGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.renderListFindControl)).BeginInit();
            this.providerFilterGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.providerFindControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.limitNumericBox)).BeginInit();
            this.SuspendLayout();
            // 
            // parmsGroupBox
            // 
            this.parmsGroupBox.Controls.Add(this.noteTypeFindControl);
            this.parmsGroupBox.Controls.Add(this.clinicalNoteTypeCheckBox);
            this.parmsGroupBox.Controls.Add(this.renderFilterGroupBox);
            this.parmsGroupBox.Controls.Add(this.providerFilterGroupBox);
            this.parmsGroupBox.Controls.Add(this.dateRangeCheckBox);
            this.parmsGroupBox.Controls.Add(this.dateRangeTimespan);
            this.parmsGroupBox.Controls.Add(this.resultsTypeCheckBox);
            this.parmsGroupBox.Controls.Add(this.refillTypeCheckBox);
            this.parmsGroupBox.Controls.Add(this.privateTypeCheckBox);
            this.parmsGroupBox.Controls.Add(this.eandMCheckBox);
            this.parmsGroupBox.Controls.Add(this.limitNumericBox);
            this.parmsGroupBox.Controls.Add(this.allowMaxCheckBox);
            this.parmsGroupBox.Location = new System.Drawing.Point(5, 5);
            this.parmsGroupBox.Margin = new System.Windows.Forms.Padding(4);
            this.parmsGroupBox.Name = "parmsGroupBox";
            this.parmsGroupBox.Padding = new System.Windows.Forms.Padding(4);
            this.parmsGroupBox.Size = new System.Drawing.Size(524, 385);
            this.parmsGroupBox.TabIndex = 0;
            this.parmsGroupBox.TabStop = false;
            this.parmsGroupBox.Text = "Visits Desired";
            // 
            // noteTypeFindControl
            // 
            this.noteTypeFindControl.BackColor = System.Drawing.SystemColors.Control;
            this.noteTypeFindControl.FindTableName = "ListClinicalNoteType";
            this.noteTypeFindControl.Location = new System.Drawing.Point(221, 332);
            this.noteTypeFindControl.MultiSelect = true;
            this.noteTypeFindControl.Name = "noteTypeFindControl";
            this.noteTypeFindControl.Size = new System.Drawing.Size(287, 20);
            this.noteTypeFindControl.TabIndex = 11;
            this.noteTypeFindControl.ToolTipText = "";
            this.noteTypeFindControl.ModifiedChanged += new System.EventHandler(this.findControl_ModifiedChanged);
            // 
            // clinicalNoteTypeCheckBox
            // 
            this.clinicalNoteTypeCheckBox.AutoSize = true;
            this.clinicalNoteTypeCheckBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.clinicalNoteTypeCheckBox.Location = new System.Drawing.Point(9, 332);
            this.clinicalNoteTypeCheckBox.Name = "clinicalNoteTypeCheckBox";
            this.clinicalNoteTypeCheckBox.Size = new System.Drawing.Size(205, 21);
            this.clinicalNoteTypeCheckBox.TabIndex = 10;
            this.clinicalNoteTypeCheckBox.Text = "Include Visits Of Note Type:";
            this.clinicalNoteTypeCheckBox.UseVisualStyleBackColor = true;
            this.clinicalNoteTypeCheckBox.CheckedChanged += new System.EventHandler(this.clinicalNoteTypeCheckBox_CheckedChanged);
            // 
            // renderFilterGroupBox
            // 
            this.renderFilterGroupBox.Controls.Add(this.renderListFindControl);
            this.renderFilterGroupBox.Controls.Add(this.renderListRadioButton);
            this.renderFilterGroupBox.Controls.Add(this.renderCurrentRadioButton);
            this.renderFilterGroupBox.Controls.Add(this.noRenderFilterRadioButton);
            this.renderFilterGroupBox.Location = new System.Drawing.Point(9, 271);
            this.renderFilterGroupBox.Margin = new System.Windows.Forms.Padding(4);
            this.renderFilterGroupBox.Name = "renderFilterGroupBox";
            this.renderFilterGroupBox.Padding = new System.Windows.Forms.Padding(4);
            this.renderFilterGroupBox.Size = new System.Drawing.Size(507, 53);
            this.renderFilterGroupBox.TabIndex = 9;
            this.renderFilterGroupBox.TabStop = false;
            this.renderFilterGroupBox.Text = "Rendering Provider Filtering";
            // 
            // renderListFindControl
            // 
            this.renderListFindControl.BackColor = System.Drawing.SystemColors.Control;
            this.renderListFindControl.Enabled = false;
            this.renderListFindControl.FindTableName = "ViewProvider";
            this.renderListFindControl.Location = new System.Drawing.Point(241, 21);
            this.renderListFindControl.Margin = new System.Windows.Forms.Padding(4);
            this.renderListFindControl.MultiSelect = true;
            this.renderListFindControl.Name = "renderListFindControl";
            this.renderListFindControl.Size = new System.Drawing.Size(257, 25);
            this.renderListFindControl.TabIndex = 3;
            this.renderListFindControl.ToolTipText = "";
            this.renderListFindControl.ModifiedChanged += new System.EventHandler(this.findControl_ModifiedChanged);
            // 
            // renderListRadioButton
            // 
            this.renderListRadioButton.AutoSize = true;
            this.renderListRadioButton.AutoUseParentDataObject = false;
            this.renderListRadioButton.Location = new System.Drawing.Point(187, 25);
            this.renderListRadioButton.Margin = new System.Windows.Forms.Padding(4);
            this.renderListRadioButton.Name = "renderListRadioButton";
            this.renderListRadioButton.Size = new System.Drawing.Size(36, 22);
            this.renderListRadioButton.TabIndex = 2;
            this.renderListRadioButton.Text = " ";
            this.renderListRadioButton.UseVisualStyleBackColor = true;
            this.renderListRadioButton.CheckedChanged += new System.EventHandler(this.renderListRadioButton_CheckedChanged);
            // 
            // renderCurrentRadioButton
            // 
            this.renderCurrentRadioButton.AutoSize = true;
            this.renderCurrentRadioButton.AutoUseParentDataObject = false;
            this.renderCurrentRadioButton.Location = new System.Drawing.Point(92, 25);
            this.renderCurrentRadioButton.Margin = new System.Windows.Forms.Padding(4);
            this.renderCurrentRadioButton.Name = "renderCurrentRadioButton";
            this.renderCurrentRadioButton.Size = new System.Drawing.Size(79, 22);
            this.renderCurrentRadioButton.TabIndex = 1;
            this.renderCurrentRadioButton.Text = "Current";
            this.renderCurrentRadioButton.UseVisualStyleBackColor = true;
            this.renderCurrentRadioButton.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // noRenderFilterRadioButton
            // 
            this.noRenderFilterRadioButton.AutoSize = true;
            this.noRenderFilterRadioButton.AutoUseParentDataObject = false;
            this.noRenderFilterRadioButton.Checked = true;
            this.noRenderFilterRadioButton.Location = new System.Drawing.Point(8, 25);
            this.noRenderFilterRadioButton.Margin = new System.Windows.Forms.Padding(4);
            this.noRenderFilterRadioButton.Name = "noRenderFilterRadioButton";
            this.noRenderFilterRadioButton.Size = new System.Drawing.Size(66, 22);
            this.noRenderFilterRadioButton.TabIndex = 0;
            this.noRenderFilterRadioButton.TabStop = true;
            this.noRenderFilterRadioButton.Text = "None";
            this.noRenderFilterRadioButton.UseVisualStyleBackColor = true;
            this.noRenderFilterRadioButton.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // providerFilterGroupBox
            // 
            this.providerFilterGroupBox.Controls.Add(this.providerFindControl);
            this.providerFilterGroupBox.Controls.Add(this.providersRadioButton);
            this.providerFilterGroupBox.Controls.Add(this.noProviderFilterRadioButton);
            this.providerFilterGroupBox.Controls.Add(this.currentRadioButton);
            this.providerFilterGroupBox.Location = new System.Drawing.Point(9, 209);
            this.providerFilterGroupBox.Margin = new System.Windows.Forms.Padding(4);
            this.providerFilterGroupBox.Name = "providerFilterGroupBox";
            this.providerFilterGroupBox.Padding = new System.Windows.Forms.Padding(4);
            this.providerFilterGroupBox.Size = new System.Drawing.Size(507, 53);
            this.providerFilterGroupBox.TabIndex = 8;
            this.providerFilterGroupBox.TabStop = false;
            this.providerFilterGroupBox.Text = "Provider Filtering";
            // 
            // providerFindControl
            // 
            this.providerFindControl.BackColor = System.Drawing.SystemColors.Control;
            this.providerFindControl.Enabled = false;
            this.providerFindControl.FindTableName = "ViewProvider";
            this.providerFindControl.Location = new System.Drawing.Point(240, 20);
            this.providerFindControl.Margin = new System.Windows.Forms.Padding(4);
            this.providerFindControl.MultiSelect = true;
            this.providerFindControl.Name = "providerFindControl";
            this.providerFindControl.Size = new System.Drawing.Size(259, 25);
            this.providerFindControl.TabIndex = 2;
            this.providerFindControl.ToolTipText = "";
            this.providerFindControl.ModifiedChanged += new System.EventHandler(this.findControl_ModifiedChanged);
            // 
            // providersRadioButton
            // 
            this.providersRadioButton.AutoSize = true;
            this.providersRadioButton.AutoUseParentDataObject = false;
            this.providersRadioButton.Location = new System.Drawing.Point(187, 22);
            this.providersRadioButton.Margin = new System.Windows.Forms.Padding(4);
            this.providersRadioButton.Name = "providersRadioButton";
            this.providersRadioButton.Size = new System.Drawing.Size(36, 22);
            this.providersRadioButton.TabIndex = 3;
            this.providersRadioButton.Text = " ";
            this.providersRadioButton.UseVisualStyleBackColor = true;
            this.providersRadioButton.CheckedChanged += new System.EventHandler(this.providersRadioButton_CheckedChanged);
            // 
            // noProviderFilterRadioButton
            // 
            this.noProviderFilterRadioButton.AutoSize = true;
            this.noProviderFilterRadioButton.AutoUseParentDataObject = false;
            this.noProviderFilterRadioButton.Checked = true;
            this.noProviderFilterRadioButton.Location = new System.Drawing.Point(8, 22);
            this.noProviderFilterRadioButton.Margin = new System.Windows.Forms.Padding(4);
            this.noProviderFilterRadioButton.Name = "noProviderFilterRadioButton";
            this.noProviderFilterRadioButton.Size = new System.Drawing.Size(66, 22);
            this.noProviderFilterRadioButton.TabIndex = 0;
            this.noProviderFilterRadioButton.TabStop = true;
            this.noProviderFilterRadioButton.Text = "None";
            this.noProviderFilterRadioButton.UseVisualStyleBackColor = true;
            this.noProviderFilterRadioButton.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // currentRadioButton
            // 
            this.currentRadioButton.AutoSize = true;
            this.currentRadioButton.AutoUseParentDataObject = false;
            this.currentRadioButton.Location = new System.Drawing.Point(92, 22);
            this.currentRadioButton.Margin = new System.Windows.Forms.Padding(4);
            this.currentRadioButton.Name = "currentRadioButton";
            this.currentRadioButton.Size = new System.Drawing.Size(79, 22);
            this.currentRadioButton.TabIndex = 1;
            this.currentRadioButton.Text = "Current";
            this.currentRadioButton.UseVisualStyleBackColor = true;
            this.currentRadioButton.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // dateRangeCheckBox
            // 
            this.dateRangeCheckBox.AutoSize = true;
            this.dateRangeCheckBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.dateRangeCheckBox.Location = new System.Drawing.Point(9, 178);
            this.dateRangeCheckBox.Margin = new System.Windows.Forms.Padding(4);
            this.dateRangeCheckBox.Name = "dateRangeCheckBox";
            this.dateRangeCheckBox.Size = new System.Drawing.Size(169, 21);
            this.dateRangeCheckBox.TabIndex = 7;
            this.dateRangeCheckBox.Text = "Limit Visit Date Range";
            this.dateRangeCheckBox.UseVisualStyleBackColor = true;
            this.dateRangeCheckBox.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // dateRangeTimespan
            // 
            this.dateRangeTimespan.DateColumnName = null;
            this.dateRangeTimespan.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.dateRangeTimespan.LabelText = null;
            this.dateRangeTimespan.Location = new System.Drawing.Point(199, 178);
            this.dateRangeTimespan.Margin = new System.Windows.Forms.Padding(5);
            this.dateRangeTimespan.Name = "dateRangeTimespan";
            this.dateRangeTimespan.Required = false;
            this.dateRangeTimespan.ShowDates = false;
            this.dateRangeTimespan.Size = new System.Drawing.Size(317, 25);
            this.dateRangeTimespan.TabIndex = 6;
            // 
            // resultsTypeCheckBox
            // 
            this.resultsTypeCheckBox.AutoSize = true;
            this.resultsTypeCheckBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.resultsTypeCheckBox.Location = new System.Drawing.Point(9, 148);
            this.resultsTypeCheckBox.Margin = new System.Windows.Forms.Padding(4);
            this.resultsTypeCheckBox.Name = "resultsTypeCheckBox";
            this.resultsTypeCheckBox.Size = new System.Drawing.Size(163, 21);
            this.resultsTypeCheckBox.TabIndex = 5;
            this.resultsTypeCheckBox.Text = "Include Results Visits";
            this.resultsTypeCheckBox.UseVisualStyleBackColor = true;
            this.resultsTypeCheckBox.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // refillTypeCheckBox
            // 
            this.refillTypeCheckBox.AutoSize = true;
            this.refillTypeCheckBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.refillTypeCheckBox.Location = new System.Drawing.Point(9, 117);
            this.refillTypeCheckBox.Margin = new System.Windows.Forms.Padding(4);
            this.refillTypeCheckBox.Name = "refillTypeCheckBox";
            this.refillTypeCheckBox.Size = new System.Drawing.Size(147, 21);
            this.refillTypeCheckBox.TabIndex = 4;
            this.refillTypeCheckBox.Text = "Include Refill Visits";
            this.refillTypeCheckBox.UseVisualStyleBackColor = true;
            this.refillTypeCheckBox.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // privateTypeCheckBox
            // 
            this.privateTypeCheckBox.AutoSize = true;
            this.privateTypeCheckBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.privateTypeCheckBox.Location = new System.Drawing.Point(9, 86);
            this.privateTypeCheckBox.Margin = new System.Windows.Forms.Padding(4);
            this.privateTypeCheckBox.Name = "privateTypeCheckBox";
            this.privateTypeCheckBox.Size = new System.Drawing.Size(160, 21);
            this.privateTypeCheckBox.TabIndex = 3;
            this.privateTypeCheckBox.Text = "Include Private Visits";
            this.privateTypeCheckBox.UseVisualStyleBackColor = true;
            this.privateTypeCheckBox.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // eandMCheckBox
            // 
            this.eandMCheckBox.AutoSize = true;
            this.eandMCheckBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.eandMCheckBox.Location = new System.Drawing.Point(9, 55);
            this.eandMCheckBox.Margin = new System.Windows.Forms.Padding(4);
            this.eandMCheckBox.Name = "eandMCheckBox";
            this.eandMCheckBox.Size = new System.Drawing.Size(342, 21);
            this.eandMCheckBox.TabIndex = 2;
            this.eandMCheckBox.Text = "Show office visits only (those with E and M codes)";
            this.eandMCheckBox.UseVisualStyleBackColor = true;
            this.eandMCheckBox.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // limitNumericBox
            // 
            this.limitNumericBox.Location = new System.Drawing.Point(136, 25);
            this.limitNumericBox.Margin = new System.Windows.Forms.Padding(4);
            this.limitNumericBox.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.limitNumericBox.Name = "limitNumericBox";
            this.limitNumericBox.Size = new System.Drawing.Size(53, 22);
            this.limitNumericBox.TabIndex = 1;
            this.limitNumericBox.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.limitNumericBox.ValueChanged += new System.EventHandler(this.limitNumericBox_ValueChanged);
            // 
            // allowMaxCheckBox
            // 
            this.allowMaxCheckBox.AutoSize = true;
            this.allowMaxCheckBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.allowMaxCheckBox.Location = new System.Drawing.Point(9, 25);
            this.allowMaxCheckBox.Margin = new System.Windows.Forms.Padding(4);
            this.allowMaxCheckBox.Name = "allowMaxCheckBox";
            this.allowMaxCheckBox.Size = new System.Drawing.Size(104, 21);
            this.allowMaxCheckBox.TabIndex = 0;
            this.allowMaxCheckBox.Text = "Show up to ";
            this.allowMaxCheckBox.UseVisualStyleBackColor = true;
            this.allowMaxCheckBox.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // ControlQueryEditorVisit
            // 
            this.Controls.Add(this.parmsGroupBox);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ControlQueryEditorVisit";
            this.Size = new System.Drawing.Size(533, 394);
            this.parmsGroupBox.ResumeLayout(false);
            this.parmsGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.noteTypeFindControl)).EndInit();
            this.renderFilterGroupBox.ResumeLayout(false);
            this.renderFilterGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.renderListFindControl)).EndInit();
            this.providerFilterGroupBox.ResumeLayout(false);
            this.providerFilterGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.providerFindControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.limitNumericBox)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion
    }
}
