/*
 * Builds the right-click menu for a patient, appointment or visit. The constructor fills in
 * whichever of the three ids is missing by fetching the visit-appointment graph. It also gathers
 * the visit list, schedule type, appointment type, telehealth flag and an appointment-status
 * submenu into fields. AppendMenu then adds items to a PrmContextMenu in a fixed order:
 * appointment items first, then new-note and superbill items, standard patient items with
 * dashboards, reports, add-ins and one view-note entry per visit. Two static dictionaries, keyed
 * by appointment type and filled once from map items, decide which note types and dashboard
 * configurations are offered. Each item carries its ids in Tag, and the click handlers read the
 * Tag back, recheck the item's security ids and open the matching form, report or note; the status
 * handler also saves and sends update notifications.
 */
#region System
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Drawing;
#endregion
#region Framework
using Neo.Core;
using AppService.Frameworks.Core.Extensions;
using cyviRix.Framework.Exceptions;
using cyviRix.Framework.Xml;
using global::Framework.Activation;
#endregion
#region cyviRix
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.BusinessObject.NonEntityObjects;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.FNC;
using cyviRix.Prm.Client.UI.HIEPartner;
using cyviRix.Prm.Client.UI.Mobile.RoutingClasses;
using cyviRix.Prm.Client.UI.Mobile.RoutingClasses.PatientConnect;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Scheduler;
using cyviRix.Prm.Client.UI.PrmGeneralForms.Misc;
using cyviRix.Prm.Client.UI.Report;
using cyviRix.Prm.Client.UI.Scheduler;
using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC;
#endregion
namespace cyviRix.Prm.Client.UI.PrmGeneralControls
{
    /// <summary>
    /// Patient context menu
    /// </summary>
    public class PatientContextMenu
    {
        #region Members
        /// <summary>Patient</summary>
        protected Guid patientUid;

        /// <summary>Appointment</summary>
        protected Guid appointmentUid;

        /// <summary>
        /// Set by the constructor when the appointment's room has the VideoCall room type, and it
        /// adds the join-call, message and invite-participant items. It stays false when the
        /// constructor's fetch path does not run, or when the appointmentUid argument itself was
        /// empty.
        /// </summary>
        protected bool isTelehealthEncounter;

        /// <summary>Visit</summary>
        protected Guid visitUid;

        /// <summary>Appointment type</summary>
        protected AppointmentBase.ScheduleTypes scheduleType;

        /// <summary>
        /// Copied from the first local ViewAppointment, and only for group-visit schedules.
        /// AppendMenu offers new group-note items only when this is true.
        /// </summary>
        protected bool canCreateGroupVisit;

        /// <summary>
        /// Owner window for cursors, dialogs and security checks in the handlers. When it is a
        /// PrmDOForm, the constructor registers its fetch context with it and addIn_Click borrows
        /// its ObjectContext.
        /// </summary>
        private PrmForm parentForm;

        /// <summary>Visit date</summary>
        protected DateTime visitDate;

        /// <summary>
        /// Visit count from the fetched VisitAppointment. Exactly 1 makes the constructor build the
        /// single entry from that record; any other value builds entries from every Visit held in
        /// the context.
        /// </summary>
        protected int visitCount;

        /// <summary>
        /// One entry per visit gathered by the constructor. It is null unless the fetch path ran,
        /// which AppendMenu and CreateStandardPatientItems check before use, and AppendMenu sorts
        /// it in place.
        /// </summary>
        private List<VisitData> visits;

        /// <summary>
        /// Dictionary<AppointmentTypeGuid, List<ClinicalNoteTypeGuid>>
        /// </summary>
        private static Dictionary<Guid, List<UserSettingClinicalNoteType>> AppointmentType_ClinicalNoteType;

        /// <summary>
        /// Dictionary<AppointmentTypeGuid, List<UIConfigurationUid>>
        /// </summary>
        private static Dictionary<Guid, List<UserSettingClinicalNoteType>> AppointmentType_ViewFNDConfiguration;


        /// <summary>Visit</summary>
        protected PrmToolStripMenuItem menuAppointmentStatus;

        /// <summary>Appointment type uid</summary>
        private Guid AppointmentTypeUid;
        
        #endregion

        #region Constructors - Destructors
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="parentForm">PrmForm.</param>
        /// <param name="patientUid">Patient uid.</param>
        /// <param name="appointmentUid">Appointment uid.</param>
        /// <param name="visitUid">Visit uid.</param>
        public PatientContextMenu (PrmForm parentForm, Guid patientUid, Guid appointmentUid, Guid visitUid)
        {
            // Stays empty unless the fetch below finds an Appointment. AppendMenu passes it on to
            // choose mapped note types and dashboard configurations, and an empty value selects
            // the per-user fallbacks.
            AppointmentTypeUid = Guid.Empty;
            //
            // Set variables
            //
            this.parentForm = parentForm;
            this.patientUid = patientUid;
            this.appointmentUid = appointmentUid;
            this.visitUid = visitUid;
            // Default used when nothing is fetched or when the fetched ScheduleType is DB null.
            scheduleType = AppointmentBase.ScheduleTypes.PatientVisit;
            //
            // Check need additional objects
            //
            if (appointmentUid == Guid.Empty || visitUid == Guid.Empty || patientUid == Guid.Empty)
            {
                // Fetch only when at least one id is missing and an appointment or visit id is
                // known to look it up by. With all three ids supplied, no fetch runs: visits stays
                // null, no status submenu is built and the telehealth flag stays false. With only
                // a patient id, the patient items are still offered, but no appointment or visit
                // items are.
                if (appointmentUid != Guid.Empty || visitUid != Guid.Empty)
                {
                    // Disposed at the end of this using block. What outlives it are the copied
                    // ids, dates and names in visits, the flags and the status menu items.
                    using (ObjectContext myData = PrmApplication.ApplicationContext.CreateDefaultObjectContext ())
                    {
                        // Registered with a PrmDOForm parent for the duration of the fetch, and
                        // removed again just before the context is disposed.
                        if (parentForm is PrmDOForm)
                        {
                            ((PrmDOForm)parentForm).AddStatusObjectContext (myData);
                        }
                        //
                        // Fetch object graph
                        //
                        VisitAppointment obj = myData.FetchObjectGraph<VisitAppointment> ("GetVisitAppointment", "@appointmentUid", appointmentUid, "@visitUid", visitUid);
                        //
                        // Set variables
                        //
                        this.appointmentUid = appointmentUid == Guid.Empty ? obj.AppointmentUid : appointmentUid;
                        this.visitUid = visitUid == Guid.Empty ? obj.VisitUid : visitUid;
                        // The patient id always comes from the fetched record, even when the
                        // caller passed one.
                        this.patientUid = obj.PatientUid;
                        // A DB-null ScheduleType leaves the PatientVisit default in place.
                        if (!obj.IsDBNullValue ("ScheduleType"))
                        {
                            scheduleType = (AppointmentBase.ScheduleTypes)obj.ScheduleType;
                        }
                        visitDate = (DateTime)obj.VisitDate;
                        visitCount = obj.VisitCount;
                        //
                        // Check for appointment type
                        //
                        Appointment appointment = (new AppointmentFactory (myData)).FindObject (obj.AppointmentUid);
                        AppointmentTypeUid = appointment != null ? appointment.AppointmentTypeUid : Guid.Empty;
                        //
                        // Can create visit for group
                        //
                        if (scheduleType == AppointmentBase.ScheduleTypes.GroupVisit)
                        {
                            // Reads the ViewAppointment objects that the graph fetch left in
                            // myData. Only the first one decides the flag, and a DB-null value or
                            // an empty list keeps it false.
                            IEntityObjectList<ViewAppointment> viewAppointments = myData.GetLocalObjects (new FetchSpecification (typeof (ViewAppointment))) as IEntityObjectList<ViewAppointment>;
                            if (viewAppointments.Count > 0 && !viewAppointments[0].IsDBNullValue ("CanCreateGroupVisit"))
                            {
                                canCreateGroupVisit = viewAppointments[0].CanCreateGroupVisit;
                            }
                        }
                        //
                        // Get visits
                        //
                        visits = new List<VisitData> ();
                        // A count of 1 builds the entry from obj itself; otherwise every Visit
                        // loaded into the context becomes an entry.
                        if (visitCount == 1)
                        {
                            VisitData currentVisit = new VisitData ();
                            currentVisit.appointmentUid = obj.AppointmentUid;
                            currentVisit.patientUid = obj.PatientUid;
                            currentVisit.visitUid = obj.VisitUid;
                            currentVisit.visitDate = (DateTime)obj.VisitDate;
                            // An empty note type leaves both note-type fields null, and AppendMenu
                            // then labels the entry "Note".
                            if (obj.ClinicalNoteTypeUid != Guid.Empty)
                            {
                                ListClinicalNoteType clinicalNoteType = obj.Context.GetObjectFromTable<ListClinicalNoteType> (obj.ClinicalNoteTypeUid, ObjectContext.LoadRules.Preferred);
                                currentVisit.clinicalNoteTypeUid = clinicalNoteType.ClinicalNoteTypeUid;
                                currentVisit.clinicalNoteType = clinicalNoteType.Name;
                            }
                            currentVisit.IsCompleted = obj.VisitIsCompleted;
                            // For a group visit, the single entry shows the first local Visit's
                            // patient and uses that patient's id in place of obj's.
                            if (scheduleType == AppointmentBase.ScheduleTypes.GroupVisit)
                            {
                                IEntityObjectList<Visit> visitList = myData.GetLocalObjects (new FetchSpecification (typeof (Visit))) as IEntityObjectList<Visit>;
                                if (visitList.Count > 0)
                                {
                                    currentVisit.PatientName = visitList[0].Patient.Person.FullName;
                                    currentVisit.patientUid = visitList[0].PatientUid;
                                }
                            }
                            visits.Add (currentVisit);
                        }
                        else
                        {
                            // Every Visit the context holds becomes an entry. For group schedules
                            // each entry also carries its patient's full name, which is used for
                            // labelling and sorting.
                            IEntityObjectList<Visit> visitData = myData.GetLocalObjects (new FetchSpecification (typeof (Visit))) as IEntityObjectList<Visit>;
                            foreach (Visit visit in visitData)
                            {
                                VisitData currentVisit = new VisitData ();
                                currentVisit.appointmentUid = visit.AppointmentUid;
                                currentVisit.patientUid = visit.PatientUid;
                                currentVisit.visitUid = visit.VisitUid;
                                currentVisit.visitDate = (DateTime)visit.VisitDate;
                                if (visit.ClinicalNoteTypeUid != Guid.Empty)
                                {
                                    ListClinicalNoteType clinicalNoteType = obj.Context.GetObjectFromTable<ListClinicalNoteType> (visit.ClinicalNoteTypeUid, ObjectContext.LoadRules.Preferred);
                                    currentVisit.clinicalNoteTypeUid = clinicalNoteType.ClinicalNoteTypeUid;
                                    currentVisit.clinicalNoteType = clinicalNoteType.Name;
                                }
                                currentVisit.IsCompleted = visit.IsCompleted;
                                if (scheduleType == AppointmentBase.ScheduleTypes.GroupVisit)
                                {
                                    currentVisit.PatientName = visit.Patient.Person.FullName;
                                }
                                visits.Add (currentVisit);
                            }
                        }

                        // The status submenu is built only for a real appointment that has no
                        // discharge time, and only when the Schedule permission allows it.
                        if (obj.AppointmentUid != Guid.Empty)
                        {
                            if (!obj.DischargeDateTime.HasValue && PrmApplication.ApplicationContext.SecurityAccessControl.GetPermission ("Schedule").Allow)
                            {
                                //
                                // Create a "Set Appointment Status" menu
                                //
                                menuAppointmentStatus = new PrmToolStripMenuItem ("Set Appointment Status");
                                menuAppointmentStatus.ToolTipText = "Allows you to change the status of an appointment";
                                menuAppointmentStatus.ImageIndex = 161;
                                FetchSpecification fetchNext = new FetchSpecification (typeof (ListAppointmentStatus));
                                // Only active statuses (Inactive=0) are listed, ordered by
                                // DisplayOrder and then by Name.
                                fetchNext.Qualifier = Qualifier.Format ("Inactive=0");
                                fetchNext.SortOrderings = new PropertyComparer[] { new PropertyComparer ("DisplayOrder"), new PropertyComparer ("Name") };
                                IEntityObjectList<ListAppointmentStatus> appointmentStatusList = myData.GetObjects<ListAppointmentStatus> (fetchNext);
                                //
                                // If nothing is configured don't reset it
                                //
                                if (appointmentStatusList.Count == 0)
                                {
                                    // With no statuses configured, the empty submenu is disposed
                                    // and nulled, so AppendMenu leaves it out.
                                    menuAppointmentStatus.Dispose ();
                                    menuAppointmentStatus = null;
                                }
                                else
                                {
                                    foreach (ListAppointmentStatus appointmentStatus in appointmentStatusList)
                                    {
                                        // Each item is created under the submenu and routes its
                                        // click to appointmentStatus_Click, which reads the target
                                        // status id from Tag.
                                        PrmToolStripMenuItem item = new PrmToolStripMenuItem (appointmentStatus.Name, this.appointmentStatus_Click, menuAppointmentStatus);
                                        // Color holds a packed ARGB integer, so its alpha byte
                                        // counts as well as the colour bytes.
                                        item.ForeColor = Color.FromArgb (appointmentStatus.Color);
                                        item.ToolTipText = appointmentStatus.Notes;
                                        item.Tag = appointmentStatus.AppointmentStatusUid;
                                        // Ticks the status the appointment currently has, so the
                                        // user can see it in the submenu.
                                        if (obj.AppointmentStatusUid == appointmentStatus.AppointmentStatusUid)
                                        {
                                            item.Checked = true;
                                        }
                                    }
                                }
                            }
                        }
                        //
                        // Check for telehealth
                        //
                        if (appointmentUid != Guid.Empty)
                        {
                            // Uses the appointmentUid argument rather than the field, so the check
                            // runs only when the caller supplied the appointment id.
                            Appointment appt = new AppointmentFactory (myData).FindFirst ("AppointmentUid = {0}", appointmentUid);
                            // A missing appointment or a missing room counts as not telehealth.
                            if (appt != null && appt.Room?.RoomType == ListRoom.RoomTypes.VideoCall)
                            {
                                isTelehealthEncounter = true;
                            }
                            else
                            {
                                isTelehealthEncounter = false;
                            }
                        }
                        //
                        // Initialize appointment type lists
                        //
                        Initialize_AppointmentType_ClinicalNoteType (myData);
                        Initialize_AppointmentType_ViewFNDConfiguration (myData);
                        //
                        // Clean up
                        //
                        if (parentForm is PrmDOForm)
                        {
                            ((PrmDOForm)parentForm).RemoveStatusObjectContext (myData);
                        }
                    }
                }
            }
        } 
        #endregion

        #region Methods - Public - Static - Append Menu
        
        /// <summary>
        /// Compares the visit data.
        /// </summary>
        /// <param name="x">The visit data x.</param>
        /// <param name="y">The visit data y.</param>
        /// <returns>The compare result.</returns>
        private static int CompareVisitData(VisitData x, VisitData y)
        {
            // Orders visits by patient name and then by visit date, so group visits cluster per
            // patient. For non-group visits PatientName is null on every entry, the names compare
            // equal and the date alone decides. Example: (B, day 2), (A, day 3), (A, day 1) sort
            // to A day 1, A day 3, B day 2.
            if (x.PatientName != y.PatientName)
            {
                // String.Compare is culture-sensitive and places a null name before any non-null
                // name.
                return String.Compare(x.PatientName, y.PatientName);
            }
            else if (x.visitDate != y.visitDate)
            {
                return DateTime.Compare(x.visitDate, y.visitDate);
            }
            else
            {
                // Entries with the same name and date compare equal, and List.Sort is not stable,
                // so their relative order may change.
                return 0;
            }
        }
        /// <summary>
        /// Add Note-related context menu items
        /// </summary>
        public void AppendMenu(PrmContextMenu contextMenu)
        {
            //
            // Do we have an appointment?
            //
            if (appointmentUid != Guid.Empty)
            {
                //
                // Update Appointment
                //
                PrmToolStripMenuItem newAppointment = new PrmToolStripMenuItem ("Update Appointment...", appointment_Click);
                newAppointment.Name = "mcUpdateAppt";
                newAppointment.Tag = appointmentUid;
                newAppointment.ImageIndex = 11;
                // Rechecked in appointment_Click through CheckMenuSecurity before the appointment
                // editor opens.
                newAppointment.SetSecurityIds (new string[] { "Schedule" });
                contextMenu.Items.Add (newAppointment);

                // The telehealth entries follow Update Appointment directly and carry the
                // appointment id for their handlers.
                if (isTelehealthEncounter)
                {
                    PrmToolStripMenuItem telehealth = new PrmToolStripMenuItem ("Join Telehealth Call", telehealth_Click);
                    telehealth.Name = "mcTelehealthAppt";
                    telehealth.Tag = appointmentUid;
                    contextMenu.Items.Add (telehealth);

                    PrmToolStripMenuItem secureEmailAppt = new PrmToolStripMenuItem ("Send Message to Patient", sendMessageToPatient_Click);
                    secureEmailAppt.Name = "mcSendMessageToPatient";
                    secureEmailAppt.Tag = appointmentUid;
                    contextMenu.Items.Add (secureEmailAppt);
                }


                // This is null when the submenu was not built: no fetch, a discharge time, no
                // Schedule permission or no active statuses.
                if (menuAppointmentStatus != null)
                {
                    contextMenu.Items.Add (menuAppointmentStatus);
                }
                //
                // Do we have a patient UID but not a visit
                //
                if (scheduleType != AppointmentBase.ScheduleTypes.GroupVisit)
                {
                    // New-note and superbill items appear only when the patient is known but no
                    // visit exists yet; once a visit exists, the view-note items below take their
                    // place.
                    if (patientUid != Guid.Empty && visitUid == Guid.Empty)
                    {
                        //
                        // Append a "New" visit menu
                        //
                        AppendNewVisitMenu (contextMenu, patientUid, appointmentUid, Guid.Empty, Guid.Empty, Guid.Empty, newGeneralNote_Click, newSuperbill_Click, AppointmentTypeUid);
                        // The Tag holds the patient id, while externalPatient_Click reads the
                        // patientUid field.
                        PrmToolStripMenuItem newExternal = new PrmToolStripMenuItem ("Create New External Patient...", externalPatient_Click);
                        newExternal.Tag = patientUid;
                        contextMenu.Items.Add (newExternal);
                    }
                }
                else if (canCreateGroupVisit)
                {
                    // Group visits get note items routed to newGroupNote_Click, and the null
                    // superbill handler means no superbill item is added.
                    AppendNewVisitMenu (contextMenu, patientUid, appointmentUid, Guid.Empty, Guid.Empty, Guid.Empty, newGroupNote_Click, null, AppointmentTypeUid);
                }
            }
            //
            // Do we have a Patient Uid
            //
            if (patientUid != Guid.Empty)
            {
                // Patient items, reports and add-ins follow in this order, and each adds its own
                // separator when needed.
                CreateStandardPatientItems (contextMenu);
                CreatePatientReports (contextMenu);
                CreateAddInButtons (contextMenu);
            }
            //
            // Do we have visit uid?
            //
            if (visitUid != Guid.Empty && visits != null && visits.Count > 0)
            {
                //
                // Add seperator
                //
                if (contextMenu.Items.Count > 0)
                {
                    // A separator is added only when something precedes the visit entries.
                    contextMenu.Items.Add (new ToolStripSeparator ());
                }
                // Sorts the instance list in place, so a second AppendMenu call produces the same
                // order.
                visits.Sort (CompareVisitData);
                foreach (VisitData menu in visits)
                {
                    //
                    // View Visit Note For All Visit
                    //
                    PrmToolStripMenuItem viewvisit_button = new PrmToolStripMenuItem ();
                    // Both ids must pass CheckMenuSecurity when the item is clicked.
                    viewvisit_button.SetSecurityIds (new string[] { "ClinicalInformation", "FNC" });
                    // Label example: an incomplete non-group visit without a note type reads "View
                    // Incomplete Note " followed by the short date and "...". Group visits prefix
                    // the patient's name and a colon.
                    viewvisit_button.Text = String.Format ("{0}View {1} {2} {3}...",
                        scheduleType == AppointmentBase.ScheduleTypes.GroupVisit ? menu.PatientName + ": " : "",
                        menu.IsCompleted == true ? "Completed" : "Incomplete",
                        String.IsNullOrEmpty (menu.clinicalNoteType) ? "Note" : menu.clinicalNoteType,
                        menu.visitDate.ToString ("d"));
                    // The icon differs between completed and incomplete visits; the same rule is
                    // used for the approval item.
                    viewvisit_button.ImageIndex = menu.IsCompleted == true ? 124 : 123;
                    viewvisit_button.Click += viewNote_Click;
                    viewvisit_button.Name = "mcViewNote";
                    // Tag holds a boxed copy of the struct taken at this point, so later sorting
                    // or changes to the list do not affect it.
                    viewvisit_button.Tag = menu;
                    contextMenu.Items.Add (viewvisit_button);

                    // Note approval is offered for each visit, except on group visits.
                    if (scheduleType != AppointmentBase.ScheduleTypes.GroupVisit)
                    {
                        //
                        // Note approval for the visit
                        //
                        PrmToolStripMenuItem viewvisitNoteApproval_button = new PrmToolStripMenuItem ();
                        viewvisitNoteApproval_button.SetSecurityIds (new string[] { "ClinicalInformation", "FNC" });
                        viewvisitNoteApproval_button.Text = String.Format ("Note Approval, {0}...",
                            menu.visitDate.ToString ("d"));
                        viewvisitNoteApproval_button.ImageIndex = menu.IsCompleted == true ? 124 : 123;
                        viewvisitNoteApproval_button.Click += viewNoteApproval_Click;
                        viewvisitNoteApproval_button.Name = "mcviewNoteApproval";
                        viewvisitNoteApproval_button.Tag = menu;
                        contextMenu.Items.Add (viewvisitNoteApproval_button);
                    }
                }
            }
        }

        /// <summary>
        /// Appends the new visit menu.
        /// </summary>
        /// <param name="contextMenu">ContextMenu.</param>
        /// <param name="patientUid">PatientUid.</param>
        /// <param name="appointmentUid">AppointmentUid.</param>
        /// <param name="eventHandlerVisit">EventHandlerVisit.</param>
        /// <param name="eventHandlerSuperbill">EventHandlerSuperbill.</param>
        public static void AppendNewVisitMenu (PrmContextMenu contextMenu, Guid patientUid, Guid appointmentUid, Guid externalPatientUid, Guid providerUid, Guid serviceSiteUid, EventHandler eventHandlerVisit, EventHandler eventHandlerSuperbill, Guid appointmentTypeUid)
        {
            // Falls back to the current user's note-type settings when there is no appointment
            // type, the map is not built, or the type has no mapped entries. Otherwise only the
            // mapped note types for that appointment type are offered, in display order.
            if (appointmentTypeUid == Guid.Empty ||
                AppointmentType_ClinicalNoteType == null ||
                !AppointmentType_ClinicalNoteType.ContainsKey (appointmentTypeUid) ||
                AppointmentType_ClinicalNoteType[appointmentTypeUid].Count < 1)
            {
                // User-setting entries are filtered by their own IncludeInCreate flag. Mapped
                // entries built by Initialize_AppointmentType_ClinicalNoteType always have it set
                // to true.
                foreach (UserSettingClinicalNoteType usersettingclinicalnotetype in PrmApplication.ApplicationContext.CurrentUser.GetClinicalNoteTypes ())
                {
                    Guid clinicalNoteTypeUid = usersettingclinicalnotetype.Uid;
                    if (clinicalNoteTypeUid != Guid.Empty)
                    {
                        String clinicalNoteType = usersettingclinicalnotetype.Name;
                        Boolean includeInCreate = usersettingclinicalnotetype.IncludeInCreate;
                        if (includeInCreate)
                        {
                            Image img = null;
                            // Two system note types get their own toolbar images, and every other
                            // type has no image.
                            if (clinicalNoteTypeUid == SystemGuid.ClinicalNoteType_FNC)
                            {
                                img = PrmApplication.ApplicationContext.MenuToolbarImageList.Images[121];
                            }
                            else if (clinicalNoteTypeUid == SystemGuid.ClinicalNoteType_SBC)
                            {
                                img = PrmApplication.ApplicationContext.MenuToolbarImageList.Images[120];
                            }
                            // All note items share eventHandlerVisit; the handler tells them apart
                            // only by Tag.
                            PrmToolStripMenuItem ptsmi = new PrmToolStripMenuItem ("Create New " + clinicalNoteType, "Creates a new note", eventHandlerVisit, null, img);
                            ptsmi.SetSecurityIds (new string[] { "ClinicalInformation", "FNC" });
                            // The Tag order is fixed: note type, patient, appointment, provider,
                            // service site. newGeneralNote_Click and newGroupNote_Click read
                            // indices 0 to 2.
                            ptsmi.Tag = new Guid[] { clinicalNoteTypeUid, patientUid, appointmentUid, providerUid, serviceSiteUid };
                            contextMenu.Items.Add (ptsmi);
                        }
                    }
                }
            }
            else
            {
                // Builds the items the same way as above, but from the appointment type's mapped
                // list.
                foreach (UserSettingClinicalNoteType usersettingclinicalnotetype in AppointmentType_ClinicalNoteType[appointmentTypeUid])
                {
                    Guid clinicalNoteTypeUid = usersettingclinicalnotetype.Uid;
                    if (clinicalNoteTypeUid != Guid.Empty)
                    {
                        String clinicalNoteType = usersettingclinicalnotetype.Name;
                        Boolean includeInCreate = usersettingclinicalnotetype.IncludeInCreate;
                        if (includeInCreate)
                        {
                            Image img = null;
                            if (clinicalNoteTypeUid == SystemGuid.ClinicalNoteType_FNC)
                            {
                                img = PrmApplication.ApplicationContext.MenuToolbarImageList.Images[121];
                            }
                            else if (clinicalNoteTypeUid == SystemGuid.ClinicalNoteType_SBC)
                            {
                                img = PrmApplication.ApplicationContext.MenuToolbarImageList.Images[120];
                            }
                            PrmToolStripMenuItem ptsmi = new PrmToolStripMenuItem ("Create New " + clinicalNoteType, "Creates a new note", eventHandlerVisit, null, img);
                            ptsmi.SetSecurityIds (new string[] { "ClinicalInformation", "FNC" });
                            ptsmi.Tag = new Guid[] { clinicalNoteTypeUid, patientUid, appointmentUid, providerUid, serviceSiteUid };
                            contextMenu.Items.Add (ptsmi);
                        }
                    }
                }
            }
            //
            // Add superbill
            //
            if (eventHandlerSuperbill != null)
            {
                // Added only when a superbill handler is given, which AppendMenu does not do for
                // group visits.
                PrmToolStripMenuItem newSB = new PrmToolStripMenuItem ("Create New Superbill...", eventHandlerSuperbill);
                // Both billing security ids must pass when the item is clicked.
                newSB.SetSecurityIds (new string[] { "BillingFunctions", "tracksuperbills" });
                newSB.Name = "mcCreateSuperbill";
                // Uses the appointment id when one is present, and otherwise the external patient
                // id. newSuperbill_Click passes this Guid on unchanged.
                newSB.Tag = appointmentUid == Guid.Empty ? externalPatientUid : appointmentUid;
                newSB.ImageIndex = 103;
                contextMenu.Items.Add (newSB);
            }
        }

        /// <summary>
        /// Initializes AppointmentType-ClinicalNoteType List
        /// </summary>
        /// <param name="objectContext">ObjectContext</param>
        private static void Initialize_AppointmentType_ClinicalNoteType (ObjectContext objectContext)
        {
            // Builds the map once per process. A map source with no items leaves an empty
            // dictionary, which still counts as built, so later calls do not fetch again.
            if (AppointmentType_ClinicalNoteType == null)
            {
                AppointmentType_ClinicalNoteType = new Dictionary<Guid, List<UserSettingClinicalNoteType>> ();
                MapItemFactory factory = new MapItemFactory (objectContext);
                IEntityObjectList<MapItem> mapItems = factory.Find ("MapSourceUid = {0}", SystemGuid.MapSource_AppointmentType_ClinicalNoteType);
                // Sorting before grouping keeps each appointment type's list in display order.
                // Example: items for type T with orders 2 and 1 end up listed as order 1, then
                // order 2.
                mapItems.Sort ("DisplayOrder");
                foreach (MapItem mapitem in mapItems)
                {
                    // FindTableFromItemUid is the dictionary key, and the first item seen for a
                    // key creates its list.
                    if (!AppointmentType_ClinicalNoteType.ContainsKey (mapitem.FindTableFromItemUid))
                    {
                        AppointmentType_ClinicalNoteType.Add (mapitem.FindTableFromItemUid, new List<UserSettingClinicalNoteType> ());
                    }

                    // IncludeInCreate is forced to true so every mapped note type is offered. Uid
                    // is the target item, FindTableToItemUid, and it becomes the note type id in
                    // the menu Tag.
                    UserSettingClinicalNoteType cnt = new UserSettingClinicalNoteType
                    {
                        DisplayOrder = (Int32)mapitem.DisplayOrder,
                        IncludeInCreate = true,
                        Name = mapitem.MapItemToName,
                        Uid = mapitem.FindTableToItemUid
                    };

                    AppointmentType_ClinicalNoteType[mapitem.FindTableFromItemUid].Add (cnt);
                }
            }
        }

        /// <summary>
        /// Check the current user for a proper security
        /// </summary>
        /// <param name="parent">Window</param>
        /// <param name="menuItem">Menu Item</param>
        /// <returns>Current user has proper security if true</returns>
        public static Boolean CheckMenuSecurity (IWin32Window parent, PrmToolStripMenuItem menuItem)
        {
            // Null or empty SecurityIds always pass. Otherwise every id must validate, and the
            // first failure ends the check with false.
            if (menuItem.SecurityIds != null && menuItem.SecurityIds.Length != 0)
            {
                foreach (String securityid in menuItem.SecurityIds)
                {
                    // The parent window is passed on to the validation together with each id.
                    if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess (parent, securityid))
                        return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Append menu items for patient messages
        /// </summary>
        public static void AppendPatientMessages (PrmContextMenu contextMenu, Guid patientUid, EventHandler eventHandlerMessage)
        {
            // Adds a separator and three message items (call, task, authorization) in that order,
            // all wired to the same handler.
            PrmToolStripMenuItem newCall = new PrmToolStripMenuItem ();
            newCall.Name = "newCallMessage";
            newCall.Text = "New Call";
            newCall.ToolTipText = "Create a New Call Message";
            newCall.Image = PrmApplication.ApplicationContext.MenuToolbarImageList.Images[9];
            newCall.ImageTransparentColor = Color.Transparent;
            // The Tag pairs the message type with the patient, so the shared handler can tell
            // which kind of message to create.
            newCall.Tag = new Guid[] { SystemGuid.TCMessageType, patientUid };
            newCall.Click += eventHandlerMessage;

            PrmToolStripMenuItem newTask = new PrmToolStripMenuItem ();
            newTask.Name = "newTaskMessage";
            newTask.Text = "New Task";
            newTask.ToolTipText = "Create a New Task Message";
            newTask.Image = PrmApplication.ApplicationContext.MenuToolbarImageList.Images[10];
            newTask.ImageTransparentColor = Color.Transparent;
            newTask.Tag = new Guid[] { SystemGuid.TaskMessageType, patientUid };
            newTask.Click += eventHandlerMessage;

            PrmToolStripMenuItem newAuthorization = new PrmToolStripMenuItem ();
            newAuthorization.Name = "newAuthorizationMessage";
            newAuthorization.Text = "New Authorization Request";
            newAuthorization.ToolTipText = "Create a New Authorization Message";
            newAuthorization.Image = PrmApplication.ApplicationContext.MenuToolbarImageList.Images[60];
            newAuthorization.ImageTransparentColor = Color.Transparent;
            newAuthorization.Tag = new Guid[] { SystemGuid.AuthorizationMessageType, patientUid };
            newAuthorization.Click += eventHandlerMessage;

            // Added in one AddRange, so the separator always comes directly before the three
            // items.
            contextMenu.Items.AddRange (new ToolStripItem[] { new ToolStripSeparator (),
                                                              newCall,
                                                              newTask,
                                                              newAuthorization });
        }
        #endregion

        #region Methods - Protected - Dashboard Configuration
        /// <summary>
        /// Add Dashboard Configurations to the context menu
        /// </summary>
        protected void AddDashboardConfig (PrmContextMenu contextMenu, Guid appointmentTypeUid)
        {
            // Opens its own short-lived context for the configuration lookup, independent of the
            // constructor's context.
            using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext ())
            {
                // Uses the same fallback rule as AppendNewVisitMenu: without a mapped, non-empty
                // entry for the appointment type, the current user's own UI configurations are
                // listed instead.
                if (appointmentTypeUid == Guid.Empty ||
                    AppointmentType_ViewFNDConfiguration == null ||
                    !AppointmentType_ViewFNDConfiguration.ContainsKey (appointmentTypeUid) ||
                    AppointmentType_ViewFNDConfiguration[appointmentTypeUid].Count < 1)
                {
                    // Named query for the current user's UI configurations, keyed by the runtime
                    // user's id.
                    IEntityObjectList ilocConfigs = objectContext.GetObjects ("LoadListUIConfiguration",
                        "@personUid", PrmApplication.RuntimeContext.CurrentUserGuid);
                    // With none found, a single default dashboard item is offered.
                    if (ilocConfigs == null || ((System.Collections.ICollection)ilocConfigs).Count == 0)
                    {
                        PrmToolStripMenuItem click = new PrmToolStripMenuItem ("Patient Dashboard: Default...", new EventHandler (pdb_Click));
                        click.Tag = SystemGuid.Default_ListUIConfigurationUid;
                        click.Name = "clickItem1";
                        contextMenu.Add (click);
                    }
                    else
                    {
                        // Item names run clickItem1, clickItem2 and so on, in list order.
                        int i = 1;
                        foreach (ListUIConfiguration config in ilocConfigs)
                        {
                            PrmToolStripMenuItem click = new PrmToolStripMenuItem ("Patient Dashboard: " + config.Name + "...", new EventHandler (pdb_Click));
                            click.Tag = config.UIConfigurationUid;
                            click.Name = "clickItem" + i.ToString ();
                            contextMenu.Add (click);
                            i++;
                        }
                    }

                    // Both branches end with a separator after the dashboard items.
                    contextMenu.Items.Add (new ToolStripSeparator ());
                }
                else
                {
                    //
                    // iterate over the configured AppointmentType_UIConfigurations
                    //
                    int i = 1;
                    foreach (UserSettingClinicalNoteType ucntoObj in AppointmentType_ViewFNDConfiguration[appointmentTypeUid])
                    {
                        Guid uigUid = ucntoObj.Uid;
                        if (uigUid != Guid.Empty)
                        {
                            String uiname = ucntoObj.Name;
                            Boolean includeInCreate = ucntoObj.IncludeInCreate;
                            // IncludeInCreate is true for every mapped entry. Empty ids are
                            // skipped and do not advance the counter, so the item names stay
                            // consecutive.
                            if (includeInCreate)
                            {
                                PrmToolStripMenuItem click = new PrmToolStripMenuItem ("Patient Dashboard: " + ucntoObj.Name + "...", new EventHandler (pdb_Click));
                                click.Tag = ucntoObj.Uid;
                                click.Name = "clickItem" + i.ToString ();
                                contextMenu.Add (click);
                                i++;
                            }
                        }
                    }
                    //
                    // Append seperator
                    //
                    contextMenu.Items.Add (new ToolStripSeparator ());
                }
            }
        }

        /// <summary>
        /// Initializes AppointmentType-ViewFNDConfiguration List
        /// </summary>
        /// <param name="objectContext">ObjectContext</param>
        private static void Initialize_AppointmentType_ViewFNDConfiguration (ObjectContext objectContext)
        {
            // Uses the same build-once pattern as the note-type map, but from the
            // ViewFNDConfiguration map source. Each value's Uid is a UI configuration id, which
            // pdb_Click passes on to the dashboard.
            if (AppointmentType_ViewFNDConfiguration == null)
            {
                AppointmentType_ViewFNDConfiguration = new Dictionary<Guid, List<UserSettingClinicalNoteType>> ();
                MapItemFactory factory = new MapItemFactory (objectContext);
                IEntityObjectList<MapItem> mapItems = factory.Find ("MapSourceUid = {0}", SystemGuid.MapSource_AppointmentType_ViewFNDConfiguration);
                mapItems.Sort ("DisplayOrder");
                foreach (MapItem mapitem in mapItems)
                {
                    if (!AppointmentType_ViewFNDConfiguration.ContainsKey (mapitem.FindTableFromItemUid))
                    {
                        AppointmentType_ViewFNDConfiguration.Add (mapitem.FindTableFromItemUid, new List<UserSettingClinicalNoteType> ());
                    }

                    UserSettingClinicalNoteType uicf = new UserSettingClinicalNoteType
                    {
                        DisplayOrder = (Int32)mapitem.DisplayOrder,
                        IncludeInCreate = true,
                        Name = mapitem.MapItemToName,
                        Uid = mapitem.FindTableToItemUid
                    };

                    AppointmentType_ViewFNDConfiguration[mapitem.FindTableFromItemUid].Add (uicf);
                }
            }
        }

        #endregion

        #region Methods - Protected - Checking / Creation of Standard Items
        /// <summary>
        /// Create the standard items for the context menu
        /// </summary>
        protected void CreateStandardPatientItems (PrmContextMenu contextMenu)
        {
            //
            // No items already?
            //
            if (contextMenu.Items.Count > 0)
            {
                // A separator is added only when earlier items exist, so a patient-only menu
                // starts directly with the patient items.
                contextMenu.Items.Add (new ToolStripSeparator ());
            }
            // Dashboard items are offered only when the mobile API is available.
            if (PrmApplication.RuntimeContext.IsMobileAPIAvailable)
            {
                //
                // Dashboard config
                //
                if (visitUid != Guid.Empty && visits != null && visits.Count > 0)
                {
                    // When visits are listed, dashboards are offered only if at least one visit is
                    // incomplete; without visit data they are always offered. Example: two visits,
                    // both completed, give no dashboard items.
                    List<VisitData> filteredVisits = visits.FindAll (i => !i.IsCompleted);
                    if (filteredVisits != null && filteredVisits.Count > 0)
                    {
                        AddDashboardConfig (contextMenu, AppointmentTypeUid);
                    }
                }
                else
                {
                    AddDashboardConfig (contextMenu, AppointmentTypeUid);
                }
            }
            //
            // If we have a telehealth appointment - invite to call item
            //
            if (isTelehealthEncounter)
            {
                // The invite item carries the appointment and patient ids, in that order, for
                // inviteToCall_Click.
                PrmToolStripMenuItem bitmInviteToCallBtn = new PrmToolStripMenuItem ("Invite/Remove Call Participants...", new EventHandler (inviteToCall_Click));
                bitmInviteToCallBtn.Name = "invitetocall";
                bitmInviteToCallBtn.Tag = new Guid[] { appointmentUid, patientUid };
                contextMenu.Items.Add (bitmInviteToCallBtn);
            }
            //
            // Build standard items
            //
            //
            // DEMO
            //
            PrmToolStripMenuItem demographics_button = new PrmToolStripMenuItem ("Open Demographic...", demographics_Click);
            // Each of these items' security ids is checked again by its handler on click.
            demographics_button.SetSecurityIds (new string[] { "demographics" });
            demographics_button.Name = "mcDemographic";
            demographics_button.Tag = patientUid;
            demographics_button.ImageIndex = 12;
            //
            // OPS
            //
            PrmToolStripMenuItem ops_button = new PrmToolStripMenuItem ("Open One Page Summary...", ops_Click);
            ops_button.SetSecurityIds (new string[] { "ClinicalInformation", "OPS" });
            ops_button.Name = "mcOPS";
            ops_button.Tag = patientUid;
            ops_button.ImageIndex = 17;
            //
            // RPN
            //
            PrmToolStripMenuItem rpn_button = new PrmToolStripMenuItem ("Review Past Notes...", rpn_Click);
            rpn_button.SetSecurityIds (new string[] { "ClinicalInformation", "RPN" });
            rpn_button.Name = "mcReviewPastNotes";
            rpn_button.Tag = patientUid;
            rpn_button.ImageIndex = 15;
            //
            // HX
            //
            PrmToolStripMenuItem hx_button = new PrmToolStripMenuItem ("Patient History...", hx_Click);
            hx_button.SetSecurityIds (new string[] { "ClinicalInformation", "Hx" });
            hx_button.Name = "mcHx";
            // The history item also carries the appointment id, which hx_Click reads as the second
            // element.
            hx_button.Tag = new Guid[] { patientUid, appointmentUid };
            hx_button.ImageIndex = 77;
            //
            // RT
            //
            PrmToolStripMenuItem results_button = new PrmToolStripMenuItem ("Patient Results...", results_Click);
            results_button.SetSecurityIds (new string[] { "ClinicalInformation", "resulttracking" });
            results_button.Name = "mcPatientResults";
            results_button.Tag = patientUid;
            results_button.ImageIndex = 14;
            //
            // Charge Ticket
            //
            PrmToolStripMenuItem chargeTicketButton = new PrmToolStripMenuItem ("Appointment Charge Ticket...", appointmentchargeticketReportButton_Click);
            chargeTicketButton.SetSecurityIds (new string[] { "ClinicalInformation", "Hx" });
            chargeTicketButton.Name = "chargeticket";
            chargeTicketButton.Tag = new Guid [] { patientUid, appointmentUid };
            chargeTicketButton.ImageIndex = 57;

            // The six items are built first and added together, so they keep this order.
            contextMenu.Items.AddRange (new ToolStripItem[] { demographics_button, ops_button, rpn_button, hx_button, results_button, chargeTicketButton });
        }

        /// <summary>
        /// Create a list of patient report context menu items and add to context menu
        /// </summary>
        protected void CreatePatientReports (PrmContextMenu contextMenu)
        {
            // Nothing is added, not even a separator, when the user has no patient prints
            // configured.
            XmlElement xmlInfo = PrmApplication.ApplicationContext.CurrentUser.GetPatientPrints ();
            if (xmlInfo == null || xmlInfo.ChildNodes.Count == 0)
                return;

            //
            // After the view visit/new visit menu items
            //
            contextMenu.Items.Add (new ToolStripSeparator ());
            foreach (XmlElement xmlElem in xmlInfo.ChildNodes)
            {
                PrmToolStripMenuItem item = new PrmToolStripMenuItem (xmlElem.GetAttribute ("Name"), contextReport_Click);
                // The report id goes into Tag, with Guid.Empty as the default passed for the Uid
                // attribute.
                item.Tag = XmlUtil.GetAttributeValue<Guid> (xmlElem, "Uid", Guid.Empty);
                contextMenu.Items.Add (item);
            }
        }

        /// <summary>
        /// Creates a set of buttons from AddIns for this patient
        /// </summary>
        protected void CreateAddInButtons (PrmContextMenu contextMenu)
        {
            // The add-in items come from the user's PatientDemographic add-in settings.
            XmlElement xmlInfo = PrmApplication.ApplicationContext.CurrentUser.GetAddIn (CurrentUserBase.AddIn.PatientDemographic);
            if (xmlInfo != null)
            {
                // The separator is added once, just before the first add-in item, and only if the
                // menu already has items. With no item nodes, nothing is added.
                Boolean initialSeparator = false;
                foreach (XmlElement xmlElem in xmlInfo.SelectNodes ("./item"))
                {
                    if (!initialSeparator)
                    {
                        if (contextMenu.Items.Count > 0)
                        {
                            contextMenu.Items.Add (new ToolStripSeparator ());
                        }
                        initialSeparator = true;
                    }
                    String name = xmlElem.GetAttribute ("Name");
                    PrmToolStripMenuItem item = new PrmToolStripMenuItem (name, addIn_Click);
                    item.Image = PrmApplication.ApplicationContext.MenuToolbarImageList.Images[20];
                    // The Tag holds the add-in's XmlElement.
                    item.Tag = xmlElem;
                    contextMenu.Items.Add (item);
                }
            }
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// demographics_Click
        /// </summary>
        private void demographics_Click (object sender, EventArgs e)
        {
            // Each handler here runs inside a PrmCursor scope on parentForm, which is disposed
            // when the handler leaves.
            using (PrmCursor cursor = new PrmCursor (parentForm))
            {
                PrmToolStripMenuItem menuItem = (PrmToolStripMenuItem)sender;
                // Security is checked again at click time against the item's ids, and a failed
                // check ends the handler without opening anything.
                if (!CheckMenuSecurity (parentForm, menuItem))
                    return;
                MainMenu.OpenPatientDemographics (parentForm, (Guid)menuItem.Tag);
            }
        }

        /// <summary>
        /// pdb_Click
        /// </summary>
        private void pdb_Click (object sender, EventArgs e)
        {
            using (PrmCursor cursor = new PrmCursor (parentForm))
            {
                PrmToolStripMenuItem menuItem = (PrmToolStripMenuItem)sender;
                if (!CheckMenuSecurity (parentForm, menuItem))
                    return;
                // Patient and appointment come from the fields, while the Tag holds only the
                // chosen UI configuration id.
                MainMenu.PatientDashboard (parentForm, patientUid, (Guid)menuItem.Tag, appointmentUid.AsNullable ());
            }
        }

        /// <summary>
        /// ops_Click
        /// </summary>
        private void ops_Click (object sender, EventArgs e)
        {
            using (PrmCursor cursor = new PrmCursor (parentForm))
            {
                PrmToolStripMenuItem menuItem = (PrmToolStripMenuItem)sender;
                if (!CheckMenuSecurity (parentForm, menuItem))
                    return;
                MainMenu.OnePageSummary (parentForm, (Guid)menuItem.Tag);
            }
        }

        /// <summary>
        /// rpn_Click
        /// </summary>
        private void rpn_Click (object sender, EventArgs e)
        {
            using (PrmCursor cursor = new PrmCursor (parentForm))
            {
                PrmToolStripMenuItem menuItem = (PrmToolStripMenuItem)sender;
                if (!CheckMenuSecurity (parentForm, menuItem))
                    return;
                MainMenu.ReviewPastNotes (parentForm, (Guid)menuItem.Tag);
            }
        }
        /// <summary>
        /// results_Click
        /// </summary>
        private void results_Click (object sender, EventArgs e)
        {
            using (PrmCursor cursor = new PrmCursor (parentForm))
            {
                PrmToolStripMenuItem menuItem = (PrmToolStripMenuItem)sender;
                if (!CheckMenuSecurity (parentForm, menuItem))
                    return;
                MainMenu.TrackPatientResultsEx (parentForm, (Guid)menuItem.Tag);
            }
        }

        /// <summary>
        /// hx_Click
        /// </summary>
        private void hx_Click (object sender, EventArgs e)
        {
            using (PrmCursor cursor = new PrmCursor (parentForm))
            {
                PrmToolStripMenuItem menuItem = (PrmToolStripMenuItem)sender;
                if (!CheckMenuSecurity (parentForm, menuItem))
                    return;
                Guid[] guids = (Guid[])menuItem.Tag;
                // guids[0] is the patient and guids[1] the appointment, as set in
                // CreateStandardPatientItems.
                ControlHistoryTab.OpenPatientHistory (parentForm, guids [0], guids [1]);
            }
        }

        /// <summary>
        /// appointment_Click
        /// </summary>
        private void appointment_Click (object sender, EventArgs e)
        {
            using (PrmCursor cursor = new PrmCursor (parentForm))
            {
                PrmToolStripMenuItem menuItem = (PrmToolStripMenuItem)sender;
                if (!CheckMenuSecurity (parentForm, menuItem))
                    return;

                Guid apptUid = (Guid)menuItem.Tag;
                ControlAppointmentEdit.ModifyAppointment (parentForm, apptUid, false);
            }
        }

        /// <summary>
        /// Open Video Call form
        /// </summary>
        private void telehealth_Click (object sender, EventArgs e)
        {
            using (PrmCursor cursor = new PrmCursor (parentForm))
            {
                PrmToolStripMenuItem menuItem = (PrmToolStripMenuItem)sender;
                // Starts the telemedicine form through StartThreadedForm by its type name, with
                // the appointment id as the only argument.
                PrmForm.StartThreadedForm ("cyviRix.Prm.Client.UI.PrmGeneralForms.Misc.FormTelemedicine", new object[] { (Guid)menuItem.Tag });
            }
        }

        /// <summary>
        /// Send a message to patient using secure email
        /// </summary>
        private void sendMessageToPatient_Click (object sender, EventArgs e)
        {
            PrmToolStripMenuItem menuItem = (PrmToolStripMenuItem)sender;
            Guid apptUid = (Guid)menuItem.Tag;
            // Uses the appointment id from Tag; there is no cursor scope or security check in this
            // handler.
            AppointmentProviderMessage.RequestAndSendMessage (this.parentForm, apptUid);
        }

        /// <summary>
        /// Begin Invite/Remove to call workflow
        /// </summary>
        private void inviteToCall_Click (object sender, EventArgs e)
        {
            using (PrmCursor cursor = new PrmCursor (parentForm))
            {
                PrmToolStripMenuItem menuItem = (PrmToolStripMenuItem)sender;
                Guid[] guids = (Guid[])menuItem.Tag;
                // Passes the current user first, then the appointment and patient ids from Tag.
                MobilePatientConnectInviteToCall.LaunchView (parentForm, PrmApplication.ApplicationContext.CurrentUser.CurrentUserUid, guids[0], guids[1]);
            }
        }

        /// <summary>
        /// Handler for appointment status click
        /// </summary>
        private void appointmentStatus_Click (object sender, EventArgs e)
        {
            using (PrmCursor cursor = new PrmCursor (parentForm))
            {
                PrmToolStripMenuItem menuItem = (PrmToolStripMenuItem)sender;
                using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext ())
                {
                    // A fresh context loads the appointment, because the constructor's context was
                    // disposed once the menu data was gathered.
                    Appointment appointment = objectContext.GetObjectFromTable<Appointment> (appointmentUid, ObjectContext.LoadRules.Preferred);
                    if (appointment == null)
                    {
                        // A missing appointment raises a DeveloperException instead of being
                        // ignored.
                        throw new DeveloperException ("The appointmentUid " + appointmentUid.ToString () + " could not be loaded");
                    }
                    Guid targetAppointmentStatusUid = (Guid)menuItem.Tag;
                    // The charge check runs before anything changes. True means the user backed
                    // out, so nothing is saved.
                    if (CancelChangeIfDueToCancelationCharge (appointment.Context, appointment, targetAppointmentStatusUid))
                    {
                        return;
                    }
                    
                    // Collects every changed appointment and each distinct calendar, so
                    // notifications can be sent after the save.
                    List<Guid> appointmentUids = new List<Guid> ();
                    List<Guid> calendarUids = new List<Guid> ();
                    appointmentUids.Add (this.appointmentUid);
                    calendarUids.Add (appointment.CalendarUid);

                    // Captured before the status changes. It is true when the appointment had a
                    // status, belongs to a recurring series and that status was not a canceled
                    // one.
                    Boolean oldAppointmentStatusWasNoneAndScheduleIsChecked = (
                        appointment.AppointmentStatusUid != Guid.Empty &&
                        appointment.RecurringInstanceUid != Guid.Empty &&
                        !appointment.AppointmentStatus.IsCanceledStatus);

                    appointment.AppointmentStatusUid = targetAppointmentStatusUid;
                    
                    // Moving to the checked-in status triggers partner HIE processing for the
                    // patient and the rendering provider, with Guid.Empty when there is no
                    // rendering provider.
                    if (appointment.AppointmentStatusUid == SystemGuid.CheckedInAppointmentStatusUid)
                	{
                		PartnerHIEUtil.ProcessAll (objectContext, appointment.PatientUid, appointment.RenderingProvider?.PersonUid ?? Guid.Empty, SystemGuid.CheckedInAppointmentStatusUid);
                	}
                    
                    // The user is offered to cancel the rest of the series only when a
                    // non-canceled recurring appointment moves to a canceled status.
                    if (oldAppointmentStatusWasNoneAndScheduleIsChecked && appointment.RecurringInstanceUid != Guid.Empty && appointment.AppointmentStatusUid != Guid.Empty && appointment.AppointmentStatus.IsCanceledStatus)
                    {
                        DialogResult result = MessageBox.Show (parentForm, "Cancel All Recurrences after this appointment in the series?",
                            "Cancel Recurrence Series After this Appointment", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (result == DialogResult.Yes)
                        {
                            AppointmentFactory factory = new AppointmentFactory (objectContext);
                            // Later occurrences are those starting more than 20 hours after this
                            // one (one day minus four hours) that are not already canceled.
                            // Example: for a 09:00 start, the cutoff is 05:00 the next day.
                            IEntityObjectList<Appointment> appointmentList = factory.Find ("RecurringInstanceUid = {0} and StartDateTime > {1} and AppointmentStatus.IsCanceledStatus = {2}",
                                appointment.RecurringInstanceUid, appointment.StartDateTime.AddDays (1).AddHours (-4), false);
                            foreach (Appointment appt in appointmentList)
                            {
                                // Skips the current appointment and keeps both lists free of
                                // duplicates.
                                if (!appointmentUids.Contains (appt.AppointmentUid))
                                {
                                    appt.AppointmentStatusUid = appointment.AppointmentStatusUid;
                                    appointmentUids.Add (appt.AppointmentUid);
                                    if (!calendarUids.Contains (appt.CalendarUid))
                                    {
                                        calendarUids.Add (appt.CalendarUid);
                                    }
                                }
                            }
                        }
                    }
                    // Saves every change in this context together, and notifications go out only
                    // after the save returns.
                    objectContext.SaveChanges (true);

                    foreach (Guid guid in appointmentUids)
                    {
                        // Sends one update notification per changed appointment, then one per
                        // affected calendar.
                        PrmApplication.ApplicationContext.ApplicationNotificationFactory.NotifyBusinessObjectUpdate (typeof (Appointment), guid);
                    }
                    foreach (Guid guid in calendarUids)
                    {
                        PrmApplication.ApplicationContext.ApplicationNotificationFactory.NotifyBusinessObjectUpdate (typeof (ListCalendar), guid);
                    }
                }
            }
        }

        /// <summary>
        /// Asks about a cancelation charge for the target status; returns true if the change is canceled
        /// </summary>
        internal static Boolean CancelChangeIfDueToCancelationCharge (ObjectContext objectContext, Appointment appointment, Guid targetAppointmentStatusUid)
        {
            // Returns true when the caller should abandon the status change, and false when it may
            // go on.
            AppointmentChargeCancelationDetails chargeCancelationChecks = appointment.TargetStatusCallsForChargeCancelationFee (targetAppointmentStatusUid);
            // Errors that block the fee are listed first. Cancel, the default button, aborts; OK
            // continues, and the fee flag below is still checked.
            if (chargeCancelationChecks.ListErrorPreventingChargeFee.Count > 0)
            {
                StringBuilder sb = new StringBuilder ();
                sb.Append ("The selected appointment status would otherwise create a cancelation charge, however, errors exist, blocking creation of a superbill.");
                sb.Append (Environment.NewLine);
                foreach (String s in chargeCancelationChecks.ListErrorPreventingChargeFee)
                {
                    sb.Append (Environment.NewLine + s);
                }
                sb.Append (Environment.NewLine + Environment.NewLine + "Click the OK button to proceed without a cancellation charge. Click the Cancel button to fix the appointment or to choose a different status.");
                DialogResult result = MessageBox.Show (sb.ToString (),
                    "Charge Cancelation Fee", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (result == DialogResult.Cancel)
                {
                    return true;
                }
            }
            // No fee is due, so the change proceeds without a prompt.
            if (!chargeCancelationChecks.ChargeFee)
            {
                return false;
            }
            String message = String.Format ("The selected appointment status will create a cancelation charge.  " +
                "Click the OK button to select this status. Click the Cancel button to choose a different status." + Environment.NewLine +
                Environment.NewLine + chargeCancelationChecks.FormatedDetailString);
            // Cancel is again the default button, and OK accepts the fee.
            DialogResult dr = MessageBox.Show (message,
                "Charge Cancelation Fee", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2);
            if (dr == DialogResult.Cancel)
            {
                return true;
            }
            // The superbill is generated with the user's auto-assigned batch for the appointment's
            // financial center. Nothing is saved here; the caller's SaveChanges follows.
            ARBatch arBatch = PrmApplication.ApplicationContext.CurrentUser.GetAutoAssignedBatchForNewSuperbillProcedure (objectContext, appointment.FinancialCenter);
            appointment.GenerateChargeCancelationSuperbill (chargeCancelationChecks, PrmApplication.ApplicationContext.CurrentUser.CurrentUserUid, arBatch.ARBatchUid);
            return false;
        }

        /// <summary>
        /// newGeneralNote_Click
        /// </summary>
        private void newGeneralNote_Click (object sender, EventArgs e)
        {
            using (PrmCursor cursor = new PrmCursor (parentForm))
            {
                PrmToolStripMenuItem menuItem = (PrmToolStripMenuItem)sender;
                if (!CheckMenuSecurity (parentForm, menuItem))
                    return;
                // The Tag comes from AppendNewVisitMenu. Provider and service site at indices 3
                // and 4 are not used here.
                Guid[] createUids = (Guid[])menuItem.Tag;
                Guid clinicalNoteTypeUid = (Guid)createUids[0];
                Guid patientUid = (Guid)createUids[1];
                Guid appointmentUid = (Guid)createUids[2];
                ControlNoteBase.OpenNote (parentForm, clinicalNoteTypeUid, patientUid, appointmentUid, Guid.Empty, false);
            }
        }

        /// <summary>
        /// newGroupNote_Click
        /// </summary>
        private void newGroupNote_Click (object sender, EventArgs e)
        {
            using (PrmCursor cursor = new PrmCursor (parentForm))
            {
                PrmToolStripMenuItem menuItem = (PrmToolStripMenuItem)sender;
                if (!CheckMenuSecurity (parentForm, menuItem))
                    return;
                Guid[] createUids = (Guid[])menuItem.Tag;
                Guid clinicalNoteTypeUid = createUids[0];
                Guid patientUid = createUids[1];
                Guid appointmentUid = createUids[2];
                // Only the note type and the appointment are passed for a group note.
                ControlNoteBase.OpenGroupNote (parentForm, clinicalNoteTypeUid, appointmentUid);
            }
        }

        /// <summary>
        /// newSuperbill_Click
        /// </summary>
        private void newSuperbill_Click (object sender, EventArgs e)
        {
            using (PrmCursor cursor = new PrmCursor (parentForm))
            {
                PrmToolStripMenuItem menuItem = (PrmToolStripMenuItem)sender;
                if (!CheckMenuSecurity (parentForm, menuItem))
                    return;
                // The Tag is the appointment id, or the external patient id when no appointment
                // existed.
                MainMenu.NewSuperbill (parentForm, patientUid, (Guid)menuItem.Tag);
            }
        }

        /// <summary>
        /// viewNote_Click
        /// </summary>
        private void viewNote_Click (object sender, EventArgs e)
        {
            using (PrmCursor cursor = new PrmCursor (parentForm))
            {
                PrmToolStripMenuItem menuItem = (PrmToolStripMenuItem)sender;
                if (!CheckMenuSecurity (parentForm, menuItem))
                    return;
                // Unboxes the copy that was stored when the menu was built.
                VisitData visitCollectionData = (VisitData)menuItem.Tag;
                ControlNoteBase.OpenNote (parentForm, visitCollectionData.clinicalNoteTypeUid, visitCollectionData.patientUid, visitCollectionData.appointmentUid, visitCollectionData.visitUid, false);
            }
        }


        /// <summary>
        /// viewNoteApproval_Click
        /// </summary>
        private void viewNoteApproval_Click (object sender, EventArgs e)
        {
            using (PrmCursor cursor = new PrmCursor (parentForm))
            {
                PrmToolStripMenuItem menuItem = (PrmToolStripMenuItem)sender;
                if (!CheckMenuSecurity (parentForm, menuItem))
                    return;
                VisitData visitCollectionData = (VisitData)menuItem.Tag;
                // Opens note approval with the patient, appointment and visit from the stored
                // entry, and passes empty ids for the rest.
                MainMenu.OpenNoteApproval (parentForm, visitCollectionData.patientUid, Guid.Empty, visitCollectionData.appointmentUid, visitCollectionData.visitUid, Guid.Empty);
            }
        }


        /// <summary>
        /// externalPatient_Click
        /// </summary>
        private void externalPatient_Click (object sender, EventArgs e)
        {
            using (PrmCursor cursor = new PrmCursor (parentForm))
            {
                //
                // Open external patient dialog with known patient uid
                //
                using (FormEdit frmEdit = new FormEdit ("External Patient", Guid.Empty, new ControlHospitalRound ()))
                {
                    // The patient id is put into the control context before the data object is
                    // loaded and the dialog is shown.
                    frmEdit.ControlContext.Add ("PatientUid", patientUid);
                    frmEdit.LoadDataObject (null, typeof (HospitalRound), frmEdit.Guid);
                    // The dialog is modal, and the using block disposes the form once it closes.
                    frmEdit.ShowDialog ();
                }
            }
        }

        /// <summary>
        /// contextReport_Click
        /// </summary>
        private void contextReport_Click (object sender, EventArgs e)
        {
            using (PrmCursor cursor = new PrmCursor (parentForm))
            {
                using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext ())
                {
                    PrmToolStripMenuItem menuItem = (PrmToolStripMenuItem)sender;
                    if (!CheckMenuSecurity (parentForm, menuItem))
                        return;
                    System.Collections.Specialized.NameValueCollection parameters = new System.Collections.Specialized.NameValueCollection ();
                    // All three ids are sent to the report as strings, whether or not they are
                    // empty.
                    parameters.Add ("PatientUid", patientUid.ToString ());
                    parameters.Add ("AppointmentUid", appointmentUid.ToString ());
                    parameters.Add ("VisitUid", visitUid.ToString ());
                    ClientPrint.PrintReport (parentForm, (Guid)menuItem.Tag, parameters, true);
                }
            }
        }

        /// <summary>
        /// add charge ticket report to content menu
        /// </summary>
        private void appointmentchargeticketReportButton_Click (object sender, EventArgs e)
        {
            using (PrmCursor cursor = new PrmCursor (parentForm))
            {
                using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext ())
                {
                    PrmToolStripMenuItem menuItem = (PrmToolStripMenuItem)sender;
                    if (!CheckMenuSecurity (parentForm, menuItem))
                        return;
                    System.Collections.Specialized.NameValueCollection parameters = new System.Collections.Specialized.NameValueCollection ();
                    // Only the appointment id is passed to the charge ticket report.
                    parameters.Add ("AppointmentUid", appointmentUid.ToString ());
                    PrmLocalReportViewerForm.ViewReport (SystemGuid.AppointmentChargeTicket, parameters, true);
                }
            }
        }

        /// <summary>
        /// addIn_Click
        /// </summary>
        private void addIn_Click (object sender, EventArgs e)
        {
            using (PrmCursor cursor = new PrmCursor (parentForm))
            {
                PrmToolStripMenuItem menuItem = (PrmToolStripMenuItem)sender;
                if (!CheckMenuSecurity (parentForm, menuItem))
                    return;
                ListAddIn add_in = (ListAddIn)menuItem.Tag;
                // Without a viewer type name the add-in form cannot be created, so the user is
                // told and the handler stops.
                if (String.IsNullOrEmpty (add_in.ViewerAssemblyQualifiedName))
                {
                    MessageBox.Show (parentForm, "Missing the \"Viewer Assembly Qualified Name\" for \"" + add_in.Name + "\", cannot continue.", "Missing AddIn information", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
                bool inline = false;
                ObjectContext myData = null;
                // Reuses the parent form's context when it has one; otherwise it creates one and
                // marks it as owned here.
                if (parentForm is PrmDOForm)
                {
                    myData = ((PrmDOForm)parentForm).ObjectContext;
                }
                if (myData == null)
                {
                    inline = true;
                    myData = PrmApplication.ApplicationContext.CreateDefaultObjectContext ();
                }
                Patient patient = (new PatientFactory (myData)).FindObject (patientUid);
                // The form is created by type name and is used both as IAddInForm and as
                // IAddInPatient.
                IAddInForm form = TypeResolver.CreateInstance (add_in.ViewerAssemblyQualifiedName) as IAddInForm;
                form.Init (add_in, parentForm);
                ((IAddInPatient)form).Patient = patient;
                form.Show (SystemGuid.AddInType_PatientDemographics);
                // The form, and any context created here, are disposed only when the form reports
                // Modal.
                if (form.Modal)
                {
                    form.Dispose ();
                    if (inline)
                    {
                        myData.Dispose ();
                    }
                }
            }
        }
        #endregion

        #region Data
        #region Structures
        /// <summary>
        /// A plain value type, so copies in the list, in menu Tags and in loop variables are
        /// independent. It holds the ids, date, note-type name and completion of a visit, plus the
        /// patient's full name for group visits.
        /// </summary>
        private struct VisitData
        {
            public Guid appointmentUid;
            public Guid patientUid;
            public Guid visitUid;
            public DateTime visitDate;
            public Guid clinicalNoteTypeUid;
            public String clinicalNoteType;
            public Boolean IsCompleted;
            public String PatientName;
        }
        #endregion
        #endregion
    }
}
