/*
 * Opens clinical notes and links procedures to diagnoses on an open note. The static Open methods
 * first call a private gate that checks access rights, lets the user pick an incomplete note or
 * start a new one, locks the visit or patient chart and warns about duplicate service dates. Only
 * after that do they start a threaded ControlNoteBase form, passing an argument array whose shape
 * differs for each entry point. LoadDxAssociation validates the selected tab and visit contents,
 * then runs the mapping dialog and reruns reimbursement rules after an OK. CallMitochon reads
 * partner settings from the current user and sends an eligibility request whose continuation
 * updates mitochonBadge later on another thread.
 */
using CefSharp;
using CefSharp.WinForms;
using ChromeBrowser;
using Crownwood.DotNetMagic.Controls;
using Crownwood.DotNetMagic.Docking;
using FarPoint.Win.Spread;
using FrameworkBO.WebServices;
using Ionic.Zip;
using cyviRix.Framework;
using cyviRix.Framework.Exceptions;
using cyviRix.Framework.Xml;
using cyviRix.FrameworkBO;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Interfaces.FollowUp;
using cyviRix.FrameworkBO.Rx;
using cyviRix.Prm;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Mobile;
using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC;
using cyviRix.Prm.Client.UI.PrmGeneralForms.FNC;
using Leadtools.Codecs;
using Leadtools.Dicom;
using Microsoft.Win32;
using Neo.Core;
using Neo.Framework;
using StructureMap;
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data.Common;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.IO.Compression;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Reflection;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Configuration;
using System.Web;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using System.Xml.XPath;
///declare alias 
using MessageBox = System.Windows.Forms.MessageBox;

namespace cyviRix.Prm.Client.UI.FNC
{
    /// <summary>
    /// Base class for implementing logic for Note.
    /// </summary>
    public partial class ControlNoteBase : PrmDOUserControl, IControlEditAsync, IControlViewAsync, IFNCParent, IControlConfiguration, IFormSwitchControl, cyviRix.Prm.Client.Interfaces.IVisit, IControlHelp, IControlVoice, IFormTitle, IControlFollowUpContainer
    {
        #region Protected Methods

        // Links problems to diagnosis
        protected void LoadDxAssociation()
        {
            // Grab for SP or Dx control, open Dx SP mapping form
            FNCTabPage FNCTabPage = this.tabControl.SelectedTab as FNCTabPage;
            // Nothing happens when the selected tab is missing or is not an FNCTabPage.
            if (FNCTabPage == null)
                return;
            // Only the SP, SO and Dx tabs can start a mapping, and any other tab gets a warning
            // and returns.
            if (!(FNCTabPage.FNCControl is ControlSP)
                && !(FNCTabPage.FNCControl is ControlSO)
                && !(FNCTabPage.FNCControl is ControlDx))
            {
                // The parent form is made visible before each warning, which uses it as the owner
                // window.
                if (this.ParentForm != null)
                    this.ParentForm.Visible = true;
                MessageBox.Show(this.ParentForm, "Dx Association can only be done in Dx, SP or SO tab.", "Dx association", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // A null diagnosis list and an empty one both stop here, because a mapping needs at
            // least one diagnosis on the visit.
            if (this.visitNote.Visit.VisitDiagnosisVisit == null || this.visitNote.Visit.VisitDiagnosisVisit.Count == 0)
            {
                if (this.ParentForm != null)
                    this.ParentForm.Visible = true;
                MessageBox.Show(this.ParentForm, "Please select Dx first.", "Missing Dx", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Each lookup returns null when the note has no tab of that control type.
            IFNCTabPage SPControlParent = GetFNCTab(typeof(ControlSP));
            IFNCTabPage SOControlParent = GetFNCTab(typeof(ControlSO));

            // The SP path runs from the SP tab, or from the Dx tab when an SP tab exists. The SO
            // tab, or the Dx tab when there is no SP tab, falls through to the else branch.
            if ((FNCTabPage.FNCControl is ControlSP) || ((FNCTabPage.FNCControl is ControlDx) && (SPControlParent != null)))
            {
                // Performed procedures count as SP. For example, three procedures with one
                // performed give 1 and the dialog opens, while none performed shows the warning.
                int performedSPCount = 0;
                foreach (VisitProcedure visitSP in this.visitNote.Visit.VisitProcedureVisit)
                    if (visitSP.IsPerformed)
                        performedSPCount++;
                if (performedSPCount == 0)
                {
                    if (this.ParentForm != null)
                        this.ParentForm.Visible = true;
                    MessageBox.Show(this.ParentForm, "Please select SP first.", "Missing SP", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Open SP
                using (FormProcedureDiagnosisMapping dlg = new FormProcedureDiagnosisMapping())
                {
                    // The SP tab may not have built its control yet. CreateFncControl builds it
                    // from the Type stored in the tab's Tag, so the dialog receives a live
                    // ControlSP.
                    ControlSP controlToLoad = SPControlParent.FNCControl as ControlSP;
                    if (controlToLoad == null)
                    {
                        this.CreateFncControl(SPControlParent, SPControlParent.Tag as Type, true);
                        controlToLoad = SPControlParent.FNCControl as ControlSP;
                    }
                    dlg.Init(this.visitNote, controlToLoad);
                    // Only OK marks the SP tab for reload and reruns the reimbursement rules, and
                    // Cancel leaves both as they were.
                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        if (SPControlParent != null)
                            SPControlParent.NeedsReload = true;
                        this.processReimbursementRules.Process();
                    }
                }
            }
            else
            {
                // The SO path takes its control from the selected tab, not from the SO tab lookup.
                ControlSO controlToLoad = FNCTabPage.FNCControl as ControlSO;
                // Procedures that are not performed count as SO, so at least one is needed before
                // the dialog opens.
                int unperformedSPCount = 0;
                foreach (VisitProcedure visitSP in this.visitNote.Visit.VisitProcedureVisit)
                    if (visitSP.IsPerformed == false)
                        unperformedSPCount++;
                if (unperformedSPCount == 0)
                {
                    if (this.ParentForm != null)
                        this.ParentForm.Visible = true;
                    MessageBox.Show(this.ParentForm, "Please select SO first.", "Missing SO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Open SO
                using (FormProcedureDiagnosisMapping dlg = new FormProcedureDiagnosisMapping())
                {
                    dlg.Init(this.visitNote, controlToLoad);
                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        // On OK the SO tab, if there is one, is flagged to reload and
                        // reimbursement rules run again.
                        if (SOControlParent != null)
                            SOControlParent.NeedsReload = true;
                        this.processReimbursementRules.Process();
                    }
                }
            }
        }
        #endregion
        #region Public Static Methods

        /// <summary>
        /// Returns false when a right is missing, the selection dialog is cancelled or a lock is
        /// refused. The ref arguments can come back changed by the selection dialog, and callers
        /// pass them on to the form they start.
        /// </summary>
        private static bool OpenNoteBase(PrmForm parentForm, Guid patientUid, Guid appointmentUid, ref Guid clinicalNoteTypeUid, ref Guid visitUid, bool unsavedAppiontment = false)
        {   
            // Both the ClinicalInformation and FNC rights are needed, and the checks stop at the
            // first denial.
            if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess( null, "ClinicalInformation"))
                return false;
            if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess( null, "FNC"))
                return false;

            // With no visit given, the user chooses an incomplete note or a new one. The dialog
            // can fill visitUid and clinicalNoteTypeUid, and Cancel aborts the open.
            if (visitUid == Guid.Empty)
            {
                if (FormSelectFromIncompleteNotes.Start(parentForm, patientUid, appointmentUid, out visitUid, ref clinicalNoteTypeUid, unsavedAppiontment) == DialogResult.Cancel)
                    return false;

            }
            
            // An existing visit locks only that visit. A new note locks the whole patient chart
            // and then checks for a note of the same type on the appointment's date.
            IPrmChartAccessUtilities patientLocker = PrmApplication.ApplicationContext.DependencyService.GetInstance<IPrmChartAccessUtilities>();
            if (visitUid != Guid.Empty)
            {
                if (!patientLocker.RequestAccessToVisit(patientUid, visitUid)) return false;
            }
            else
            {
                if (!patientLocker.RequestAccessToPatient(patientUid, parentForm)) return false;
                NeoDate dateOfNote;
                // Any answer other than Yes abandons the new note, and the lock taken just above
                // is not released here.
                if (ControlNoteBase.IsExistingVisitWithSameDate(clinicalNoteTypeUid, appointmentUid, out dateOfNote))
                {
                    string msg = string.Format("A Visit Note with a Date of Service of {0} already exists for this patient. Do you wish to continue creating a new Visit Note?", dateOfNote);
                    if (DialogResult.Yes != MessageBox.Show(msg, "Duplicate Service Date Start", MessageBoxButtons.YesNo))
                        return false;
                }

            }
            // if a note was never started, we can't open it
            if (clinicalNoteTypeUid == Guid.Empty && visitUid == Guid.Empty)
            {
                throw new DeveloperException("You must specify the ClinicalNoteType to open");
            }

            return true;
        }
        /// <summary>
        /// Gate for refills from history only: it needs the RxRefill right as well, skips note
        /// selection and the duplicate-date check, and always locks the whole patient.
        /// </summary>
        private static bool OpenNoteBaseForRefillFromHxOnly(cyviRix.Prm.Client.UI.BaseControls.PrmForm parentForm, Guid patientUid)
        {
            if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess(null, "ClinicalInformation"))
                return false;
            if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess(null, "FNC"))
                return false;
            if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess(null, "RxRefill"))
            {
                return false;
            }

            IPrmChartAccessUtilities patientLocker = PrmApplication.ApplicationContext.DependencyService.GetInstance<IPrmChartAccessUtilities>();
            if (!patientLocker.RequestAccessToPatient(patientUid, parentForm)) {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Checks to see if a previous Note already exists at the same date/time of service
        /// in order to provide a warning before allowing a new Note to be created for that
        /// same service date
        /// </summary>
        protected static bool IsExistingVisitWithSameDate(Guid clinicalNoteTypeUid, Guid appointmentUid, out NeoDate visitDate)
        {
            // visitDate stays NeoDate.Null when no appointment is found, and the method then
            // returns false.
            visitDate = NeoDate.Null;
            using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                AppointmentFactory appointmentFactory = new AppointmentFactory(objectContext);
                Appointment foundAppointment = appointmentFactory.FindObject(appointmentUid);
                if (foundAppointment != null)
                {
                    // Create a NeoDate from the appointment date
                    DateTime datetimeOfAppointment = foundAppointment.StartDateTime;
                    // The appointment start becomes the date matched against visits of the same
                    // patient and note type, and the date is kept for the duplicate warning text.
                    visitDate = new NeoDate(datetimeOfAppointment);
                    // See if there is a visit with the same VisitDate
                    VisitFactory vf = new VisitFactory(objectContext);
                    IEntityObjectList<Visit> existingVisits = vf.Find("PatientUid = {0} and VisitDate = {1} and ClinicalNoteTypeUid = {2}", new object[] { foundAppointment.Patient.PersonUid, visitDate, clinicalNoteTypeUid });

                    // A null result or an empty list means no duplicate.
                    if (existingVisits != null && existingVisits.Count > 0)
                        return true;
                }
            }
            return false;
        }
        private static string GetVisitDate(Guid visitUid)
        {
            // Today's short date string is returned when no visit matches the uid.
            string visitDate = DateTime.Today.ToShortDateString();
            using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                VisitFactory vf = new VisitFactory(objectContext);
                Visit foundVisit = vf.FindFirst("VisitUid={0}", new object[] { visitUid });

                if (foundVisit != null)
                    visitDate = foundVisit.VisitDate.ToShortDateString();
            }
            return visitDate;
        }
        private void CallMitochon(Visit v)
        {
            XDocument xMapping;
            IPrmCurrentUser currentUser = PrmApplication.ApplicationContext.CurrentUser;
            Guid currentUserUid = currentUser.CurrentUserUid;
            var xmapMitochon = (XmlElement)currentUser.GetElement("IntegrationPartners/Partner[@Uid=\"" + SystemGuid.ListIntegrationPartnerMitochonUid.ToString() + "\"]", false);
            // The request is sent only when the current user has partner settings with attributes
            // and is the visit's rendering provider.
            if (xmapMitochon != null && xmapMitochon.HasAttributes && (currentUserUid == v.RenderingProviderUid)) 
            {
                // need one bit of data out of xmlMapping and nowhere better to look
                var additionalSettings = xmapMitochon.GetAttribute("AdditionalOutboundXml");
                var isInTest = xmapMitochon.GetAttribute("TestMode");
                if (!string.IsNullOrEmpty(additionalSettings))
                {
                    xMapping = XDocument.Parse(additionalSettings);
                    if (xMapping != null)
                    {
                        // check to see if we are opted out
                        bool optedOut = ControlNoteBase.MitochonProviderOptOut(xMapping,v.RenderingProviderUid, v.ProviderUid);
                        if (!optedOut)
                        {
                            // need to call even if we don't have a valid answer to return...
                            string CorepointURL = "", CorepointUsername = "", CorepointPassword = "", CorepointMode = "";
                            CorepointUsername = xMapping.Root?.Attribute("username")?.Value;
                            // A TestMode value containing "true" in any letter case selects the
                            // test base URL and password, and any other value selects production.
                            if (isInTest.ToLower().Contains("true")) {
                                CorepointMode = "Test";
                                CorepointURL = xMapping.Root?.Attribute("corepointTestBaseUrl")?.Value;
                                CorepointPassword = xMapping.Root?.Attribute("testPassword")?.Value;
                            }
                            else {
                                CorepointMode = "Prod";
                                CorepointURL = xMapping.Root?.Attribute("corepointProdBaseUrl")?.Value;
                                CorepointPassword = xMapping.Root?.Attribute("prodPassword")?.Value;
                            }
                            MitochonService mservice = new global::FrameworkBO.WebServices.MitochonService(CorepointURL, CorepointUsername, CorepointPassword, CorepointMode);
                            // The request runs asynchronously and the continuation runs when it
                            // finishes, so this method returns without waiting for it.
                            var result = mservice.CreateEligibilityRequest(v).ContinueWith(t =>
                            {
                                string eligibilityResult = t.Result;
                                // An empty result changes nothing. A non-empty result sets the
                                // badge unless the banner is opted out, and the notification is
                                // recorded in both cases.
                                if (!string.IsNullOrEmpty(eligibilityResult))
                                {
                                        // check if we have opted out from displaying OSTEIM on the banner
                                        bool bannerOptedOut = ControlNoteBase.MitochonBannerOptOut(xMapping, v.RenderingProviderUid, v.ProviderUid);
                                        if (!bannerOptedOut){
                                            mitochonBadge = eligibilityResult;
                                        }
                                        // The continuation opens its own ObjectContext for the
                                        // notification and disposes it afterwards.
                                        using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                                        {
                                            MitochonService.NotificationMessage(objectContext, v.Patient, v.RenderingProvider, "Drug Sample");
                                        }
                                  
                                }
                            });
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Because the XPath is relative to the document, the root element must be settings, as in
        /// settings &gt; ProviderOptOut &gt; Provider with a Guid attribute. A Provider element
        /// without a Guid defaults to "" and is skipped, and the first match with either uid
        /// returns true.
        /// </summary>
        public static bool MitochonProviderOptOut(XDocument xMapping,  Guid renderingProviderUid, Guid providerUid) {
            IEnumerable<XElement> MitochonOptOutProviders = xMapping.XPathSelectElements("settings/ProviderOptOut/Provider");
            foreach (XElement MitochonProvider in MitochonOptOutProviders) {
                var Provider = XUtil.GetAttributeValue(MitochonProvider, "Guid", "");
                if (!String.IsNullOrEmpty(Provider)) {
                    if (Guid.Parse(Provider) == renderingProviderUid || Guid.Parse(Provider) == providerUid)
                        return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Works the same way as the provider opt-out but reads the BannerOptOut list, which only
        /// controls whether the badge is set.
        /// </summary>
        public static bool MitochonBannerOptOut(XDocument xMapping, Guid renderingProviderUid, Guid providerUid) {
            IEnumerable<XElement> MitochonOptOutProviders = xMapping.XPathSelectElements("settings/BannerOptOut/Provider");
            foreach (XElement MitochonProvider in MitochonOptOutProviders) {
                var Provider = XUtil.GetAttributeValue(MitochonProvider, "Guid", "");
                if (!String.IsNullOrEmpty(Provider)) {
                    if (Guid.Parse(Provider) == renderingProviderUid || Guid.Parse(Provider) == providerUid)
                        return true;
                }
            }
            return false;
        }
        /// <summary>
        /// No appointment is passed, so OpenNoteBase always handles the appointment as Guid.Empty.
        /// </summary>
        public static void OpenNoteProviderServiceSite(cyviRix.Prm.Client.UI.BaseControls.PrmForm parentForm, Guid clinicalNoteTypeUid, Guid patientUid, Guid providerUid, Guid serviceSiteUid)
        {
            try
            {
                Guid visitUid = Guid.Empty;
                if (!ControlNoteBase.OpenNoteBase(parentForm, patientUid, Guid.Empty, ref clinicalNoteTypeUid, ref visitUid))
                    return;


                PrmApplication.TracePerformance.TraceInformation("--- Starting creation of Note " + clinicalNoteTypeUid.ToString() + "---");

                // The six-item array has no appointment uid and adds the provider and service site
                // after the true flag, unlike the five items in OpenNote.
                PrmForm.StartThreadedFormAsync(typeof(ControlNoteBase), new object[] { clinicalNoteTypeUid, patientUid, visitUid, true,
                    providerUid, serviceSiteUid});
            }
            catch (Exception ex)
            {
                // Any failure, including the missing note type exception from OpenNoteBase, is
                // shown to the user instead of being thrown further.
                ExceptionUI.DisplayException(ex);
            }
        }
        /// <summary>
        /// Creates a ControlNote inside a worker thread, and creates a form to host it.  Form
        /// needs to subscribe to the event: Opened, Closed    
        /// </summary>
        /// <param name="patientUid">Patient Guid containing encounter</param>
        /// <param name="visitUid">Visit to be loaded</param>
        public static void OpenNote(cyviRix.Prm.Client.UI.BaseControls.PrmForm parentForm, Guid clinicalNoteTypeUid, Guid patientUid, Guid appointmentUid, Guid visitUid, bool unsavedAppiontment = false)
        {
            try
            {
                if (!ControlNoteBase.OpenNoteBase(parentForm, patientUid, appointmentUid, ref clinicalNoteTypeUid, ref visitUid, unsavedAppiontment))
                    return;
         
                PrmApplication.TracePerformance.TraceInformation("--- Starting creation of Note " + clinicalNoteTypeUid.ToString() + "---");

                // Array order is note type, patient, appointment, visit, then true. The ref values
                // may have been replaced by the selection dialog.
                PrmForm.StartThreadedFormAsync(typeof(ControlNoteBase), new object[] { clinicalNoteTypeUid, patientUid, appointmentUid, visitUid, true });
            }
            catch (Exception ex)
            {
                ExceptionUI.DisplayException(ex);
            }
        }
        public static void OpenNoteRefillFromHxOnlyRequest(cyviRix.Prm.Client.UI.BaseControls.PrmForm parentForm, Guid patientUid, Guid providerUid, RefillFromHxOnlyRequest request)
        {
            try
            {
                if (!ControlNoteBase.OpenNoteBaseForRefillFromHxOnly(parentForm, patientUid))
                    return;

                // The note type and visit type are fixed refill constants, so the user is never
                // asked to pick an incomplete note.
                Guid clinicalNoteTypeUid = RxConstants.RefillFromHxOnlyClinicalNoteType;

                PrmApplication.TracePerformance.TraceInformation("--- Starting creation of Note "+ clinicalNoteTypeUid.ToString() +" for complete refill from Hx only ---");

                // The eight-item array passes two Guid.Empty values between the provider and the
                // refill request.
                PrmForm.StartThreadedFormAsync(typeof(ControlNoteBase), 
                    new object[] {  clinicalNoteTypeUid, RxConstants.RefillFromHxOnlyVisitType, patientUid, providerUid, Guid.Empty, 
                        Guid.Empty, request, true }
                );
            }
            catch (Exception ex)
            {

                ExceptionUI.DisplayException(ex);
            }
        }
        #endregion
        #region Private Static Methods
        /// <summary>
        /// Locks access to the entire group or none of it
        /// </summary>
        /// <param name="gapList"></param>
        /// <param name="clinicalNoteTypeUid"></param>
        /// <returns></returns>
        private static bool CheckGroupVisitAccessRights(PrmForm parentForm, IEntityObjectList<RelGroupAppointmentPatient> gapList, Guid clinicalNoteTypeUid)
        {
            // Walks every patient in the group. The first refused lock returns false, and locks
            // already granted to earlier members are not released here.
            IPrmChartAccessUtilities patientLocker = PrmApplication.ApplicationContext.DependencyService.GetInstance<IPrmChartAccessUtilities>();
            foreach (RelGroupAppointmentPatient gap in gapList)
            {
                // An empty status counts as not cancelled, and the short-circuit avoids reading
                // AppointmentStatus when there is none. Cancelled members are skipped.
                if (((gap.AppointmentStatusUid == Guid.Empty || gap.AppointmentStatus.IsCanceledStatus == false)))
                {
                    // determine if we have an appointment and an associated note
                    if (gap.Appointment.VisitAppointment.Find("AppointmentUid = {0} and PatientUid = {1}", gap.AppointmentUid, gap.PatientUid).Count > 0)
                    {
                        // The same filter used in Find selects the first visit of this patient on
                        // the appointment, and that visit is locked.
                        Guid visitUid = gap.Appointment.VisitAppointment.FindFirst("AppointmentUid = {0} and PatientUid = {1}", gap.AppointmentUid, gap.PatientUid).VisitUid;
                        if (!patientLocker.RequestAccessToVisit(gap.PatientUid, visitUid))
                            return false;
                    }
                    else
                    {
                        // no visit lock the patient
                        if (!patientLocker.RequestAccessToPatient(gap.PatientUid, parentForm))
                            return false;
                        // The exception is thrown only when no note type is given and the
                        // appointment has no visits at all for any patient.
                        if (clinicalNoteTypeUid == Guid.Empty && gap.Appointment.VisitAppointment.Count == 0)
                        {
                            throw new DeveloperException("You must specify the ClinicalNoteType to open");
                        }
                    }
                }
            }
            // Returns true when every member that was not cancelled was locked, and also when the
            // list is empty.
            return true;
        }

        #endregion
    }
}
