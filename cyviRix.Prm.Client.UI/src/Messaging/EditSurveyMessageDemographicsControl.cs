/*
 * Shows a patient's requested demographic changes, carried by a survey message, as an HTML From/To
 * table in an embedded browser, and lets the user accept or reject them. InitDOControl loads the
 * message, its survey and the matching Person, and builds a DemographicsRec from the survey. For a
 * request that has not been answered it renders a fresh comparison with DemographicsHTML; for an
 * answered one it replays the stored HTML with the radio buttons locked. SaveData insists on a
 * choice while a request is pending, stamps the survey with the decision, and on accept writes the
 * requested values through DemographicsSave before the base save. DemographicsHTML and
 * DemographicsSave both test each field's xmlHas… flag, so fields absent from the request are
 * neither shown nor changed, while ResizeForm keeps the browser filling the parent.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Text;

using Neo.Framework;

using Neo;
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;

using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI;
using cyviRix.Prm.WebBrowser;

using System.Web;

using Message = cyviRix.Prm.BusinessObject.Message;

namespace cyviRix.Prm.Client.UI.Messaging {
    /// <summary>
    /// A data-object user control whose state is filled by InitDOControl. SaveData reads message,
    /// messageSurvey, _demographics and _html, which InitDOControl sets, so InitDOControl has to
    /// run before any save.
    /// </summary>
    public class EditSurveyMessageDemographicsControl : PrmDOUserControl {

        /// <summary>
        /// Survey attached to the message. Its CompleteRequest holds the decision: unset or 0 means
        /// pending, 1 means rejected and 2 means accepted. CompleteHtml holds the decision heading
        /// followed by the table, and SaveData writes both.
        /// </summary>
        MessageSurvey messageSurvey = null;
        /// <summary>
        /// The message being edited. Its PersonUid selects the person to compare and update, and
        /// IsMessageCompleted locks the buttons even when changes exist.
        /// </summary>
        Message message = null;
        PrmWebBrowser prmWebBrowser;
        private IContainer components;
        PrmRadioButton prmRadioButtonAccept = null;
        PrmRadioButton prmRadioButtonReject = null;
        /// <summary>
        /// Parsed request, built once in InitDOControl. SaveData applies this same instance, so an
        /// accept writes exactly the values that were rendered.
        /// </summary>
        private DemographicsRec _demographics = null;
        /// <summary>
        /// Either the comparison table or the "up to date" text. On save it is stored in
        /// CompleteHtml after a decision heading.
        /// </summary>
        private string _html = null;
        /// <summary>
        /// Starts true and becomes false only for a pending request with changes on a message that
        /// is not completed. That is the only state in which SaveData demands a choice and writes
        /// anything to the survey or the person.
        /// </summary>
        private bool _isProcessed = true;

        /// <summary>
        /// The layout built by InitializeComponent has no data yet; the browser and buttons get
        /// their content and enabled state in InitDOControl.
        /// </summary>
        public EditSurveyMessageDemographicsControl() : base() {
            InitializeComponent();
        }

        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // disposing is true only for an explicit Dispose call. The designer's component
            // container is released then and left alone on the finalizer path.
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.prmWebBrowser = new cyviRix.Prm.WebBrowser.PrmWebBrowser();
            this.prmRadioButtonAccept = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.prmRadioButtonReject = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.SuspendLayout();
            // 
            // prmWebBrowser
            // 
            this.prmWebBrowser.Location = new System.Drawing.Point(0, 0);
            this.prmWebBrowser.Name = "prmWebBrowser";
            this.prmWebBrowser.Size = new System.Drawing.Size(600, 400);
            this.prmWebBrowser.TabIndex = 3;
            // 
            // prmRadioButtonAccept
            // 
            this.prmRadioButtonAccept.AutoSize = true;
            this.prmRadioButtonAccept.AutoUseParentDataObject = false;
            this.prmRadioButtonAccept.ColumnName = null;
            this.prmRadioButtonAccept.ColumnValue = null;
            this.prmRadioButtonAccept.ControlContextKey = null;
            this.prmRadioButtonAccept.Location = new System.Drawing.Point(188, 404);
            this.prmRadioButtonAccept.Name = "prmRadioButtonAccept";
            this.prmRadioButtonAccept.Size = new System.Drawing.Size(110, 18);
            this.prmRadioButtonAccept.TabIndex = 4;
            this.prmRadioButtonAccept.TabStop = true;
            this.prmRadioButtonAccept.Text = "Accept Changes";
            this.prmRadioButtonAccept.UseVisualStyleBackColor = true;
            // 
            // prmRadioButtonReject
            // 
            this.prmRadioButtonReject.AutoSize = true;
            this.prmRadioButtonReject.AutoUseParentDataObject = false;
            this.prmRadioButtonReject.ColumnName = null;
            this.prmRadioButtonReject.ColumnValue = null;
            this.prmRadioButtonReject.ControlContextKey = null;
            this.prmRadioButtonReject.Location = new System.Drawing.Point(314, 404);
            this.prmRadioButtonReject.Name = "prmRadioButtonReject";
            this.prmRadioButtonReject.Size = new System.Drawing.Size(107, 18);
            this.prmRadioButtonReject.TabIndex = 5;
            this.prmRadioButtonReject.TabStop = true;
            this.prmRadioButtonReject.Text = "Reject Changes";
            this.prmRadioButtonReject.UseVisualStyleBackColor = true;
            // 
            // EditSurveyMessageDemographicsControl
            // 
            this.AutoScroll = true;
            this.AutoSize = true;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.prmRadioButtonReject);
            this.Controls.Add(this.prmRadioButtonAccept);
            this.Controls.Add(this.prmWebBrowser);
            this.Name = "EditSurveyMessageDemographicsControl";
            this.Size = new System.Drawing.Size(603, 425);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion


        /// <summary>
        /// Called by the framework to initialize the data object for the form.
        /// </summary>
        /// <param name="dataObject"></param>
        public override void InitDOControl(PrmDataObject dataObject) {
            // The base call comes first so that DataObject and its Context are set before the next
            // line uses them.
            base.InitDOControl(dataObject);
            // This runs before the Person lookup below and before the one in SaveData, both of
            // which go through this same context.
            DataObject.Context.UnMarkAsLoaded(typeof(Person));

            // A data object whose target is not a Message makes this cast throw
            // InvalidCastException, and the control never loads.
            message = (Message)dataObject.GO;

            messageSurvey = message.MessageSurveyMessage;

            // Reads the person named by the message's PersonUid. FindFirst takes the first match,
            // and this Person supplies the "From" side of every row.
            PersonFactory personFactory = new PersonFactory(dataObject.Context);
            Person person = personFactory.FindFirst("(PersonUid = {0})",
                                                                    message.PersonUid);
            // Every value and xmlHas… flag that drives both the table and the save comes from this
            // record, built from the survey in the same context.
            _demographics = new DemographicsRec(messageSurvey, dataObject.Context);

            // The request counts as unanswered when the property is unset or equal to 0. Any other
            // value replays the stored result and never recomputes it, so later edits to the
            // person do not change what an answered message shows.
            if (messageSurvey.GetProperty("CompleteRequest") == null || messageSurvey.CompleteRequest == 0) {
                bool changes = false;
                // The out flag turns true when at least one row was written into the table.
                _html = DemographicsHTML(_demographics, messageSurvey, person, out changes, message);
                // With nothing to change, the table (a header row only) is swapped for plain text,
                // and _isProcessed stays true so SaveData goes straight to the base save.
                if (!changes) _html = "Demographics are up to date with patient request";
                // Buttons stay disabled for a completed message even when changes exist: the table
                // is shown for reading, but SaveData will not ask for or apply a decision.
                if (message.IsMessageCompleted || !changes) {
                    prmRadioButtonAccept.Enabled = false;
                    prmRadioButtonReject.Enabled = false;
                }
                else _isProcessed = false;
            }
            else {
                // The stored HTML already starts with the "Accepted/Rejected by … on …" heading
                // that SaveData wrote.
                _html = messageSurvey.CompleteHtml;
                prmRadioButtonAccept.Enabled = false;
                prmRadioButtonReject.Enabled = false;
                // The decision is shown through the locked buttons: 2 checks Accept and 1 checks
                // Reject. Any other nonzero value leaves both unchecked.
                prmRadioButtonAccept.Checked = messageSurvey.CompleteRequest == 2;
                prmRadioButtonReject.Checked = messageSurvey.CompleteRequest == 1;
            }

            // The browser is loaded in both branches, so an answered, pending or up-to-date
            // message always shows some HTML.
            prmWebBrowser.LoadHtml(_html, true);
            // Called here as well as from OnResize; its ParentForm check makes it do nothing while
            // the control is not yet on a form.
            ResizeForm();
        }

        /// <summary>
        /// Returns false only when a pending request has neither button checked; otherwise it
        /// records the decision and returns the result of the base save.
        /// </summary>
        public override bool SaveData(bool bBypassRequiredCheck) {
            if (!_isProcessed) {
                // Returning false here skips the base save as well, so nothing about the message,
                // the survey or the person is written until a choice is made.
                if (!prmRadioButtonAccept.Checked && !prmRadioButtonReject.Checked) {
                    MessageBox.Show(this, "Changes must be accepted or rejected before the message may be processed",
                        "Response Incomplete", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

                if (prmRadioButtonAccept.Checked) {
                    // Stores 2 for accept, matching the mapping InitDOControl uses to check the
                    // buttons when it replays.
                    messageSurvey.CompleteRequest = 2;
                    // The heading uses the current user's name and today's date in the culture's
                    // short date pattern ("d"). The table is appended after it, so the replayed
                    // view shows both the decision and the comparison.
                    messageSurvey.CompleteHtml = "<h3>Changes Accepted by " + PrmApplication.ApplicationContext.CurrentUser.Name + " on " + DateTime.Now.ToString("d") + "</h3>" + _html;

                    // The person is fetched again from DataObject.Context at save time, not taken
                    // from InitDOControl. The writes in DemographicsSave land on this instance,
                    // which the base save then persists.
                    PersonFactory personFactory = new PersonFactory(DataObject.Context);
                    Person person = personFactory.FindFirst("(PersonUid = {0})",
                                                                            message.PersonUid);

                    // The person's fields are updated before the tracking markers and the audit
                    // text are set; all of them are saved together by the base call at the end.
                    DemographicsSave(_demographics, messageSurvey, person);

                    DataTable dt;
                    ListMiscFactory listMiscFactory = new ListMiscFactory(DataObject.Context);
                    // Each list entry of type "DemographicsTrackingItem" names a data table (Name)
                    // and a key (Val) to be marked on that table.
                    IEntityObjectList<ListMisc> demographicsTrackingItems = listMiscFactory.Find("ListType = {0}",
                                                                                                 "DemographicsTrackingItem");

                    foreach (ListMisc listMisc in demographicsTrackingItems) {
                        // The result is null when this context has no table with that name; such
                        // items are skipped.
                        dt = this.DataObject.Context.GetDataTable(listMisc.Name);
                        if (dt != null) {
                            // The ContainsKey test matters because Add on a data table's
                            // ExtendedProperties (a Hashtable) throws ArgumentException for a key
                            // that is already present. That happens when the same context is saved
                            // a second time.
                            if (!dt.ExtendedProperties.ContainsKey(listMisc.Val)) dt.ExtendedProperties.Add(listMisc.Val, "Track");
                        }
                    }

                    string description = string.Empty;
                    // If reading the default entry throws, for example because it is absent and
                    // ToString is called on null, the prefix falls back to empty.
                    try {
                        description = this.Context.ExtendedProperties["DefaultAuditDescription"].ToString();
                    }
                    catch {
                        description = string.Empty;
                    }
                    // A default description of "Visit" gives "Visit - Update Patient
                    // Demographics"; with no default the result is " - Update Patient
                    // Demographics".
                    this.Context.ExtendedProperties["AuditDescription"] = description + " - Update Patient Demographics";
                }

                // A rejection only stamps the survey with 1 and the heading. The person and its
                // related rows are not touched.
                if (prmRadioButtonReject.Checked) {
                    messageSurvey.CompleteRequest = 1;
                    messageSurvey.CompleteHtml = "<h3>Changes Rejected by " + PrmApplication.ApplicationContext.CurrentUser.Name + " on " + DateTime.Now.ToString("d") + "</h3>" + _html;
                }
            }

            // Reached when there is nothing pending (up to date, already answered or completed
            // message) or once a choice has been recorded above.
            return base.SaveData(bBypassRequiredCheck);
        }

        /// <summary>
        /// Runs the base handler first, then lays out the browser and buttons again against the
        /// parent's new size.
        /// </summary>
        protected override void OnResize(EventArgs e) {
            base.OnResize(e);
            this.ResizeForm();
        }

        /// <summary>
        /// Sizes the browser to the parent and places both buttons just under it. For a 603 by 425
        /// parent the browser becomes 583 by 403, and both buttons get a Top of 403, leaving 22
        /// pixels for the 18-pixel-high buttons.
        /// </summary>
        private void ResizeForm() {
            // Does nothing while the browser has not been created or the control is not on a form,
            // as can happen for resize events raised during construction or before the control is
            // hosted.
            if (prmWebBrowser == null || this.ParentForm == null) {
                return;
            }
            int height = this.Parent.Height - 22;
            // A very short parent, such as 30 pixels high, would give 8; the floor of 20 keeps the
            // browser visible and the buttons from moving to the top.
            if (height < 20) height = 20;
            prmWebBrowser.Height = height;
            prmWebBrowser.Width = this.Parent.Width - 20;
            // Both buttons share the same Top, so they stay on one row; their horizontal positions
            // come from the designer layout.
            prmRadioButtonAccept.Top = height;
            prmRadioButtonReject.Top = height;

            // The control itself is kept the same size as its parent, so the AutoScroll and
            // AutoSize settings from the designer do not leave it out of step with the parent.
            if (this.Height != Parent.Height) this.Height = Parent.Height;
            if (this.Width != Parent.Width)
            {
                this.Width = Parent.Width;
            }

        }


        /// <summary>
        /// Copies each flagged field of the request onto the person and its related rows; fields
        /// whose xmlHas… flag is false keep their current values. It only changes objects in the
        /// data object's context and saves nothing itself; SaveData's base call does that.
        /// </summary>
        public void DemographicsSave(DemographicsRec demographics, MessageSurvey messageSurvey, Person person) {

            // A flagged field is copied even when the requested value is null, so the request can
            // clear a field as well as set it.
            if (demographics.xmlHasPrefix) person.Prefix = demographics.Prefix;
            if (demographics.xmlHasFirstName) person.FirstName = demographics.FirstName;
            if (demographics.xmlHasMiddleName) person.MiddleName = demographics.MiddleName;
            if (demographics.xmlHasLastName) person.LastName = demographics.LastName;
            if (demographics.xmlHasSuffix) person.Suffix = demographics.Suffix;
            if (demographics.xmlHasAkaFirstName) person.AkaFirstName = demographics.AkaFirstName;
            if (demographics.xmlHasAkaLastName) person.AkaLastName = demographics.AkaLastName;
            if (demographics.xmlHasGenderUid) person.GenderUid = demographics.GenderUid;
            if (demographics.xmlHasBirthdate) {
                // Comparing the short date strings ignores any time of day, so a birthdate that
                // differs only by time is left alone. This matches the test DemographicsHTML uses
                // to decide whether to show the row.
                if (person.Birthdate.ToShortDateString() != demographics.Birthdate.ToShortDateString()) {
                    person.Birthdate = demographics.Birthdate;
                    // After the assignment, a date that DemographicsRec treats as its null marker
                    // is stored as a real null, not as that marker value.
                    if (DemographicsRec.IsNullDate(person.Birthdate)) person.SetProperty("Birthdate", null);
                }
            }
            if (demographics.xmlHasMaritalStatusUid) person.MaritalStatusUid = demographics.MaritalStatusUid;
            if (demographics.xmlHasRace) {
                RelPersonRaceFactory relPersonRaceFactory = new RelPersonRaceFactory(this.DataObject.Context);
                // Race links are replaced as a whole: every existing row for this person is
                // deleted, then one row is created for each requested race.
                IEntityObjectList<RelPersonRace> relPersonRaces = relPersonRaceFactory.Find("PersonUid={0}", person.PersonUid);
                foreach (RelPersonRace relPersonRace in relPersonRaces) {
                    relPersonRace.Delete();
                }
                // The new rows are numbered in the order RaceList enumerates them. A list of A
                // then B gives A order 0 and B order 1, and an empty list leaves the person with
                // no race rows.
                int displayOrder = 0;
                foreach (KeyValuePair<Guid, string> kvp in demographics.RaceList) {
                    RelPersonRace relPersonRace = relPersonRaceFactory.CreateObject();
                    relPersonRace.PersonUid = person.PersonUid;
                    relPersonRace.RaceUid = kvp.Key;
                    relPersonRace.DisplayOrder = displayOrder;
                    relPersonRace.LastModifiedByUid = Guid.Empty;
                    relPersonRace.LastModifiedDate = DateTime.Now;
                    relPersonRaces.Add(relPersonRace);
                    displayOrder++;
                }
            }
            if (demographics.xmlHasHispanic) person.Hispanic = demographics.Hispanic;
            // Ethnicity follows the same delete-all-then-recreate scheme as race, numbering from 0
            // in the order of EthnicityList.
            if (demographics.xmlHasEthnicity) {
                RelPersonEthnicityFactory relPersonEthnicityFactory = new RelPersonEthnicityFactory(this.DataObject.Context);
                IEntityObjectList<RelPersonEthnicity> relPersonEthnicities = relPersonEthnicityFactory.Find("PersonUid={0}", person.PersonUid);
                foreach (RelPersonEthnicity relPersonEthnicity in relPersonEthnicities) {
                    relPersonEthnicity.Delete();
                }
                int displayOrder = 0;
                foreach (KeyValuePair<Guid, string> kvp in demographics.EthnicityList) {
                    RelPersonEthnicity relPersonEthnicity = relPersonEthnicityFactory.CreateObject();
                    relPersonEthnicity.PersonUid = person.PersonUid;
                    relPersonEthnicity.EthnicityUid = kvp.Key;
                    relPersonEthnicity.DisplayOrder = displayOrder;
                    relPersonEthnicity.LastModifiedByUid = Guid.Empty;
                    relPersonEthnicity.LastModifiedDate = DateTime.Now;
                    relPersonEthnicities.Add(relPersonEthnicity);
                    displayOrder++;
                }
            }
            if (demographics.xmlHasLanguageUid) person.LanguageUid = demographics.LanguageUid;
            if (demographics.xmlHasDominantHandUid) person.DominantHandUid = demographics.DominantHandUid;
            if (demographics.xmlHasSocialSecurityNumber) person.SocialSecurityNumber = demographics.SocialSecurityNumber;
            if (demographics.xmlHasAddress1) {
                // A requested address whose six parts are all null removes the person's primary
                // address; any non-null part causes all six parts to be copied instead.
                if (demographics.Address1.Address1 == null &&
                    demographics.Address1.Address2 == null &&
                    demographics.Address1.City == null &&
                    demographics.Address1.State == null &&
                    demographics.Address1.Zip == null &&
                    demographics.Address1.Country == null) {
                    person.Address1.Delete();
                }
                else {
                    // All six parts are copied, nulls included, so a request holding only a City
                    // clears the person's other address lines.
                    person.Address1.Address1 = demographics.Address1.Address1;
                    person.Address1.Address2 = demographics.Address1.Address2;
                    person.Address1.City = demographics.Address1.City;
                    person.Address1.State = demographics.Address1.State;
                    person.Address1.Zip = demographics.Address1.Zip;
                    person.Address1.Country = demographics.Address1.Country;
                }
            }

            // Same rule as the primary address: all parts null deletes it, otherwise all six parts
            // are copied.
            if (demographics.xmlHasAddress2) {
                if (demographics.Address2.Address1 == null &&
                    demographics.Address2.Address2 == null &&
                    demographics.Address2.City == null &&
                    demographics.Address2.State == null &&
                    demographics.Address2.Zip == null &&
                    demographics.Address2.Country == null) {
                    person.Address2.Delete();
                }
                else {
                    person.Address2.Address1 = demographics.Address2.Address1;
                    person.Address2.Address2 = demographics.Address2.Address2;
                    person.Address2.City = demographics.Address2.City;
                    person.Address2.State = demographics.Address2.State;
                    person.Address2.Zip = demographics.Address2.Zip;
                    person.Address2.Country = demographics.Address2.Country;
                }
            }

            if (demographics.xmlHasPhone1) {
                // A requested phone with no number and an empty type deletes that phone slot.
                // Otherwise the number is copied and the type is set by its uid through the
                // person's context.
                if (demographics.Phone1.PhoneNumber == null &&
                    demographics.Phone1.PhoneTypeUid == Guid.Empty) {
                    person.Phone1.Delete();
                }
                else {
                    person.Phone1.PhoneNumber = demographics.Phone1.PhoneNumber;
                    person.Phone1.SetPhoneType(person.Context, demographics.Phone1.PhoneTypeUid);
                }
            }
            if (demographics.xmlHasPhone2) {
                // Phones 2 to 4 follow the same delete-or-copy rule as phone 1, each on its own
                // slot.
                if (demographics.Phone2.PhoneNumber == null &&
                    demographics.Phone2.PhoneTypeUid == Guid.Empty) {
                    person.Phone2.Delete();
                }
                else {
                    person.Phone2.PhoneNumber = demographics.Phone2.PhoneNumber;
                    person.Phone2.SetPhoneType(person.Context, demographics.Phone2.PhoneTypeUid);
                }
            }
            if (demographics.xmlHasPhone3) {
                if (demographics.Phone3.PhoneNumber == null &&
                    demographics.Phone3.PhoneTypeUid == Guid.Empty) {
                    person.Phone3.Delete();
                }
                else {
                    person.Phone3.PhoneNumber = demographics.Phone3.PhoneNumber;
                    person.Phone3.SetPhoneType(person.Context, demographics.Phone3.PhoneTypeUid);
                }
            }
            if (demographics.xmlHasPhone4) {
                if (demographics.Phone4.PhoneNumber == null &&
                    demographics.Phone4.PhoneTypeUid == Guid.Empty) {
                    person.Phone4.Delete();
                }
                else {
                    person.Phone4.PhoneNumber = demographics.Phone4.PhoneNumber;
                    person.Phone4.SetPhoneType(person.Context, demographics.Phone4.PhoneTypeUid);
                }
            }
            // The emails and driver license fields are plain copies when flagged, so a flagged
            // null clears the stored value.
            if (demographics.xmlHasEmail1) person.Email1 = demographics.Email1;
            if (demographics.xmlHasEmail2) person.Email2 = demographics.Email2;
            if (demographics.xmlHasDriverLicenseNumber) person.DriverLicenseNumber = demographics.DriverLicenseNumber;
            if (demographics.xmlHasDriverLicenseState) person.DriverLicenseState = demographics.DriverLicenseState;

            if (demographics.xmlHasPharmacy) {
                // Working copy of the requested pharmacy uids. Matched entries are removed from
                // it, and whatever is left afterward is created as new links.
                List<Guid> newPharmacy = new List<Guid>();
                foreach (Guid pharmacyUid in demographics.Pharmacy) {
                    newPharmacy.Add(pharmacyUid);
                }

                PatientPharmacyFactory patientPharmacyFactory = new PatientPharmacyFactory(DataObject.Context);
                // Queried by message.PersonUid, the same uid the person was loaded by, so these
                // are the current pharmacy links of the patient being updated.
                IEntityObjectList<PatientPharmacy> oldPatientPharmacys = patientPharmacyFactory.Find("PatientUid = {0}",
                    message.PersonUid);
                // Sorting by the old DisplayOrder means the pharmacies that are kept keep their
                // former relative order when renumbered.
                oldPatientPharmacys.Sort("DisplayOrder", SortDirection.Ascending);

                int displayOrder = 0;
                foreach (PatientPharmacy patientPharmacy in oldPatientPharmacys) {
                    if (newPharmacy.Contains(patientPharmacy.PharmacyUid)) {
                        newPharmacy.Remove(patientPharmacy.PharmacyUid);
                        // Pre-increment numbers the kept links from 1. Requested pharmacies
                        // already linked are taken out of the working list so they are not linked
                        // twice.
                        patientPharmacy.DisplayOrder = ++displayOrder;
                    }
                    else {
                        // A current pharmacy missing from the request is deleted.
                        patientPharmacy.Delete();
                    }
                }

                // New links are numbered after the kept ones. Old X(1), Y(2), Z(3) with a request
                // of Z then W deletes X and Y, renumbers Z to 1 and creates W as 2.
                foreach (Guid pharmacyUid in newPharmacy) {
                    PatientPharmacy newPatientPharmacy = patientPharmacyFactory.CreateObject();
                    newPatientPharmacy.PatientUid = message.PersonUid;
                    newPatientPharmacy.PharmacyUid = pharmacyUid;
                    newPatientPharmacy.DisplayOrder = ++displayOrder;
                    oldPatientPharmacys.Add(newPatientPharmacy);
                }
            }

            // Employment is only updated, never added. Each requested employer is matched against
            // the person's open employment, meaning a record with a null EndDate for that
            // EmployerUid.
            if (demographics.xmlHasEmployer) {
                PersonEmployerFactory personEmployerFactory = new PersonEmployerFactory(DataObject.Context);
                foreach (DemographicsEmployerRec demographicsEmployerRec in demographics.Employer) {
                    PersonEmployer personEmployer = personEmployerFactory.FindFirst("(PersonUid = {0})and (EmployerUid = {1})and (EndDate = null)",
                        message.PersonUid, demographicsEmployerRec.EmployerUid);
                    // When the person has no open employment with this employer, the requested
                    // entry is ignored.
                    if (personEmployer != null) {
                        personEmployer.EmploymentStatusUid = demographicsEmployerRec.EmploymentStatusUid;

                        ListOccupationFactory listOccupationFactory = new ListOccupationFactory(DataObject.Context);
                        // The occupation is looked up by its exact name; if no list entry has that
                        // name, a new one is created in the context with that name and assigned.
                        ListOccupation listOccupation = listOccupationFactory.FindFirst("Name={0}", demographicsEmployerRec.Occupation);
                        if (listOccupation == null) {
                            listOccupation = listOccupationFactory.CreateObject();
                            listOccupation.Name = demographicsEmployerRec.Occupation;
                        }
                        personEmployer.Occupation = listOccupation;

                        // A null-marker start or end date becomes a real null; any other date is
                        // copied. An EndDate set here closes the employment, so it no longer
                        // matches this query on a later pass.
                        if (DemographicsRec.IsNullDate(demographicsEmployerRec.StartDate)) personEmployer.SetProperty("StartDate", null);
                        else personEmployer.StartDate = demographicsEmployerRec.StartDate;

                        if (DemographicsRec.IsNullDate(demographicsEmployerRec.EndDate)) personEmployer.SetProperty("EndDate", null);
                        else personEmployer.EndDate = demographicsEmployerRec.EndDate;
                    }
                }
            }
        }

        /// <summary>
        /// Builds the three-column comparison table (label, current "From", requested "To") without
        /// changing anything. A row is written for each flagged field that differs, and isChanged
        /// becomes true when any row is written. With no rows the result is just the header row
        /// inside the table.
        /// </summary>
        public static string DemographicsHTML(DemographicsRec demographics, MessageSurvey messageSurvey, Person person, out bool isChanged, Message message) {
            // The out parameter is cleared first; only the row branches below set it to true.
            isChanged = false;
            StringBuilder sb = new StringBuilder("<table border='3'>");
            sb.Append("<tr><th width='20%'>&nbsp;</th><th width='40%'>From</th><th width='40%'>To</th></tr>");
            // One Name row covers all five name parts. It appears when any flagged part differs,
            // and then both cells list every flagged, non-null part.
            if ((demographics.xmlHasPrefix && person.Prefix != demographics.Prefix) ||
                (demographics.xmlHasFirstName && person.FirstName != demographics.FirstName) ||
                (demographics.xmlHasMiddleName && person.MiddleName != demographics.MiddleName) ||
                (demographics.xmlHasLastName && person.LastName != demographics.LastName) ||
                (demographics.xmlHasSuffix && person.Suffix != demographics.Suffix)) {
                isChanged = true;
                sb.Append("<tr>");
                sb.Append("<td>Name</td>");
                sb.Append("<td>");
                // Parts are joined as prefix, first, middle and last, separated by spaces, with
                // the suffix after a comma. Dr, Ann, no middle name, Lee and Jr render as "Dr Ann
                // Lee, Jr".
                if (demographics.xmlHasPrefix && person.Prefix != null) sb.Append(HttpUtility.HtmlEncode(person.Prefix) + " ");
                if (demographics.xmlHasFirstName && person.FirstName != null) sb.Append(HttpUtility.HtmlEncode(person.FirstName) + " ");
                if (demographics.xmlHasMiddleName && person.MiddleName != null) sb.Append(HttpUtility.HtmlEncode(person.MiddleName) + " ");
                if (demographics.xmlHasLastName && person.LastName != null) sb.Append(HttpUtility.HtmlEncode(person.LastName));
                if (demographics.xmlHasSuffix && person.Suffix != null) sb.Append(", " + HttpUtility.HtmlEncode(person.Suffix));
                // A last character of '>' means nothing was written after the opening <td>. The
                // &nbsp; keeps the empty cell from collapsing. The same check follows every cell
                // below.
                if (sb[sb.Length - 1] == '>') sb.Append("&nbsp;");
                sb.Append("</td>");
                sb.Append("<td>");
                if (demographics.xmlHasPrefix && demographics.Prefix != null) sb.Append(HttpUtility.HtmlEncode(demographics.Prefix) + " ");
                if (demographics.xmlHasFirstName && demographics.FirstName != null) sb.Append(HttpUtility.HtmlEncode(demographics.FirstName) + " ");
                if (demographics.xmlHasMiddleName && demographics.MiddleName != null) sb.Append(HttpUtility.HtmlEncode(demographics.MiddleName) + " ");
                if (demographics.xmlHasLastName && demographics.LastName != null) sb.Append(HttpUtility.HtmlEncode(demographics.LastName));
                if (demographics.xmlHasSuffix && demographics.Suffix != null) sb.Append(", " + HttpUtility.HtmlEncode(demographics.Suffix));
                if (sb[sb.Length - 1] == '>') sb.Append("&nbsp;");
                sb.Append("</td>");
                sb.Append("</tr>");
            }
            // The AKA row uses the same rule as the Name row: it appears when either flagged part
            // differs, shown as "first last".
            if ((demographics.xmlHasAkaFirstName && person.AkaFirstName != demographics.AkaFirstName) ||
                (demographics.xmlHasAkaLastName && person.AkaLastName != demographics.AkaLastName)) {
                isChanged = true;
                sb.Append("<tr>");
                sb.Append("<td>AKA Name</td>");
                sb.Append("<td>");
                if (demographics.xmlHasAkaFirstName && person.AkaFirstName != null) sb.Append(HttpUtility.HtmlEncode(person.AkaFirstName) + " ");
                if (demographics.xmlHasAkaLastName && person.AkaLastName != null) sb.Append(HttpUtility.HtmlEncode(person.AkaLastName));
                if (sb[sb.Length - 1] == '>') sb.Append("&nbsp;");
                sb.Append("</td>");
                sb.Append("<td>");
                if (demographics.xmlHasAkaFirstName && demographics.AkaFirstName != null) sb.Append(HttpUtility.HtmlEncode(demographics.AkaFirstName) + " ");
                if (demographics.xmlHasAkaLastName && demographics.AkaLastName != null) sb.Append(HttpUtility.HtmlEncode(demographics.AkaLastName));
                if (sb[sb.Length - 1] == '>') sb.Append("&nbsp;");
                sb.Append("</td>");
                sb.Append("</tr>");
            }
            // The photo row is written, and isChanged set, whenever the request carries a photo.
            // Unlike most rows, the current photo is not compared with the new one.
            if (demographics.xmlHasPatientPhoto) {
                StringBuilder sbPatientPhoto = new StringBuilder();
                isChanged = true;
                sb.Append("<tr>");
                sb.Append("<td>Patient Photo</td>");
                // The current thumbnail is embedded only when the person has a photo uid, the
                // attachment exists, its thumbnail column is not DB null and HasPhoto is true;
                // otherwise the cell shows "No photo on file.".
                if (person.PhotoAttachmentUid != Guid.Empty && person.PhotoAttachment != null && !person.PhotoAttachment.IsDBNullValue("ThumbnailAttachmentContent") && person.HasPhoto)
                {
                    // The thumbnail bytes are inlined as a base64 data URI, so the browser needs
                    // no file or network access to show them.
                    sbPatientPhoto.AppendFormat("<img id='imgCurPatientPhoto' style='vertical-align:central; text-align:center;' height='100' width='75' alt='Current Patient Photo' src='data:image/png;base64,{0}' />", Convert.ToBase64String(person.PhotoAttachment.ThumbnailAttachmentContent));
                }
                else
                {
                    sbPatientPhoto.AppendFormat("{0}", HttpUtility.HtmlEncode("No photo on file."));
                }
                sb.Append("<td style='vertical-align:central; text-align:center;'>");
                sb.Append(sbPatientPhoto.ToString());
                sb.Append("</td>");
                // Setting Length to 0 empties the builder so it can be reused for the new-photo
                // cell.
                sbPatientPhoto.Length = 0;
                // The requested photo is already base64 text in the record and is placed into the
                // data URI as it is.
                sbPatientPhoto.AppendFormat("<img id='imgNewPatientPhoto' style='vertical-align:central; text-align:center;' height='100' width='75' alt='New Patient Photo' src='data:image/png;base64,{0}' />", demographics.PatientPhotoNewBase64);
                sb.Append("<td style='vertical-align:central; text-align:center;'>");
                sb.Append(sbPatientPhoto.ToString());
                sb.Append("</td>");
                sb.Append("</tr>");
                sbPatientPhoto.Length = 0;
            }
            // The Gender row compares uids. The From cell shows the person's looked-up gender
            // name, the To cell the request's own gender text, and an empty uid leaves a cell
            // showing &nbsp;.
            if (demographics.xmlHasGenderUid && person.GenderUid != demographics.GenderUid) {
                isChanged = true;
                sb.Append("<tr>");
                sb.Append("<td>Gender</td>");
                sb.Append("<td>");
                if (demographics.xmlHasGenderUid && person.GenderUid != Guid.Empty) sb.Append(HttpUtility.HtmlEncode(person.Gender.Name));
                if (sb[sb.Length - 1] == '>') sb.Append("&nbsp;");
                sb.Append("</td>");
                sb.Append("<td>");
                if (demographics.xmlHasGenderUid && demographics.GenderUid != Guid.Empty) sb.Append(HttpUtility.HtmlEncode(demographics.Gender));
                if (sb[sb.Length - 1] == '>') sb.Append("&nbsp;");
                sb.Append("</td>");
                sb.Append("</tr>");
            }
            if (demographics.xmlHasBirthdate) {
                // The same short-date comparison DemographicsSave uses, so this row appears
                // exactly when an accept would rewrite the birthdate.
                if (person.Birthdate.ToShortDateString() != demographics.Birthdate.ToShortDateString()) {
                    isChanged = true;
                    sb.Append("<tr>");
                    sb.Append("<td>Birth Date</td>");
                    sb.Append("<td>");
                    // A null-marker date on either side is left blank, and the empty-cell check
                    // turns the blank into &nbsp;.
                    if (demographics.xmlHasBirthdate && !DemographicsRec.IsNullDate(person.Birthdate)) sb.Append(person.Birthdate.ToShortDateString());
                    if (sb[sb.Length - 1] == '>') sb.Append("&nbsp;");
                    sb.Append("</td>");
                    sb.Append("<td>");
                    if (demographics.xmlHasBirthdate && !DemographicsRec.IsNullDate(demographics.Birthdate)) sb.Append(demographics.Birthdate.ToShortDateString());
                    if (sb[sb.Length - 1] == '>') sb.Append("&nbsp;");
                    sb.Append("</td>");
                    sb.Append("</tr>");
                }
            }
            // Marital status works like gender: uids are compared, the From cell shows the
            // person's lookup name and the To cell shows the request's text.
            if (demographics.xmlHasMaritalStatusUid && person.MaritalStatusUid != demographics.MaritalStatusUid) {
                isChanged = true;
                sb.Append("<tr>");
                sb.Append("<td>Marital Status</td>");
                sb.Append("<td>");
                if (demographics.xmlHasMaritalStatusUid && person.MaritalStatusUid != Guid.Empty) sb.Append(HttpUtility.HtmlEncode(person.MaritalStatus.Name));
                if (sb[sb.Length - 1] == '>') sb.Append("&nbsp;");
                sb.Append("</td>");
                sb.Append("<td>");
                if (demographics.xmlHasMaritalStatusUid && demographics.MaritalStatusUid != Guid.Empty) sb.Append(HttpUtility.HtmlEncode(demographics.MaritalStatus));
                if (sb[sb.Length - 1] == '>') sb.Append("&nbsp;");
                sb.Append("</td>");
                sb.Append("</tr>");
            }
            // The Race row is written whenever race is flagged, even if both lists match. This
            // mirrors DemographicsSave, which always rebuilds the race links when the flag is set.
            if (demographics.xmlHasRace) {
                isChanged = true;
                sb.Append("<tr>");
                sb.Append("<td>Race</td>");
                sb.Append("<td style='vertical-align:top;'>");
                // The dictionary keyed by RaceUid collapses duplicate links, keeping the first
                // name seen for each race.
                Dictionary<Guid, string> curRaceList = new Dictionary<Guid, string>();
                if (person.RelPersonRacePerson != null && person.RelPersonRacePerson.Count > 0) {
                    for (int raceIdx = 0; raceIdx < person.RelPersonRacePerson.Count; raceIdx++) {
                        if (!curRaceList.ContainsKey(person.RelPersonRacePerson[raceIdx].RaceUid)) {
                            curRaceList.Add(person.RelPersonRacePerson[raceIdx].RaceUid, person.RelPersonRacePerson[raceIdx].Race.Name);
                        }
                    }
                }
                int raceCnt = 0;
                foreach (KeyValuePair<Guid, string> kvp in curRaceList) {
                    sb.Append(HttpUtility.HtmlEncode(kvp.Value));
                    if (sb[sb.Length - 1] == '>') sb.Append("&nbsp;");
                    if (raceCnt < curRaceList.Count) {
                        sb.Append("<br/>");
                    }
                    raceCnt++;
                }
                sb.Append("</td>");
                sb.Append("<td style='vertical-align:top;'>");
                if (demographics.xmlHasRace) {
                    int racePos = 0;
                    // The To cell lists the requested races in RaceList order, the same order
                    // DemographicsSave uses for DisplayOrder.
                    foreach (KeyValuePair<Guid, string> kvp in demographics.RaceList) {
                        sb.Append(HttpUtility.HtmlEncode(kvp.Value));
                        if (sb[sb.Length - 1] == '>') sb.Append("&nbsp;");
                        if (racePos < demographics.RaceList.Count) {
                            sb.Append("<br/>");
                        }
                        racePos++;
                    }
                }
                sb.Append("</td>");
                sb.Append("</tr>");
            }
            // The Hispanic row appears only when the flag is set and the current value differs
            // from the requested one.
            if (demographics.xmlHasHispanic && person.Hispanic != demographics.Hispanic) {
                isChanged = true;
                sb.Append("<tr>");
                sb.Append("<td>Hispanic</td>");
                sb.Append("<td>");
                // Both cells show the values' ToString text rather than a translated label.
                sb.Append(person.Hispanic.ToString());
                if (sb[sb.Length - 1] == '>') sb.Append("&nbsp;");
                sb.Append("</td>");
                sb.Append("<td>");
                sb.Append(demographics.Hispanic.ToString());
                if (sb[sb.Length - 1] == '>') sb.Append("&nbsp;");
                sb.Append("</td>");
                sb.Append("</tr>");
            }
            // Like race, the Ethnicity row is written whenever ethnicity is flagged, with the
            // current links deduplicated by EthnicityUid.
            if (demographics.xmlHasEthnicity) {
                isChanged = true;
                sb.Append("<tr>");
                sb.Append("<td>Ethnicity</td>");
                sb.Append("<td style='vertical-align:top;'>");
                Dictionary<Guid, string> curEthnicityList = new Dictionary<Guid, string>();
                if (person.RelPersonEthnicityPerson != null && person.RelPersonEthnicityPerson.Count > 0) {
                    foreach (RelPersonEthnicity ethnicity in person.RelPersonEthnicityPerson) {
                        if (!curEthnicityList.ContainsKey(ethnicity.EthnicityUid)) {
                            curEthnicityList.Add(ethnicity.EthnicityUid, ethnicity.Ethnicity.Name);
                        }
                    }
                }
                int ethnicityCnt = 0;
                foreach (KeyValuePair<Guid, string> kvp in curEthnicityList) {
                    sb.Append(HttpUtility.HtmlEncode(kvp.Value));
                    if (sb[sb.Length - 1] == '>') sb.Append("&nbsp;");
                    if (ethnicityCnt < curEthnicityList.Count) {
                        sb.Append("<br/>");
                    };
                    ethnicityCnt++;
                }
                sb.Append("</td>");
                sb.Append("<td style='vertical-align:top;'>");
                if (demographics.xmlHasEthnicity) {
                    int ethnicityPos = 0;
                    foreach (KeyValuePair<Guid, string> kvp in demographics.EthnicityList) {
                        sb.Append(HttpUtility.HtmlEncode(kvp.Value));
                        if (sb[sb.Length - 1] == '>') sb.Append("&nbsp;");
                        if (ethnicityPos < demographics.EthnicityList.Count) {
                            sb.Append("<br/>");
                        }
                        ethnicityPos++;
                    }
                }
                sb.Append("</td>");
                sb.Append("</tr>");
            }
            // Language works like gender: uids are compared, with the lookup name on the From side
            // and the request's text on the To side.
            if (demographics.xmlHasLanguageUid && person.LanguageUid != demographics.LanguageUid) {
                isChanged = true;
                sb.Append("<tr>");
                sb.Append("<td>Language</td>");
                sb.Append("<td>");
                if (demographics.xmlHasLanguageUid && person.LanguageUid != Guid.Empty) sb.Append(HttpUtility.HtmlEncode(person.Language.Name));
                if (sb[sb.Length - 1] == '>') sb.Append("&nbsp;");
                sb.Append("</td>");
                sb.Append("<td>");
                if (demographics.xmlHasLanguageUid && demographics.LanguageUid != Guid.Empty) sb.Append(HttpUtility.HtmlEncode(demographics.Language));
                if (sb[sb.Length - 1] == '>') sb.Append("&nbsp;");
                sb.Append("</td>");
                sb.Append("</tr>");
            }
            // Dominant hand also works like gender: uids are compared, with the lookup name on the
            // From side and the request's text on the To side.
            if (demographics.xmlHasDominantHandUid && person.DominantHandUid != demographics.DominantHandUid) {
                isChanged = true;
                sb.Append("<tr>");
                sb.Append("<td>Dominant Hand</td>");
                sb.Append("<td>");
                if (demographics.xmlHasDominantHandUid && person.DominantHandUid != Guid.Empty) sb.Append(HttpUtility.HtmlEncode(person.DominantHand.Name));
                if (sb[sb.Length - 1] == '>') sb.Append("&nbsp;");
                sb.Append("</td>");
                sb.Append("<td>");
                if (demographics.xmlHasDominantHandUid && demographics.DominantHandUid != Guid.Empty) sb.Append(HttpUtility.HtmlEncode(demographics.DominantHand));
                if (sb[sb.Length - 1] == '>') sb.Append("&nbsp;");
                sb.Append("</td>");
                sb.Append("</tr>");
            }
            // Both numbers are shown in full and HTML-encoded.
            if (demographics.xmlHasSocialSecurityNumber && person.SocialSecurityNumber != demographics.SocialSecurityNumber) {
                isChanged = true;
                sb.Append("<tr>");
                sb.Append("<td>SSN</td>");
                sb.Append("<td>");
                sb.Append(HttpUtility.HtmlEncode(person.SocialSecurityNumber));
                if (sb[sb.Length - 1] == '>') sb.Append("&nbsp;");
                sb.Append("</td>");
                sb.Append("<td>");
                sb.Append(HttpUtility.HtmlEncode(demographics.SocialSecurityNumber));
                if (sb[sb.Length - 1] == '>') sb.Append("&nbsp;");
                sb.Append("</td>");
                sb.Append("</tr>");
            }
            if (demographics.xmlHasAddress1) {
                // The row appears if any part differs, or if the request holds any non-null part.
                // It is left out only when the request is all null and the person's address is all
                // null as well, which is the case where saving would delete an address that has
                // nothing in it.
                if (person.Address1.Address1 != demographics.Address1.Address1 ||
                    person.Address1.Address2 != demographics.Address1.Address2 ||
                    person.Address1.City != demographics.Address1.City ||
                    person.Address1.State != demographics.Address1.State ||
                    person.Address1.Zip != demographics.Address1.Zip ||
                    person.Address1.Country != demographics.Address1.Country ||
                    demographics.Address1.Address1 != null ||
                    demographics.Address1.Address2 != null ||
                    demographics.Address1.City != null ||
                    demographics.Address1.State != null ||
                    demographics.Address1.Zip != null ||
                    demographics.Address1.Country != null) {
                    isChanged = true;
                    sb.Append("<tr>");
                    sb.Append("<td>Primary Address</td>");
                    sb.Append("<td>");
                    // The From cell is filled only when the person's address reports IsComplete;
                    // otherwise it shows &nbsp;.
                    if (person.Address1.IsComplete) {
                        if (person.Address1.Address1 != null) sb.Append(HttpUtility.HtmlEncode(person.Address1.Address1) + "<br />");
                        if (person.Address1.Address2 != null) sb.Append(HttpUtility.HtmlEncode(person.Address1.Address2) + "<br />");
                        // City, state and zip share one line as "City, State Zip" followed by a
                        // break. Each piece appears only if it is present, and the line is skipped
                        // when all three are null.
                        if (person.Address1.City != null || person.Address1.State != null || person.Address1.Zip != null) {
                            if (person.Address1.City != null) sb.Append(HttpUtility.HtmlEncode(person.Address1.City) + ", ");
                            if (person.Address1.State != null) sb.Append(HttpUtility.HtmlEncode(person.Address1.State) + " ");
                            if (person.Address1.Zip != null) sb.Append(HttpUtility.HtmlEncode(person.Address1.Zip));
                            sb.Append("<br />");
                        }
                        if (person.Address1.Country != null) sb.Append(HttpUtility.HtmlEncode(person.Address1.Country));
                    }
                    if (sb[sb.Length - 1] == '>') sb.Append("&nbsp;");
                    sb.Append("</td>");
                    sb.Append("<td>");
                    // The To cell has no completeness check, so any non-null requested part is
                    // shown.
                    if (demographics.Address1.Address1 != null) sb.Append(HttpUtility.HtmlEncode(demographics.Address1.Address1) + "<br />");
                    if (demographics.Address1.Address2 != null) sb.Append(HttpUtility.HtmlEncode(demographics.Address1.Address2) + "<br />");
                    if (demographics.Address1.City != null || demographics.Address1.State != null || demographics.Address1.Zip != null) {
                        if (demographics.Address1.City != null) sb.Append(HttpUtility.HtmlEncode(demographics.Address1.City) + ", ");
                        if (demographics.Address1.State != null) sb.Append(HttpUtility.HtmlEncode(demographics.Address1.State) + " ");
                        if (demographics.Address1.Zip != null) sb.Append(HttpUtility.HtmlEncode(demographics.Address1.Zip));
                        sb.Append("<br />");
                    }
                    if (demographics.Address1.Country != null) sb.Append(HttpUtility.HtmlEncode(demographics.Address1.Country));
                    if (sb[sb.Length - 1] == '>') sb.Append("&nbsp;");
                    sb.Append("</td>");
                    sb.Append("</tr>");
                }
            }
            // The secondary address uses the same row condition and layout as the primary one.
            if (demographics.xmlHasAddress2) {
                if (person.Address2.Address1 != demographics.Address2.Address1 ||
                    person.Address2.Address2 != demographics.Address2.Address2 ||
                    person.Address2.City != demographics.Address2.City ||
                    person.Address2.State != demographics.Address2.State ||
                    person.Address2.Zip != demographics.Address2.Zip ||
                    person.Address2.Country != demographics.Address2.Country ||
                    demographics.Address2.Address1 != null ||
                    demographics.Address2.Address2 != null ||
                    demographics.Address2.City != null ||
                    demographics.Address2.State != null ||
                    demographics.Address2.Zip != null ||
                    demographics.Address2.Country != null) {
                    isChanged = true;
                    sb.Append("<tr>");
                    sb.Append("<td>Secondary Address</td>");
                    sb.Append("<td>");
                    if (person.Address2.IsComplete) {
                        if (person.Address2.Address1 != null) sb.Append(HttpUtility.HtmlEncode(person.Address2.Address1) + "<br />");
                        if (person.Address2.Address2 != null) sb.Append(HttpUtility.HtmlEncode(person.Address2.Address2) + "<br />");
                        if (person.Address2.City != null || person.Address2.State != null || person.Address2.Zip != null) {
                            if (person.Address2.City != null) sb.Append(HttpUtility.HtmlEncode(person.Address2.City) + ", ");
                            if (person.Address2.State != null) sb.Append(HttpUtility.HtmlEncode(person.Address2.State) + " ");
                            if (person.Address2.Zip != null) sb.Append(HttpUtility.HtmlEncode(person.Address2.Zip));
                            sb.Append("<br />");
                        }
                        if (person.Address2.Country != null) sb.Append(HttpUtility.HtmlEncode(person.Address2.Country));
                    }
                    if (sb[sb.Length - 1] == '>') sb.Append("&nbsp;");
                    sb.Append("</td>");
                    sb.Append("<td>");
                    if (demographics.Address2.Address1 != null) sb.Append(HttpUtility.HtmlEncode(demographics.Address2.Address1) + "<br />");
                    if (demographics.Address2.Address2 != null) sb.Append(HttpUtility.HtmlEncode(demographics.Address2.Address2) + "<br />");
                    if (demographics.Address2.City != null || demographics.Address2.State != null || demographics.Address2.Zip != null) {
                        if (demographics.Address2.City != null) sb.Append(HttpUtility.HtmlEncode(demographics.Address2.City) + ", ");
                        if (demographics.Address2.State != null) sb.Append(HttpUtility.HtmlEncode(demographics.Address2.State) + " ");
                        if (demographics.Address2.Zip != null) sb.Append(HttpUtility.HtmlEncode(demographics.Address2.Zip));
                        sb.Append("<br />");
                    }
                    if (demographics.Address2.Country != null) sb.Append(HttpUtility.HtmlEncode(demographics.Address2.Country));
                    if (sb[sb.Length - 1] == '>') sb.Append("&nbsp;");
                    sb.Append("</td>");
                    sb.Append("</tr>");
                }
            }
            if (demographics.xmlHasPhone1) {
                // The phone row appears when the number or the type uid differs, or whenever the
                // request has a number. A request with no number and no type that matches an empty
                // slot gives no row.
                if (person.Phone1.PhoneNumber != demographics.Phone1.PhoneNumber ||
                    person.Phone1.PhoneTypeUid != demographics.Phone1.PhoneTypeUid ||
                    demographics.Phone1.PhoneNumber != null) {
                    isChanged = true;
                    sb.Append("<tr>");
                    sb.Append("<td>Phone #1</td>");
                    sb.Append("<td>");
                    // The current phone is shown only when IsComplete, as the number followed by
                    // its type in brackets; the bracketed text is HTML-encoded as a whole.
                    if (person.Phone1.IsComplete) {
                        sb.Append(HttpUtility.HtmlEncode(person.Phone1.PhoneNumber));
                        sb.Append(HttpUtility.HtmlEncode(" [" + person.Phone1.PhoneType + "]"));
                    }
                    if (sb[sb.Length - 1] == '>') sb.Append("&nbsp;");
                    sb.Append("</td>");
                    sb.Append("<td>");
                    // The requested side is shown only when a number is present; a type alone
                    // leaves the cell as &nbsp;.
                    if (demographics.Phone1.PhoneNumber != null) {
                        sb.Append(HttpUtility.HtmlEncode(demographics.Phone1.PhoneNumber));
                        sb.Append(HttpUtility.HtmlEncode(" [" + demographics.Phone1.PhoneType + "]"));
                    }
                    if (sb[sb.Length - 1] == '>') sb.Append("&nbsp;");
                    sb.Append("</td>");
                    sb.Append("</tr>");
                }
            }
            // Phones 2 to 4 repeat phone 1's condition and layout for their own slots.
            if (demographics.xmlHasPhone2) {
                if (person.Phone2.PhoneNumber != demographics.Phone2.PhoneNumber ||
                    person.Phone2.PhoneTypeUid != demographics.Phone2.PhoneTypeUid ||
                    demographics.Phone2.PhoneNumber != null) {
                    isChanged = true;
                    sb.Append("<tr>");
                    sb.Append("<td>Phone #2</td>");
                    sb.Append("<td>");
                    if (person.Phone2.IsComplete) {
                        sb.Append(HttpUtility.HtmlEncode(person.Phone2.PhoneNumber));
                        sb.Append(HttpUtility.HtmlEncode(" [" + person.Phone2.PhoneType + "]"));
                    }
                    if (sb[sb.Length - 1] == '>') sb.Append("&nbsp;");
                    sb.Append("</td>");
                    sb.Append("<td>");
                    if (demographics.Phone2.PhoneNumber != null) {
                        sb.Append(HttpUtility.HtmlEncode(demographics.Phone2.PhoneNumber));
                        sb.Append(HttpUtility.HtmlEncode(" [" + demographics.Phone2.PhoneType + "]"));
                    }
                    if (sb[sb.Length - 1] == '>') sb.Append("&nbsp;");
                    sb.Append("</td>");
                    sb.Append("</tr>");
                }
            }
            if (demographics.xmlHasPhone3) {
                if (person.Phone3.PhoneNumber != demographics.Phone3.PhoneNumber ||
                    person.Phone3.PhoneTypeUid != demographics.Phone3.PhoneTypeUid ||
                    demographics.Phone3.PhoneNumber != null) {
                    isChanged = true;
                    sb.Append("<tr>");
                    sb.Append("<td>Phone #3</td>");
                    sb.Append("<td>");
                    if (person.Phone3.IsComplete) {
                        sb.Append(HttpUtility.HtmlEncode(person.Phone3.PhoneNumber));
                        sb.Append(HttpUtility.HtmlEncode(" [" + person.Phone3.PhoneType + "]"));
                    }
                    if (sb[sb.Length - 1] == '>') sb.Append("&nbsp;");
                    sb.Append("</td>");
                    sb.Append("<td>");
                    if (demographics.Phone3.PhoneNumber != null) {
                        sb.Append(HttpUtility.HtmlEncode(demographics.Phone3.PhoneNumber));
                        sb.Append(HttpUtility.HtmlEncode(" [" + demographics.Phone3.PhoneType + "]"));
                    }
                    if (sb[sb.Length - 1] == '>') sb.Append("&nbsp;");
                    sb.Append("</td>");
                    sb.Append("</tr>");
                }
            }
            if (demographics.xmlHasPhone4) {
                if (person.Phone4.PhoneNumber != demographics.Phone4.PhoneNumber ||
                    person.Phone4.PhoneTypeUid != demographics.Phone4.PhoneTypeUid ||
                    demographics.Phone4.PhoneNumber != null) {
                    isChanged = true;
                    sb.Append("<tr>");
                    sb.Append("<td>Phone #4</td>");
                    sb.Append("<td>");
                    if (person.Phone4.IsComplete) {
                        sb.Append(HttpUtility.HtmlEncode(person.Phone4.PhoneNumber));
                        sb.Append(HttpUtility.HtmlEncode(" [" + person.Phone4.PhoneType + "]"));
                    }
                    if (sb[sb.Length - 1] == '>') sb.Append("&nbsp;");
                    sb.Append("</td>");
                    sb.Append("<td>");
                    if (demographics.Phone4.PhoneNumber != null) {
                        sb.Append(HttpUtility.HtmlEncode(demographics.Phone4.PhoneNumber));
                        sb.Append(HttpUtility.HtmlEncode(" [" + demographics.Phone4.PhoneType + "]"));
                    }
                    if (sb[sb.Length - 1] == '>') sb.Append("&nbsp;");
                    sb.Append("</td>");
                    sb.Append("</tr>");
                }
            }
            // HtmlEncode returns null for a null email, and appending null adds nothing, so an
            // empty side ends in '>' and gets &nbsp;.
            if (demographics.xmlHasEmail1 && person.Email1 != demographics.Email1) {
                isChanged = true;
                sb.Append("<tr>");
                sb.Append("<td>Email 1</td>");
                sb.Append("<td>");
                sb.Append(HttpUtility.HtmlEncode(person.Email1));
                if (sb[sb.Length - 1] == '>') sb.Append("&nbsp;");
                sb.Append("</td>");
                sb.Append("<td>");
                sb.Append(HttpUtility.HtmlEncode(demographics.Email1));
                if (sb[sb.Length - 1] == '>') sb.Append("&nbsp;");
                sb.Append("</td>");
                sb.Append("</tr>");
            }
            if (demographics.xmlHasEmail2 && person.Email2 != demographics.Email2) {
                isChanged = true;
                sb.Append("<tr>");
                sb.Append("<td>Email 2</td>");
                sb.Append("<td>");
                sb.Append(HttpUtility.HtmlEncode(person.Email2));
                if (sb[sb.Length - 1] == '>') sb.Append("&nbsp;");
                sb.Append("</td>");
                sb.Append("<td>");
                sb.Append(HttpUtility.HtmlEncode(demographics.Email2));
                if (sb[sb.Length - 1] == '>') sb.Append("&nbsp;");
                sb.Append("</td>");
                sb.Append("</tr>");
            }
            // The driver license number and state rows follow the same compare-and-encode pattern
            // as the email rows.
            if (demographics.xmlHasDriverLicenseNumber && person.DriverLicenseNumber != demographics.DriverLicenseNumber) {
                isChanged = true;
                sb.Append("<tr>");
                sb.Append("<td>Driver License Number</td>");
                sb.Append("<td>");
                sb.Append(HttpUtility.HtmlEncode(person.DriverLicenseNumber));
                if (sb[sb.Length - 1] == '>') sb.Append("&nbsp;");
                sb.Append("</td>");
                sb.Append("<td>");
                sb.Append(HttpUtility.HtmlEncode(demographics.DriverLicenseNumber));
                if (sb[sb.Length - 1] == '>') sb.Append("&nbsp;");
                sb.Append("</td>");
                sb.Append("</tr>");
            }
            if (demographics.xmlHasDriverLicenseState && person.DriverLicenseState != demographics.DriverLicenseState) {
                isChanged = true;
                sb.Append("<tr>");
                sb.Append("<td>Driver License State</td>");
                sb.Append("<td>");
                sb.Append(HttpUtility.HtmlEncode(person.DriverLicenseState));
                if (sb[sb.Length - 1] == '>') sb.Append("&nbsp;");
                sb.Append("</td>");
                sb.Append("<td>");
                sb.Append(HttpUtility.HtmlEncode(demographics.DriverLicenseState));
                if (sb[sb.Length - 1] == '>') sb.Append("&nbsp;");
                sb.Append("</td>");
                sb.Append("</tr>");
            }
			if (demographics.xmlHasPharmacy) {
                // The uids that are requested but not currently linked end up in this list once
                // the matches below are removed.
                List<Guid> newPharmacy = new List<Guid>();
                foreach (Guid pharmacyUid in demographics.Pharmacy) {
                    newPharmacy.Add(pharmacyUid);
                }

                // Collects the current pharmacies that the request leaves out.
                List<Guid> oldPharmacy = new List<Guid>();
                // The method is static, so the factories use the person's context rather than
                // DataObject.Context.
                PatientPharmacyFactory patientPharmacyFactory = new PatientPharmacyFactory(person.Context);
                IEntityObjectList<PatientPharmacy> oldPatientPharmacys = patientPharmacyFactory.Find("PatientUid = {0}",
                    message.PersonUid);
                foreach (PatientPharmacy patientPharmacy in oldPatientPharmacys) {
                    if (newPharmacy.Contains(patientPharmacy.PharmacyUid)) {
                        newPharmacy.Remove(patientPharmacy.PharmacyUid);
                    }
                    else {
                        oldPharmacy.Add(patientPharmacy.PharmacyUid);
                    }
                }

                // The row appears only if some pharmacy is added or removed. A current list of X,
                // Y requested as Y, X empties both lists, so order alone produces no row and does
                // not set isChanged.
                if (oldPharmacy.Count > 0 || newPharmacy.Count > 0) {
                    isChanged = true;
                    ListPharmacyFactory listPharmacyFactory = new ListPharmacyFactory(person.Context);
                    sb.Append("<tr valign='top'>");
                    sb.Append("<td>Pharmacy</td>");
                    sb.Append("<td><ul>");
                    // The From cell lists every current pharmacy, including the ones that are
                    // kept, so the reader sees the whole old list.
                    foreach (PatientPharmacy patientPharmacy in oldPatientPharmacys) {
                        // Pharmacies whose uid has no list entry are skipped without any
                        // placeholder.
                        ListPharmacy listPharmacy = listPharmacyFactory.FindObject(patientPharmacy.PharmacyUid);
                        if (listPharmacy != null) {
                            sb.Append("<li>");
                            sb.Append(HttpUtility.HtmlEncode(listPharmacy.Name));
                            if (listPharmacy.Address != null) {
                                // The pharmacy's address is flattened into a single line, encoded,
                                // and shown in parentheses after its name.
                                sb.Append(" &nbsp;(" + HttpUtility.HtmlEncode(
                                    DemographicsAddressRec.FlatAddress(
                                    listPharmacy.Address.Address1,
                                    listPharmacy.Address.Address2,
                                    listPharmacy.Address.City,
                                    listPharmacy.Address.State,
                                    listPharmacy.Address.Zip)) +  ")<br/>");
                            }
                            sb.Append("</li>");
                        }
                    }
                    if (sb[sb.Length - 1] == '>') sb.Append("&nbsp;");
                    sb.Append("</ul></td>");
                    sb.Append("<td><ul>");
                    // The To cell lists the requested pharmacies in the order the request gives
                    // them.
                    foreach (Guid pharmacyUid in demographics.Pharmacy) {
                        ListPharmacy listPharmacy = listPharmacyFactory.FindObject(pharmacyUid);
                        if (listPharmacy != null) {
                            sb.Append("<li>");
                            sb.Append(HttpUtility.HtmlEncode(listPharmacy.Name));
                            if (listPharmacy.Address != null) {
                                sb.Append(" &nbsp;(" + HttpUtility.HtmlEncode(
                                    DemographicsAddressRec.FlatAddress(
                                    listPharmacy.Address.Address1,
                                    listPharmacy.Address.Address2,
                                    listPharmacy.Address.City,
                                    listPharmacy.Address.State,
                                    listPharmacy.Address.Zip)) + ")<br/>");
                            }
                            sb.Append("</li>");
                        }
                    }
                    if (sb[sb.Length - 1] == '>') sb.Append("&nbsp;");
                    sb.Append("</ul></td>");
                    sb.Append("</tr>");
                }
            }
            if (demographics.xmlHasEmployer) {
                PersonEmployerFactory personEmployerFactory = new PersonEmployerFactory(person.Context);
                foreach (DemographicsEmployerRec demographicsEmployerRec in demographics.Employer) {
                    // Uses the same open-employment query as DemographicsSave, so a row is shown
                    // only for entries that an accept would actually update.
                    PersonEmployer personEmployer = personEmployerFactory.FindFirst("(PersonUid = {0})and (EmployerUid = {1})and (EndDate = null)",
                        message.PersonUid, demographicsEmployerRec.EmployerUid);
                    if (personEmployer != null) {
                        // An employer whose status, occupation name, start date and end date all
                        // match is skipped. A missing occupation counts as a null name, so it
                        // matches a request with no occupation.
                        if (personEmployer.EmploymentStatusUid == demographicsEmployerRec.EmploymentStatusUid &&
                            ((personEmployer.Occupation != null ? personEmployer.Occupation.Name : null) == demographicsEmployerRec.Occupation) &&
                            personEmployer.StartDate == demographicsEmployerRec.StartDate &&
                            personEmployer.EndDate == demographicsEmployerRec.EndDate)
                            continue;
                        isChanged = true;
                        sb.Append("<tr valign='top'>");
                        sb.Append("<td>");
                        // The label cell names the employer's corporation.
                        sb.Append("Employment: " + HttpUtility.HtmlEncode(personEmployer.Employer.Corporation.Name));
                        sb.Append("</td>");
                        sb.Append("<td>");
                        // Each cell lists only the parts that differ. A null-marker date is shown
                        // as an empty value after its label, so the reader can see that it is
                        // being cleared or was unset.
                        if (personEmployer.StartDate != demographicsEmployerRec.StartDate)
                            sb.Append("Start Date: " + (DemographicsRec.IsNullDate(personEmployer.StartDate) ? "" : personEmployer.StartDate.ToString("d")) + "<br />");
                        if (personEmployer.EndDate != demographicsEmployerRec.EndDate)
                            sb.Append("End Date: " + (DemographicsRec.IsNullDate(personEmployer.EndDate) ? "" : personEmployer.EndDate.ToString("d")) + "<br />");
                        if ((personEmployer.Occupation != null ? personEmployer.Occupation.Name : null) != demographicsEmployerRec.Occupation)
                            sb.Append("Occupation: " + HttpUtility.HtmlEncode(personEmployer.Occupation != null ? personEmployer.Occupation.Name : null) + "<br />");
                        if (personEmployer.EmploymentStatusUid != demographicsEmployerRec.EmploymentStatusUid)
                            sb.Append("EmploymentStatus: " + HttpUtility.HtmlEncode(personEmployer.EmploymentStatus.Name) + "<br />");
                        sb.Append("</td>");
                        sb.Append("<td>");
                        if (personEmployer.StartDate != demographicsEmployerRec.StartDate)
                            sb.Append("Start Date: " + (DemographicsRec.IsNullDate(demographicsEmployerRec.StartDate) ? "" : demographicsEmployerRec.StartDate.ToString("d")) + "<br />");
                        if (personEmployer.EndDate != demographicsEmployerRec.EndDate)
                            sb.Append("End Date: " + (DemographicsRec.IsNullDate(demographicsEmployerRec.EndDate) ? "" : demographicsEmployerRec.EndDate.ToString("d")) + "<br />");
                        if ((personEmployer.Occupation != null ? personEmployer.Occupation.Name : null) != demographicsEmployerRec.Occupation)
                            sb.Append("Occupation: " + HttpUtility.HtmlEncode(demographicsEmployerRec.Occupation) + "<br />");
                        if (personEmployer.EmploymentStatusUid != demographicsEmployerRec.EmploymentStatusUid)
                            sb.Append("EmploymentStatus: " + HttpUtility.HtmlEncode(demographicsEmployerRec.EmploymentStatus) + "<br />");
                        sb.Append("</td>");
                        sb.Append("</tr>");
                    }
                }
            }


            // The table is always closed, so even a result with no changes is a complete table
            // holding just the header row.
            sb.Append("</table>");
            return sb.ToString();
        }
    }
}
