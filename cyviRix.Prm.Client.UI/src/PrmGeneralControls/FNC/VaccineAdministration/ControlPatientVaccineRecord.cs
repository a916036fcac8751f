/*
 * Shows a patient's immunization record inside a visit, patient or message screen. The user picks
 * a vaccine administration form from one of three find controls (pediatric, adult, misc), and that
 * form is loaded into controlVaccineCard1; the card's errors and edits flow back to the warning
 * control and the Modified flag. One of the Init overloads must set visitNote before InitDOControl
 * runs, and LoadData then fills the form lists and checks a starting category. The request-record
 * button gets registry history either from the RALMEFENImmsLink web service or from a stored HL7
 * response whose ORC, RXA, RXR and OBX segments are read through an XML field-mapping table.
 * Parsed doses that are not already on file are confirmed in a dialog and saved as
 * ImmunizationHistory rows, and any forecast is shown in a second dialog.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using System.Xml.XPath;

using cyviRix.Framework;
using cyviRix.Framework.Types;
using cyviRix.Framework.Xml;
using cyviRix.FrameworkBO.WebServices;
using cyviRix.FrameworkBO.WebServices.RestClients.RALMEFENImmsLink;
using cyviRix.FrameworkBO.WebServices.RestClients.RALMEFENImmsLink.DTO;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.FNC;
using cyviRix.Prm.Client.UI.FNC.Controls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.VaccineAdministration;

using Neo.Core;
using Neo.Framework;

#region using directives

    using cyviRix.Prm.Client.UtilityLibrary;
    using cyviRix.Prm.Client.UI.BaseControls.Standard;
    using cyviRix.Framework.NeoWrapper;
    using Message = cyviRix.Prm.BusinessObject.Message;
    
#endregion using directives

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.VaccineAdministration
{
    public partial class ControlPatientVaccineRecord : PrmDOUserControl, IHistoryControl
    {
        /// <summary>
        /// Created in InitDOControl from visitNote's context and the current visit. Used for the
        /// pediatric and adult age tests, the care-team form queries and the user care-team lookup.
        /// </summary>
        private VaccineLibrary			vaccineLibrary;

        private enum FormCategory
        {
            Pediatric = 0,
            Adult,
            Misc,
        }

        /// <summary>
        /// Title given to every warning this control raises through SetWarning, whether the text
        /// comes from the card or from an empty form selection.
        /// </summary>
        private const string WARN_VACC_TITLE = "Vaccine Form";
        private const string WARN_NOCARETEAM = "The current user or the patient's provider is not affiliated with a care team!";
        private const string WARN_MISSINGINFO = "Patient Required Information";
        private const string WARN_NOBIRTHDATE = "The patient requires a birthdate! Set the birthdate in the patient demographics.";
        /// <summary>
        /// Shown by the SelectionChanged handlers when the checked category's find control has no
        /// selected form.
        /// </summary>
        private const string WARN_NOVACCINEFORMDEFINED = "No vaccine administration definitions can be matched against a specified form type.\nCheck the vaccine administration configuration.";

        /// <summary>
        /// Set only by the Init overloads. InitDOControl dereferences it without a null check, and
        /// ConsolidatePatientVaccine reads its VisitUid, so an Init call must come first.
        /// </summary>
        private IVisitNoteBase				visitNote;
        private Patient						patient;
        private Guid						ctGuid;
        /// <summary>
        /// Uid of the form last handed to the card. The SelectionChanged handlers compare against
        /// it, so choosing the form that is already shown does not reload the card. RefreshHistory
        /// reloads it.
        /// </summary>
        private Guid						currentLoadedFormUid;
        /// <summary>
        /// Holds whether the card's most recent error notification carried a non-empty message.
        /// </summary>
        private bool						bError;
        /// <summary>
        /// Null when the data object is a Patient. It gates the scan button and is passed to the
        /// vaccine library, the registry services and the scan dialog.
        /// </summary>
        private Visit						visit;
        /// <summary>
        /// Context of the host data object. Dialog edits are made in child contexts created from
        /// it, while HL7 action rows and parsed HL7 records use it directly.
        /// </summary>
        protected ObjectContext				objectContext;
        /// <summary>
        /// Set only by Init(IVisitNote, IFNCParent), and later passed to the card after a barcode
        /// scan.
        /// </summary>
        private IFNCParent 					fncParent;
        /// <summary>
        /// Built by processORC for each HL7 dose it parses. ConsolidatePatientVaccine then copies
        /// its current value into the Initials of every row it saves, so all rows carry the text of
        /// the last dose parsed.
        /// </summary>
        private string adminBy;
        /// <summary>
        /// Starts as true and is recomputed by InitDOControl from the note's visit state before it
        /// is pushed to the card and the Input History button.
        /// </summary>
        private bool allowEditsOnCompletedNote = true;

        #region user interface methods

        /// <summary>
        /// Builds only the designer layout. Nothing is bound or loaded until Init, InitDOControl
        /// and LoadData run.
        /// </summary>
        public ControlPatientVaccineRecord()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Picks patient, context and visit according to the type of the data object's GO. Every
        /// branch then wires the card events, creates the vaccine library and resets the category
        /// radios.
        /// </summary>
        public override void InitDOControl(PrmDataObject dataObject)
        {
            base.InitDOControl(dataObject);
            // For a visit, the visit and the context come from visitNote rather than from
            // DataObject.GO, so visitNote must also implement IVisitNote or the cast throws
            // InvalidCastException.
            if (DataObject.GO is Visit)
            {
                visit = ((IVisitNote)visitNote).Visit;
                objectContext = ((IVisitNoteBase)((IVisitNote)visitNote)).ObjectContext;
                patient = visit.Patient;
            }
            else if (DataObject.GO is Patient)
            {
                // For a patient, visit keeps whatever value it already had, which is null on a
                // fresh control, so the scan button ends up disabled.
                patient = (Patient)DataObject.GO;
                objectContext = patient.Context;
            }
            else if (DataObject.GO is Message)
            {
                // For a message, the patient is reached through the message's person.
                patient = ((Message)DataObject.GO).Person.PatientPerson;
                objectContext = ((Message)DataObject.GO).Context;
                // The designer checks ShowAllGiven, so unchecking it here raises CheckedChanged
                // and calls ShowAllHistory(false) on the card. DisplayOnlyAdministered is already
                // unchecked, so that assignment raises nothing.
                prmCheckBoxShowAllGiven.Checked = false;
                prmCheckBoxDisplayOnlyAdministered.Checked = false;


                visit = ((Message)DataObject.GO).Visit;
            }
            // Card errors arrive at controlVaccineCard1_ErrorNotify, which replaces the warning
            // list with the error text.
            controlVaccineCard1.VaccineSpreadError += controlVaccineCard1_ErrorNotify;

            // Takes the context from visitNote, not from the objectContext field just chosen. The
            // visit may be null when the data object is a patient.
            vaccineLibrary = new VaccineLibrary(visitNote.ObjectContext, visit);
            // All three radios start unchecked, so the later Checked = true in LoadStartingForm is
            // a real change and raises CheckedChanged, which loads the form.
            prmRadioButtonMisc.Checked = false;
            prmRadioButtonAdult.Checked = false;
            prmRadioButtonPediatric.Checked = false;
            allowEditsOnCompletedNote = AllowEditsOnCompletedNote();
            // The button follows the completed-note rule only until a form loads, because
            // LoadVaccineAdminForm enables it on every successful load.
            prmButtonInputHistory.Enabled = allowEditsOnCompletedNote;
            controlVaccineCard1.AllowEditsOnCompletedNote = allowEditsOnCompletedNote;

            // Any edit in the card marks this control modified, so the host sees unsaved changes.
            controlVaccineCard1.ModifiedChanged += controlVaccineCard1_ModifiedChanged;

            prmLabelForm.Visible = false;
            // Scanning needs a visit because ControlVaccineScanBarcode is built from it.
            prmButtonScan.Enabled = visit != null;
        }
        void controlVaccineCard1_ModifiedChanged(object sender, EventArgs e)
        {
            Modified = true;
        }

        /// <summary>
        /// Order matters here. The starting form is loaded first, then the show-all filter is
        /// pushed to the freshly loaded card, and Modified is cleared last so that changes made
        /// while loading are not reported as user edits.
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();
            ctGuid = Guid.Empty;
            LoadStartingForm(PrmApplication.RuntimeContext.User.ClinicCenterUid);
            // Called directly so the card applies the checkbox's current state, which
            // CheckedChanged would not report unless the value changed.
            prmCheckBoxShowAllGiven_CheckedChanged(null, null);
            Modified = false;
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            // Adds nothing to the base save. Card edits reach storage through the base data object
            // handling and the dialogs' own SaveChanges calls.
            return base.SaveData(bBypassRequiredCheck);
        }

        public void RefreshHistory()
        {
        	// Reloads the card for the form currently shown. If no form has loaded yet, Guid.Empty
        	// is passed to the card.
        	controlVaccineCard1.LoadCardConfig(currentLoadedFormUid, true);
        }


        #endregion user interface methods

        #region private methods

        /// <summary>
        /// Counts every row in the patient's ImmunizationHistoryPatient collection, so it is true
        /// as soon as one row exists.
        /// </summary>
        public bool HasData()
        {
        	return patient.ImmunizationHistoryPatient.Count > 0;
        }

        /// <summary>
        /// Preselects a form in the find control that matches the patient's age group. Care-team
        /// forms linked to ccUid are tried first, and when none is found, or ccUid is empty, any
        /// form flagged for that group is used.
        /// </summary>
        private void LoadFormFindControls(Guid ccUid)
        {
        	bool bPed = false;
        	bool bAdult = false;
        	bool bMisc = false;

        	// The filter value true is stored under the age-group column name, so the find control
        	// lists only forms whose flag for that group is set.
        	ControlContextValue ccv = new ControlContextValue(true);
            if (ccUid != Guid.Empty)
            {
                // Second filter that limits the list to forms linked to the given clinic center
                // through RelVaccineAdminClinicCenter.
                ControlContextValue ccvCareTeam = new ControlContextValue(ccUid);

                if (vaccineLibrary.IsPediatricPatient(patient))
                {
                    // LOAD THE PATIENT CARE TEAM'S FORM
                    findTextControlPedForm.Clear();
                    findTextControlPedForm.ControlContext.Clear();
                    findTextControlPedForm.ControlContext.Add("PediatricAgeGroup", ccv);
                    findTextControlPedForm.ControlContext.Add("RelVaccineAdminClinicCenterVaccineAdmin.ClinicCenterUid", ccvCareTeam);
                    // The three flags choose the group (pediatric, adult, misc). The first
                    // returned link becomes the preselected form, and bPed records that a
                    // care-team form was found so the fallback below is skipped.
                    IEntityObjectList<RelVaccineAdminClinicCenter> ccList = vaccineLibrary.GetVaccAdminForms(objectContext, true, false, false, ccUid);
                    if (ccList != null && ccList.Count > 0)
                    {
                        // The check icon marks that a form was preselected.
                        findTextControlPedForm.ShowCheckIcon = true;
                        findTextControlPedForm.LoadData(ccList[0].VaccineAdminUid);
                        bPed = true;
                    }
                }
                else if (!vaccineLibrary.IsPediatricPatient(patient))
                {
                    // LOAD THE PATIENT CARE TEAM'S FORM
                    findTextControlAdultForm.Clear();
                    findTextControlAdultForm.ControlContext.Clear();
                    findTextControlAdultForm.ControlContext.Add("AdultAgeGroup", ccv);
                    findTextControlAdultForm.ControlContext.Add("RelVaccineAdminClinicCenterVaccineAdmin.ClinicCenterUid", ccvCareTeam);
                    // Any patient who fails IsPediatricPatient lands in this branch.
                    IEntityObjectList<RelVaccineAdminClinicCenter> ccList = vaccineLibrary.GetVaccAdminForms(objectContext, false, true, false, ccUid);
                    if (ccList != null && ccList.Count > 0)
                    {
                        findTextControlAdultForm.ShowCheckIcon = true;
                        findTextControlAdultForm.LoadData(ccList[0].VaccineAdminUid);
                        bAdult = true;
                    }
                }
                else
                {
                    // LOAD THE PATIENT CARE TEAM'S FORM
                    findTextControlMiscForm.Clear();
                    findTextControlMiscForm.ControlContext.Clear();
                    findTextControlMiscForm.ControlContext.Add("MiscAgeGroup", ccv);
                    findTextControlMiscForm.ControlContext.Add("RelVaccineAdminClinicCenterVaccineAdmin.ClinicCenterUid", ccvCareTeam);
                    IEntityObjectList<RelVaccineAdminClinicCenter> ccList = vaccineLibrary.GetVaccAdminForms(objectContext, false, false, true, ccUid);
                    if (ccList != null && ccList.Count > 0)
                    {
                        findTextControlMiscForm.ShowCheckIcon = true;
                        findTextControlMiscForm.LoadData(ccList[0].VaccineAdminUid);
                        bMisc = true;
                    }
                }
            }

            // Fallback without a care-team filter. Pediatric patients get the pediatric list,
            // patients passing IsAdultPatient get the adult list, and anyone else gets the misc
            // list.
            if (!bPed && !bAdult && !bMisc)
            {
                // PEDIATRIC:
                if (vaccineLibrary.IsPediatricPatient(patient) && !bPed)
                {
                    findTextControlPedForm.Clear();
                    findTextControlPedForm.ControlContext.Clear();
                    findTextControlPedForm.ControlContext.Add("PediatricAgeGroup", ccv);
                    // The overload without a clinic center returns ListVaccineAdmin rows directly,
                    // and only the first one is preselected.
                    IEntityObjectList<ListVaccineAdmin> ccList = vaccineLibrary.GetVaccAdminForms(objectContext, true, false, false);
                    if (ccList != null && ccList.Count > 0)
                    {
                        findTextControlPedForm.ShowCheckIcon = true;
                        findTextControlPedForm.LoadData(ccList[0].VaccineAdminUid);
                    }
                }
                else if (vaccineLibrary.IsAdultPatient(patient) && !bAdult)
                {
                    findTextControlAdultForm.Clear();
                    findTextControlAdultForm.ControlContext.Clear();
                    findTextControlAdultForm.ControlContext.Add("AdultAgeGroup", ccv);
                    IEntityObjectList<ListVaccineAdmin> ccList = vaccineLibrary.GetVaccAdminForms(objectContext, false, true, false);
                    if (ccList != null && ccList.Count > 0)
                    {
                        findTextControlAdultForm.ShowCheckIcon = true;
                        findTextControlAdultForm.LoadData(ccList[0].VaccineAdminUid);
                    }
                }
                else if (!bMisc)
                {
                    findTextControlMiscForm.Clear();
                    findTextControlMiscForm.ControlContext.Clear();
                    findTextControlMiscForm.ControlContext.Add("MiscAgeGroup", ccv);
                    IEntityObjectList<ListVaccineAdmin> ccList = vaccineLibrary.GetVaccAdminForms(objectContext, false, false, true);
                    if (ccList != null && ccList.Count > 0)
                    {
                        findTextControlMiscForm.ShowCheckIcon = true;
                        findTextControlMiscForm.LoadData(ccList[0].VaccineAdminUid);
                    }
                }
            }
        }

        /// <summary>
        /// Builds a "Category/Name" text for each checked radio. For example, with Pediatric
        /// checked and form "Std" selected the result is "Pediatric/Std", and with no selected name
        /// it is "None". The misc part is appended only when a misc name is selected.
        /// </summary>
        private void SetFormName()
        {
            string formName = String.Empty;

            if (prmRadioButtonPediatric.Checked)
            {
                if (findTextControlPedForm.SelectedName.Length > 0)
                {
                    formName += "Pediatric/" + findTextControlPedForm.SelectedName;
                }
                else
                {
                    formName += "None";
                }
            }
            if (prmRadioButtonAdult.Checked)
            {
                if (findTextControlAdultForm.SelectedName.Length > 0)
                {
                    formName += "Adult/" + findTextControlAdultForm.SelectedName;
                }
                else
                {
                    formName += "None";
                }
            }
            if (prmRadioButtonMisc.Checked && findTextControlMiscForm.SelectedName.Length > 0)
            {
                if (findTextControlMiscForm.SelectedName.Length > 0)
                {
                    formName += "Misc/" + findTextControlMiscForm.SelectedName;
                }
                else
                {
                    formName += "None";
                }
            }
        }

        /// <summary>
        /// Fills the three pick lists, then checks the first usable category. The checked radio
        /// raises CheckedChanged, which loads the card. After that it sets up recommendations,
        /// collapses the recommendations browser when it is hidden, and shows or hides the registry
        /// request button.
        /// </summary>
        private void LoadStartingForm(Guid ctUid)
        {
            bool bDataLoaded = false;

            // Uses a separate default context, so the pick lists do not depend on objectContext.
            LoadVaccineFormFindControls();
            // Cleared again so that a category checked before this reload still gets a change
            // event when it is checked below.
            prmRadioButtonPediatric.Checked = false;
            prmRadioButtonAdult.Checked = false;
            prmRadioButtonMisc.Checked = false;

            int iTimeOut = 0;
            // Each pass tests the categories in priority order and breaks out as soon as one has a
            // selected form. A pediatric patient with a pediatric selection gets Pediatric; any
            // other patient with an adult selection gets Adult.
            while (!bDataLoaded)
            {
                if (!bDataLoaded)
                {
                    if (vaccineLibrary.IsPediatricPatient(patient) && findTextControlPedForm.SelectedGuid != Guid.Empty)
                    { bDataLoaded = true; prmRadioButtonPediatric.Checked = true; break; }
                }
                if (!bDataLoaded)
                {
                    if (!vaccineLibrary.IsPediatricPatient(patient) && findTextControlAdultForm.SelectedGuid != Guid.Empty)
                    { bDataLoaded = true; prmRadioButtonAdult.Checked = true; break; }
                }
                if (!bDataLoaded)
                {
                    // Misc is used whenever it has a selection, whatever the patient's age.
                    if (findTextControlMiscForm.SelectedGuid != Guid.Empty)
                    { bDataLoaded = true; prmRadioButtonMisc.Checked = true; break; }
                }

                if (!bDataLoaded)
                {
                    // The value is compared before it is incremented, so 0 through 50 each cause a
                    // 100 ms sleep. That is 51 sleeps, about 5.1 seconds of blocking the calling
                    // thread, before the loop ends with no radio checked.
                    if (iTimeOut++ > 50)
                    {
                        bDataLoaded = true;
                    }
                    else
                    {
                        System.Threading.Thread.Sleep(100); // wait 100ms
                    }
                }
            }
            // Looks up the recommendations partner by its SystemGuid uid, skipping it when
            // Inactive is "1". Recommendations are requested only when it has outbound XML and the
            // visit's provider is not in its opt-out list.
            ListIntegrationPartner connectiveRxPartner = new ListIntegrationPartnerFactory(objectContext).FindUnique("IntegrationPartnerUid={0} AND Inactive != {1}", SystemGuid.ListIntegrationPartnerConnectiveRxUid, "1");
            if (connectiveRxPartner != null && !String.IsNullOrEmpty(connectiveRxPartner.AdditionalOutboundXML) && !IsProviderOptedOutOfRecommendations(connectiveRxPartner.AdditionalOutboundXML))
            {
                // LoadVaccineRecommendations is async void and returns at its first incomplete
                // await, so the visibility test below usually runs before any HTML has arrived.
                LoadVaccineRecommendations(connectiveRxPartner);
            }
            // When the browser is hidden, its height goes to the spread panel. For example, a
            // 68-pixel browser is set to 0 and the 509-pixel panel grows to 577.
            if (!prmWebBrowserCRX.Visible)
            {
                int iCRXBrowserHeight = prmWebBrowserCRX.Height;
                prmWebBrowserCRX.Height = 0;
                prmPanelSpread.Size = new Size(prmPanelSpread.Width, prmPanelSpread.Height + iCRXBrowserHeight);
            }

            //Check RALMEFENImmsLink status at start
            ListIntegrationPartner ralmefenImmsLinkPartner = new ListIntegrationPartnerFactory(objectContext).FindUnique("IntegrationPartnerUid={0} AND Inactive != {1}", SystemGuid.ListIntegrationPartnerRALMEFENImmsLinkUid, "1");
            // The request button appears when either an active RALMEFENImmsLink partner with
            // outbound XML exists or the HL7 partner with this fixed uid is active; otherwise it
            // is hidden.
            HL7Partner vaccineRecordHL7partner = new HL7PartnerFactory(objectContext).FindUnique("HL7PartnerUid={0} AND Inactive != {1}", "9D161CC5-0570-4421-8FF3-984EEB6CC2B8", "1");
            if ((ralmefenImmsLinkPartner != null && !String.IsNullOrEmpty(ralmefenImmsLinkPartner.AdditionalOutboundXML)) || (vaccineRecordHL7partner != null))
            {
                prmButtonRequestRecord.Visible = true;
            }
            else
            {
                prmButtonRequestRecord.Visible = false;
            }
        }


        /// <summary>
        /// Builds the pick list for each category. It takes the VaccineAdmin of every clinic-center
        /// link flagged for that group, or every ListVaccineAdmin flagged for the group when no
        /// link exists, drops repeated uids and hands the list to the find control.
        /// </summary>
        private void LoadVaccineFormFindControls()
        {
            // This local objectContext hides the field for the whole method and is disposed when
            // the lists are built.
            using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                ListVaccineAdminFactory lvaFactory = new ListVaccineAdminFactory(objectContext);
                IEntityObjectList<ListVaccineAdmin> vaLists = ObjectContext.EntityMapFactory.CreateEntityList<ListVaccineAdmin>();
                SelectedItemsCollection col = new SelectedItemsCollection();
                IEntityObjectList<RelVaccineAdminClinicCenter> relVAList = null;


                RelVaccineAdminClinicCenterFactory rvac = new RelVaccineAdminClinicCenterFactory(objectContext);
                // Links for every clinic center are loaded, not only those of the current user or
                // patient.
                relVAList = rvac.FindAllObjects();


                if (relVAList != null && relVAList.Count > 0)
                {
                    // Sorting by clinic center name decides which copy of a form is kept. A form
                    // linked to two centers is kept at the position of the center whose name sorts
                    // first.
                    relVAList.Sort("ClinicCenter.Name", SortDirection.Ascending);
                }

                // PEDIATRIC:  ##################################################
                IEntityObjectList<RelVaccineAdminClinicCenter> relList = relVAList.Find("VaccineAdmin.PediatricAgeGroup=true");
                foreach (RelVaccineAdminClinicCenter rela in relList)
                {
                    vaLists.Add(rela.VaccineAdmin);
                }

                // No linked pediatric form, so every form flagged for the pediatric group is
                // offered instead.
                if (vaLists.Count == 0)
                {
                    vaLists = lvaFactory.Find("PediatricAgeGroup={0}", "1");
                }

                foreach (ListVaccineAdmin va in vaLists)
                {
                    // Rebuilds the uid list from the collection and skips a form already added.
                    // For example, a form linked to three centers appears once.
                    if (col.Count > 0)
                    {
                        ArrayList aGuids = col.GetGuidList();
                        if (aGuids.Contains(va.VaccineAdminUid)) { continue; }
                    }
                    SelectedItem si = new SelectedItem();
                    si.Name = va.Name;
                    si.GuidKey = va.VaccineAdminUid;
                    col.Add(si);
                }

                // The control keeps its previous list when this category has no forms. The first
                // entry is loaded only when the Pediatric radio is already checked, which
                // LoadStartingForm's callers leave unchecked.
                if (col.Count > 0)
                {
                    findTextControlPedForm.SetSelectedItemsCollection(col);
                    if (prmRadioButtonPediatric.Checked)
                    {
                        findTextControlPedForm.LoadData(col.Item(0).GuidKey);
                    }
                }
                // The collection and the link list are reset so the adult pass starts empty.
                col.Clear();
                relList.Clear(true);

                // ADULT:  ######################################################
                vaLists.Clear();
                // Same steps as the pediatric pass, using the adult flag on the linked form.
                relList = relVAList.Find("VaccineAdmin.AdultAgeGroup={0}", true);
                foreach (RelVaccineAdminClinicCenter rela in relList)
                {
                    vaLists.Add(rela.VaccineAdmin);
                }
                if (vaLists.Count == 0)
                {
                    vaLists = lvaFactory.Find("AdultAgeGroup=true");
                }
                foreach (ListVaccineAdmin va in vaLists)
                {
                    if (col.Count > 0)
                    {
                        ArrayList aGuids = col.GetGuidList();
                        if (aGuids.Contains(va.VaccineAdminUid)) { continue; }
                    }
                    SelectedItem si = new SelectedItem();
                    si.Name = va.Name;
                    si.GuidKey = va.VaccineAdminUid;
                    col.Add(si);
                }
                if (col.Count > 0)
                {
                    findTextControlAdultForm.SetSelectedItemsCollection(col);
                    if (prmRadioButtonAdult.Checked)
                    {
                        findTextControlAdultForm.LoadData(col.Item(0).GuidKey);
                    }
                }
                col.Clear();
                relList.Clear(true);

                // MISC:  #######################################################
                vaLists.Clear();
                // Same steps again for the misc flag.
                relList = relVAList.Find("VaccineAdmin.MiscAgeGroup={0}", true);
                foreach (RelVaccineAdminClinicCenter rela in relList)
                {
                    vaLists.Add(rela.VaccineAdmin);
                }
                if (vaLists.Count == 0)
                {
                    vaLists = lvaFactory.Find("MiscAgeGroup=true");
                }
                foreach (ListVaccineAdmin va in vaLists)
                {
                    if (col.Count > 0)
                    {
                        ArrayList aGuids = col.GetGuidList();
                        if (aGuids.Contains(va.VaccineAdminUid)) { continue; }
                    }
                    SelectedItem si = new SelectedItem();
                    si.Name = va.Name;
                    si.GuidKey = va.VaccineAdminUid;
                    col.Add(si);
                }
                if (col.Count > 0)
                {
                    findTextControlMiscForm.SetSelectedItemsCollection(col);
                    if (prmRadioButtonMisc.Checked)
                    {
                        findTextControlMiscForm.LoadData(col.Item(0).GuidKey);
                    }
                }
            }
        }

        /// <summary>
        /// Returns null when no note was given. A note that is not an IVisitNote makes the cast
        /// throw.
        /// </summary>
        private Visit GetVisit()
        {
            Visit visit = null;
            if (visitNote != null)
            {
                visit = ((IVisitNote)visitNote).Visit;
            }
            return visit;
        }

        /// <summary>
        /// With a visit, only the rendering provider's clinic center is returned, or null when
        /// there is none. Without a visit the method tries the user's care team, then the patient
        /// provider's clinic center, then the first clinic center on file.
        /// </summary>
        private ListClinicCenter GetCareTeam()
        {
            ListClinicCenter ccReturn = null;
            Visit visit = GetVisit();
            if (visit != null)
            {
                if (visit.RenderingProviderUid != Guid.Empty && visit.RenderingProvider.ClinicCenterUid != Guid.Empty)
                {
                    ccReturn = visit.RenderingProvider.ClinicCenter;
                }
            }
            else
            {
                // GET PATIENT CARE TEAM
                if (ccReturn == null)
                {
                    // TRY AND GET THE USER'S CARE TEAM
                    ccReturn = vaccineLibrary.FindUserCareTeam(objectContext, PrmApplication.RuntimeContext.CurrentUserGuid);
                }

                if (ccReturn == null && patient.Provider != null && patient.Provider.ClinicCenter != null)
                {
                    ccReturn = patient.Provider.ClinicCenter;
                }

                if (ccReturn == null)
                {
                    ListClinicCenterFactory ccFactory = new ListClinicCenterFactory(objectContext);
                    IEntityObjectList<ListClinicCenter> ccList = ccFactory.FindAllObjects();
                    if (ccList != null && ccList.Count > 0)
                    {
                        ccReturn = ccList[0];
                    }
                }
            }
            return ccReturn;

        }
        /// <summary>
        /// Uses the RALMEFEN web service whenever an active RALMEFENImmsLink partner exists. Only when none
        /// exists does it fall back to the HL7 record-request partner.
        /// </summary>
        private void LoadImmunizationHistory()
        {
            // Child context of objectContext that is disposed when the method ends. The RALMEFEN
            // query, consent check and any registry ID or consolidated rows all go through it.
            using (ObjectContext getImmzHistoryoutboundAuditContext = ObjectContextFactory.CreateChildContext(objectContext, "ControlPatientVaccineRecord"))
            {
                ListIntegrationPartner ralmefenImmsLinkIP = new ListIntegrationPartnerFactory(getImmzHistoryoutboundAuditContext).FindUnique("IntegrationPartnerUid={0} AND Inactive != {1}", SystemGuid.ListIntegrationPartnerRALMEFENImmsLinkUid, "1");
                if (ralmefenImmsLinkIP != null)
                {
                    // This patient copy is loaded from the parent context, while the consent check
                    // below uses a person loaded from the child context.
                    Patient pt = new PatientFactory(objectContext).FindObject(patient.PersonUid);
                    RALMEFENImmsLinkService sts = new RALMEFENImmsLinkService(ralmefenImmsLinkIP, visit, pt);
                    // Requires outbound XML and a valid "Immunization Hx" license. If either test
                    // fails, the method ends without any message.
                    if (ralmefenImmsLinkIP != null && !String.IsNullOrEmpty(ralmefenImmsLinkIP.AdditionalOutboundXML) && PrmApplication.ApplicationContext.CurrentUser.ValidateLicense("Immunization Hx", ParentForm, "Immunization Hx (Bi-directional Immunization Registry)", "your reseller", false))
                    {
                        Person person = new PersonFactory(getImmzHistoryoutboundAuditContext).FindObject(patient.PersonUid);
                        // Consent is checked against the RALMEFENImmsLink partner; without it the query
                        // is not sent.
                        if (person.HasConsented(ralmefenImmsLinkIP))
                        {
                            // The dialogs below are bound to the visit when there is one,
                            // otherwise to the patient.
                            PrmDataObject dataObject = visit != null ? new PrmDataObject(visit) : new PrmDataObject(patient);
                            FindHistoryResponse response = sts.GetImmzHistory(getImmzHistoryoutboundAuditContext, visit, person);

                            // A null response or a blank queryStatus gives the generic failure
                            // message.
                            if (response == null || string.IsNullOrWhiteSpace(response.queryStatus))
                            {
                                MessageBox.Show("Unable to get response from RALMEFEN.");
                                return;
                            }

                            // Statuses are compared with exact, case-sensitive Equals. A value
                            // other than these three ends the method without a message.
                            if (response.queryStatus.Equals("NotFound"))
                            {
                                MessageBox.Show("Patient record not found at state registry.");
                                return;
                            }
                            if (response.queryStatus.Equals("Requery"))
                            {
                                // Several registry matches: the user picks one and its registry ID
                                // is stored, but no history is loaded in this call.
                                SetPatientRegistryID(getImmzHistoryoutboundAuditContext, response.patientDataList, dataObject);
                                return;
                            }
                            if (response.queryStatus.Equals("Found"))
                            {
                                // Only the first patient entry's vaccinations and forecasts are
                                // used.
                                OnPatientRecordFound(getImmzHistoryoutboundAuditContext, response.patientDataList[0].vaccinationList, response.patientDataList[0].forecastDetailList, dataObject);
                                return;
                            }
                        }
                        else
                        {
                            MessageBox.Show("Patient consent is not set for RALMEFENImmsLink Integration Partner");
                            return;
                        }
                    }
                }
                else
                {
                    CheckVaccineRecordRequestHL7partner(getImmzHistoryoutboundAuditContext);
                }
            }
        }

        /// <summary>
        /// Works in three stages. If a successful response for the patient is on file, it is parsed
        /// and shown. If not, and a successful response is newer than 30 days, the user is told to
        /// wait. Otherwise, with consent, a request action row is written for the outbound side to
        /// pick up.
        /// </summary>
        private void CheckVaccineRecordRequestHL7partner(ObjectContext objContext)
        {
            HL7Partner vaccineRecordHL7partner = new HL7PartnerFactory(objContext).FindUnique("HL7PartnerUid = {0} AND Inactive != {1}", "9D161CC5-0570-4421-8FF3-984EEB6CC2B8", "1");
            if (vaccineRecordHL7partner != null)
            {
                // The HL7 path binds its dialogs to the patient, even when a visit exists.
                PrmDataObject dataObject = new PrmDataObject(patient);
                // The request and response message definitions are both fetched by fixed uids
                // under this partner, and each must be active.
                HL7PartnerMessage vaccineRecordReqMesg = new HL7PartnerMessageFactory(objContext).FindFirst("HL7PartnerUid = {0} AND HL7PartnerMessageUid = {1} AND Inactive != {2}", vaccineRecordHL7partner.HL7PartnerUid, "B7ED2E30-CFA9-490A-ACCC-C611AAEB536C", "1");
                HL7PartnerMessage vaccineRecordRspMesg = new HL7PartnerMessageFactory(objContext).FindFirst("HL7PartnerUid = {0} AND HL7PartnerMessageUid = {1} AND Inactive != {2}", vaccineRecordHL7partner.HL7PartnerUid, "F65F53CB-9D20-4163-8648-03900AFB4C1C", "1");
                // Finds messages of the response definition whose PatientUid is this patient. The
                // loop below keeps the newest one marked Successful.
                IEntityObjectList<HL7Message> recordRequests = new HL7MessageFactory(objContext).Find("HL7PartnerMessageUid = {0}  AND PatientUid = {1} ", vaccineRecordRspMesg.HL7PartnerMessageUid, patient.PersonUid);
                // Sorting newest first makes the first successful message the latest one.
                List<HL7Message> sortedReqMessages = recordRequests.OrderByDescending(x => x.LastModifiedDate).ToList();
                HL7Message successfulRecordRequestMessage = null;
                foreach (HL7Message message in sortedReqMessages)
                {
                    if (message.Status == HL7MessageStatus.Successful)
                    {
                        successfulRecordRequestMessage = message;
                        break;
                    }
                }

                // Same message definition, this time matched by OriginalObjectUid. These are used
                // only for the 30-day wait check.
                IEntityObjectList<HL7Message> recordResponses = new HL7MessageFactory(objContext).Find("HL7PartnerMessageUid = {0}  AND OriginalObjectUid = {1} ", vaccineRecordRspMesg.HL7PartnerMessageUid, patient.PersonUid);
                List<HL7Message> sortedRspMessages = recordResponses.OrderByDescending(x => x.LastModifiedDate).ToList();
                HL7Message successfulRecordResponseMessage = null;
                foreach (HL7Message message in sortedRspMessages)
                {
                    // Only successful messages modified within the last 30 days count. One
                    // modified 31 days ago is ignored, so a new request may be sent.
                    if (message.Status == HL7MessageStatus.Successful && message.LastModifiedDate >= DateTime.Now.AddDays(-30))
                    {
                        successfulRecordResponseMessage = message;
                        break;
                    }
                }

                // A successful message is parsed whatever its age, and no new request is made in
                // that case.
                if (successfulRecordRequestMessage != null)
                {
                    // The field-mapping table comes from the XML definition tied to the response
                    // message definition.
                    MessageXmlDefinition mappingMessage = new MessageXmlDefinitionFactory(objContext).FindUnique("HL7PartnerUid = {0} AND HL7PartnerMessageUid = {1} ", vaccineRecordHL7partner.HL7PartnerUid, "F65F53CB-9D20-4163-8648-03900AFB4C1C");
                    XmlDocument xMapping = new XmlDocument();
                    XmlDocument xMessage = new XmlDocument();

                    // An empty stored message means nothing is parsed and nothing is shown.
                    if (successfulRecordRequestMessage.XmlMessage != "")
                    {
                        // Carriage returns, line feeds, tabs and every backslash are removed
                        // before the mapping text is parsed.
                        xMapping.LoadXml(mappingMessage.FieldMappingTable.Replace("\r", "").Replace("\n", "").Replace("\t", "").Replace(@"\", ""));
                        xMessage.LoadXml(successfulRecordRequestMessage.XmlMessage);

                        XmlNodeList orcNodeList = xMessage.SelectNodes(".//ORC");
                        XmlNodeList rxaNodeList = xMessage.SelectNodes(".//RXA");
                        // Filled by processORC: doses go to vaccinationList and forecast entries
                        // go to forecasts.
                        List<FrameworkBO.WebServices.RestClients.RALMEFENImmsLink.DTO.Vaccination> vaccinationList = new List<FrameworkBO.WebServices.RestClients.RALMEFENImmsLink.DTO.Vaccination>();
                        List<ForecastDetail> forecasts = new List<ForecastDetail>();


                        // ORC and RXA nodes are paired by position, so the n-th ORC is read with
                        // the n-th RXA anywhere in the message.
                        for (int index = 0; index < orcNodeList.Count; index++)
                        {
                            processORC(objectContext, patient.PersonUid, orcNodeList[index], rxaNodeList[index], xMapping, xMessage, successfulRecordRequestMessage, vaccinationList, forecasts);
                        }
                        // Parsed records are shown and saved through objectContext, not through
                        // the child context passed in.
                        OnPatientRecordFound(objectContext, vaccinationList, forecasts, dataObject);
                    }

                }
                else
                {
                    if (successfulRecordResponseMessage != null)
                    {
                        MessageBox.Show("A record request has already been sent to the Registry in the past 30 days. Please wait for the registry to respond.");
                        return;
                    }

                    // A consent row must exist for the patient and partner. Without one, even a
                    // partner that does not require consent reaches the consent message below.
                    RelHL7PartnerPatientConsent partnerConsent = new RelHL7PartnerPatientConsentFactory(objContext).FindUnique("PatientUid = {0} AND HL7PartnerUid = {1}", patient.PersonUid, vaccineRecordHL7partner.HL7PartnerUid);
                    if (partnerConsent != null)
                    {
                        // Any one of these is enough: the partner does not require consent, its
                        // ConsentStatus is 1, or the patient agreed.
                        if (!vaccineRecordHL7partner.ConsentRequired || vaccineRecordHL7partner.ConsentStatus == 1 || partnerConsent.ConsentAgreed)
                        {
                            HL7ActionTypeObject hat = null;

                            // The action row is created in objectContext and saved at once with
                            // objectContext.SaveChanges. It records the request definition, the
                            // action type and the patient uid.
                            hat = new HL7ActionTypeObjectFactory(objectContext).CreateObject();
                            hat.HL7PartnerMessageUid = vaccineRecordReqMesg.HL7PartnerMessageUid;
                            hat.ActionType = "RequestImmzRecord";
                            hat.ObjectType = "Patient";
                            hat.ObjectUid = new Guid(patient.PersonUid.ToString());
                            hat.LastModifiedDate = DateTime.Now;
                            hat.LastModifiedByUid = Guid.Empty;
                            objectContext.SaveChanges();

                            MessageBox.Show("A record request has been sent to the Registry");
                            return;
                        }
                    }
                    MessageBox.Show("Patient consent is not set for Vaccine Record Request HL7Partner");
                }
            }
        }

        /// <summary>
        /// Handles one ORC/RXA pair. The order number "9999" sends the pair's OBX segments to the
        /// forecast list. Any other order number produces one Vaccination in vacList, unless a
        /// stored history row already carries that number.
        /// </summary>
        protected virtual void processORC(ObjectContext objectContext, Guid personUid, XmlNode _orcNode, XmlNode rxaNode, XmlDocument xMapping, XmlDocument xMessage, HL7Message message, List<FrameworkBO.WebServices.RestClients.RALMEFENImmsLink.DTO.Vaccination> vacList, List<ForecastDetail> fdList)
        {
            XmlElement module = (XmlElement)xMapping.SelectSingleNode("RSP");

            // Every field is read in two steps: GetHL7SecondAttributeValue takes the message path
            // from the mapping entry, and GetHL7FieldValue reads it relative to the ORC node.
            string placerOrderNumber = GetHL7FieldValue(GetHL7SecondAttributeValue("//RSP/HL7Segment[@type = 'ORC']/HL7FieldMapping[@FieldName = 'FillerOrderNumber']", xMapping), _orcNode);
            string enteringOrgID = GetHL7FieldValue(GetHL7SecondAttributeValue("//RSP/HL7Segment[@type = 'ORC']/HL7FieldMapping[@FieldName = 'EnteringOrgID']", xMapping), _orcNode);
            string enteringOrgName = GetHL7FieldValue(GetHL7SecondAttributeValue("//RSP/HL7Segment[@type = 'ORC']/HL7FieldMapping[@FieldName = 'EnteringOrgName']", xMapping), _orcNode);

            // This local patient is reloaded from the given context and hides the field within
            // this method.
            Patient patient = new PatientFactory(objectContext).FindUnique("PersonUid = {0}", personUid);
            if (placerOrderNumber != "9999")
            {
                IEntityObjectList<ImmunizationHistory> immHistoryList = patient.ImmunizationHistoryPatient.Find("CyvirixAccessionNumber = {0}", placerOrderNumber);

                // An RXA whose order number already matches a stored CyvirixAccessionNumber is
                // skipped, so processing the same registry response twice adds nothing.
                if (immHistoryList.Count == 0)
                {
                    #region RXA
                    // The RXR is searched for inside the RXA node. When there is none, route and
                    // site stay unset.
                    XmlNode rxrNode = rxaNode.SelectSingleNode(".//RXR");

                    string administeredDate = GetHL7FieldValue(GetHL7SecondAttributeValue("//RSP/HL7Segment[@type = 'RXA']/HL7FieldMapping[@FieldName = 'AdministeredDate']", xMapping), rxaNode);
                    // Reads the leading eight digits in year-month-day order; a time part is
                    // ignored. An empty value or any other layout skips this dose.
                    DateTime transactionDate;
                    if (administeredDate.Length < 8 || !DateTime.TryParseExact(administeredDate.Substring(0, 8), "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out transactionDate))
                    {
                        // A dose with an unreadable date is dropped from the list, but the caller
                        // keeps processing the other pairs. For example, a date written with
                        // dashes fails because its first eight characters contain them.
                        return;
                    }
                    string typeOfVaccineCVX = GetHL7FieldValue(GetHL7SecondAttributeValue("//RSP/HL7Segment[@type = 'RXA']/HL7FieldMapping[@FieldName = 'CVXCode']", xMapping), rxaNode);
                    string typeOfVaccineCVXName = GetHL7FieldValue(GetHL7SecondAttributeValue("//RSP/HL7Segment[@type = 'RXA']/HL7FieldMapping[@FieldName = 'CVXName']", xMapping), rxaNode);
                    string vaccineDosage = GetHL7FieldValue(GetHL7SecondAttributeValue("//RSP/HL7Segment[@type = 'RXA']/HL7FieldMapping[@FieldName = 'VaccineDosage']", xMapping), rxaNode);
                    string historyType = GetHL7FieldValue(GetHL7SecondAttributeValue("//RSP/HL7Segment[@type = 'RXA']/HL7FieldMapping[@FieldName = 'HistoryType']", xMapping), rxaNode);
                    string administedByPersonID = GetHL7FieldValue(GetHL7SecondAttributeValue("//RSP/HL7Segment[@type = 'RXA']/HL7FieldMapping[@FieldName = 'AdministedPersonID']", xMapping), rxaNode);
                    string administedByPersonLastName = GetHL7FieldValue(GetHL7SecondAttributeValue("//RSP/HL7Segment[@type = 'RXA']/HL7FieldMapping[@FieldName = 'AdministeredPersonLastName']", xMapping), rxaNode);
                    string administedByPersonFirstName = GetHL7FieldValue(GetHL7SecondAttributeValue("//RSP/HL7Segment[@type = 'RXA']/HL7FieldMapping[@FieldName = 'AdministeredPersonFirstName']", xMapping), rxaNode);
                    string administedByPersonMiddleName = GetHL7FieldValue(GetHL7SecondAttributeValue("//RSP/HL7Segment[@type = 'RXA']/HL7FieldMapping[@FieldName = 'AdministeredPersonMiddleName']", xMapping), rxaNode);
                    string administedByPersonSuffix = GetHL7FieldValue(GetHL7SecondAttributeValue("//RSP/HL7Segment[@type = 'RXA']/HL7FieldMapping[@FieldName = 'AdministeredPersonSuffix']", xMapping), rxaNode);
                    string administeredLocation = GetHL7FieldValue(GetHL7SecondAttributeValue("//RSP/HL7Segment[@type = 'RXA']/HL7FieldMapping[@FieldName = 'AdministeredLocation']", xMapping), rxaNode);
                    string vaccineManufacturer = GetHL7FieldValue(GetHL7SecondAttributeValue("//RSP/HL7Segment[@type = 'RXA']/HL7FieldMapping[@FieldName = 'VaccineManufacturer']", xMapping), rxaNode);
                    string vaccineCompletionStatus = GetHL7FieldValue(GetHL7SecondAttributeValue("//RSP/HL7Segment[@type = 'RXA']/HL7FieldMapping[@FieldName = 'CompletionStatus']", xMapping), rxaNode);

                    FrameworkBO.WebServices.RestClients.RALMEFENImmsLink.DTO.Vaccination vac = new FrameworkBO.WebServices.RestClients.RALMEFENImmsLink.DTO.Vaccination();
                    vac.immunizationDate = transactionDate;
                    // Every part is joined even when empty. For example, first "A", empty middle,
                    // last "B", empty suffix, ID "1" and location "L" give "Vaccine administered
                    // by A  B,  (1) at L".
                    adminBy = "Vaccine administered by " + administedByPersonFirstName + " " + administedByPersonMiddleName + " " + administedByPersonLastName + ", " + administedByPersonSuffix + " (" + administedByPersonID + ") at " + administeredLocation;

                    // The CVX row is matched by its Name against the code text. When nothing
                    // matches, validCVXCode is false and the dose is still listed, but
                    // FilterOutExistingRecords and ConsolidatePatientVaccine both skip it.
                    ListCVXCode cvx = new ListCVXCodeFactory(objectContext).FindFirst("Name = {0}", typeOfVaccineCVX);
                    ListTypeofVaccine typeOfVaccine = null;
                    if (cvx != null)
                    {
                        IEntityObjectList<ListTypeofVaccine> typeOfVaccines = new ListTypeofVaccineFactory(objectContext).Find("CVXCodeUid = {0}", cvx.CVXCodeUid);
                        if (typeOfVaccines == null)
                        {
                            MessageBox.Show("There are no Type of Vaccine with CVX code " + typeOfVaccineCVX + " associated to it");
                        }
                        else if (typeOfVaccines.Count > 1)
                        {
                            // With several vaccine types on one CVX, the type whose name matches
                            // CVXName ignoring case is chosen. If none matches, the first type for
                            // that CVX is used.
                            foreach (ListTypeofVaccine tov in typeOfVaccines)
                            {
                                if (tov.Name.ToLower() == typeOfVaccineCVXName.ToLower())
                                {
                                    typeOfVaccine = tov;
                                    break;
                                }

                               
                            }
                            if (typeOfVaccine == null)
                            {
                                typeOfVaccine = new ListTypeofVaccineFactory(objectContext).FindFirst("CVXCodeUid = {0}", cvx.CVXCodeUid);
                            }
                            
                        }
                        else if(typeOfVaccines.Count == 1)
                        {
                            typeOfVaccine = typeOfVaccines[0];
                        }

                       
                        // A CVX with no usable vaccine type drops the dose entirely.
                        if (typeOfVaccine == null)
                        {
                            return;
                        }
                        vac.typeOfVaccineName = typeOfVaccine.Name;
                        vac.typeOfVaccineUid = typeOfVaccine.TypeofVaccineUid;
                        vac.validCVXCode = true;
                        // Display text such as "code (short description)".
                        vac.CVX = cvx.Name + " (" + cvx.CVXShortDesc + ")";

                        // With several element links, the names are joined with a space after each
                        // and vaccineUid stays Guid.Empty. For example, linked vaccine "X" and
                        // element "Y" give "X Y ".
                        var relTypeofVacTypeofVacElem = typeOfVaccine.RelTypeofVaccineTypeofVaccineElementTypeofVaccine.Find("TypeofVaccineUid = {0}", typeOfVaccine.TypeofVaccineUid);
                        string typeofVaccineElements = String.Empty;
                        if (relTypeofVacTypeofVacElem.Count > 1)
                        {
                            IEntityObjectList<ListVaccine> typeOfVaccinesFound = ObjectContext.EntityMapFactory.CreateEntityList<ListVaccine>();
                            foreach (var typeofVaccine in relTypeofVacTypeofVacElem)
                            {
                                if (typeofVaccine.VaccineUid != Guid.Empty)
                                {
                                    ListVaccine vaccine = new ListVaccineFactory(objectContext).FindUnique("VaccineUid = {0}", typeofVaccine.VaccineUid);
                                    typeOfVaccinesFound.Add(vaccine);
                                    typeofVaccineElements += vaccine.Name + " ";
                                    vac.vaccineUid = Guid.Empty;
                                }
                                else
                                {
                                    vac.vaccineUid = Guid.Empty;
                                    typeofVaccineElements += typeofVaccine.TypeofVaccineElement.Name + " ";
                                }
                            }
                            vac.vaccineUid = Guid.Empty;
                            vac.vaccineName = typeofVaccineElements;
                            
                        }
                        else if (relTypeofVacTypeofVacElem.Count == 1)
                        {
                            // With exactly one link, its vaccine is used when present. Without a
                            // vaccine, vaccineUid is Guid.Empty and vaccineName is not assigned.
                            Guid vaccineUid = relTypeofVacTypeofVacElem[0].VaccineUid;
                            ListVaccine vaccine = relTypeofVacTypeofVacElem[0].Vaccine;
                            if (vaccine != null)
                            {
                                vac.vaccineUid = vaccine.VaccineUid;
                                vac.vaccineName = vaccine.Name;
                            }
                            else
                            {
                                vac.vaccineUid = Guid.Empty;


                                typeofVaccineElements += relTypeofVacTypeofVacElem[0].TypeofVaccineElement.Name + " ";
                            }
                            
                        }
                    }
                    else

                    {
                        vac.validCVXCode = false;
                        
                    }
                    

                    
                    // A blank or whitespace-only dosage is stored as "999".
                    if (String.IsNullOrEmpty(vaccineDosage) || String.IsNullOrWhiteSpace(vaccineDosage))
                    {
                        vac.doseAmount = "999";
                    }
                    else
                    {
                        vac.doseAmount = vaccineDosage;
                    }

                    // Completion status, manufacturer and history source are each looked up by
                    // code or name. When no row matches, the field is left unset and the dose is
                    // kept.
                    ListImmzCompletion immzCompletion = new ListImmzCompletionFactory(objectContext).FindFirst("Code = {0}", vaccineCompletionStatus);
                    if (immzCompletion != null)
                    {
                        vac.CompletionStatusUid = immzCompletion.ImmzCompletionUid;
                    }

                    ListVaccineMfr listVaccineMfr = new ListVaccineMfrFactory(objectContext).FindFirst("Name = {0}", vaccineManufacturer);
                    if (listVaccineMfr != null)
                    {
                        vac.manufacturerCodeUid = listVaccineMfr.VaccineMfrUid;
                        vac.manufacturerCode = listVaccineMfr.Name;
                    }
                    ListImmzHistorySource listHistorySource = new ListImmzHistorySourceFactory(objectContext).FindFirst("Code = {0}", historyType);
                    if (listHistorySource != null)
                    {
                        vac.HistorySourceUid = listHistorySource.ImmzHistorySourceUid;
                    }

                    #region RXR
                    if (rxrNode != null)
                    {
                        string vaccineRouteCode = GetHL7FieldValue(GetHL7SecondAttributeValue("//RSP/HL7Segment[@type = 'RXR']/HL7FieldMapping[@FieldName = 'VaccineRoute']", xMapping), rxrNode);
                        // Route and site are matched by ExternalID against the RXR values.
                        ListVaccineRoute listVaccineRoute = new ListVaccineRouteFactory(objectContext).FindFirst("ExternalID = {0}", vaccineRouteCode);
                        string vaccineSiteCode = GetHL7FieldValue(GetHL7SecondAttributeValue("//RSP/HL7Segment[@type = 'RXR']/HL7FieldMapping[@FieldName = 'VaccineSite']", xMapping), rxrNode);
                        ListVaccineSite listVaccineSite = new ListVaccineSiteFactory(objectContext).FindFirst("ExternalID = {0}", vaccineSiteCode);
                        if (listVaccineRoute != null)
                        {
                            vac.administrationRoute = listVaccineRoute.Name;
                            vac.administrationRouteUid = listVaccineRoute.VaccineRouteUid;
                        }

                        if (listVaccineSite != null)
                        {
                            vac.administrationSite = listVaccineSite.Name;
                            vac.administrationSiteUid = listVaccineSite.VaccineSiteUid;
                        }
                    }
                    #endregion
                    #region OBX's
                    // Every OBX under the RXA goes to processVaccineOBX, which only picks out a
                    // refusal reason.
                    XmlNodeList obxNodeList = rxaNode.SelectNodes(".//OBX");
                    foreach (XmlNode obxNode in obxNodeList)
                    {
                        processVaccineOBX(objectContext, obxNode, vac, xMapping);
                    }
                    #endregion


                    vacList.Add(vac);

                    #endregion
                }
            }
            else
            {
                // Forecast OBXs are read in order, and each one is given the last entry built so
                // far. An observation carrying a CVX starts a new entry, and the date observations
                // fill in the latest entry.
                XmlNodeList obxNodeList = rxaNode.SelectNodes(".//OBX");
                List<ForecastCVXAndDates> forecastCVXAndDatesList = new List<ForecastCVXAndDates>();
                foreach (XmlNode obxNode in obxNodeList)
                {
                    ForecastCVXAndDates fcList = null;
                    if (forecastCVXAndDatesList.Count == 0)
                    {
                        fcList = processForecastOBX(objectContext, obxNode, xMapping, null);
                    }
                    else
                        fcList = processForecastOBX(objectContext, obxNode, xMapping, forecastCVXAndDatesList[forecastCVXAndDatesList.Count - 1]);

                    // Contains compares references. Date observations return the same last entry,
                    // so this check keeps that entry from being added twice.
                    if (fcList != null && !forecastCVXAndDatesList.Contains(fcList))
                    {
                        forecastCVXAndDatesList.Add(fcList);
                    }
                }

                // Each collected entry becomes one ForecastDetail with its CVX code, description,
                // due date and earliest date.
                foreach (ForecastCVXAndDates fc in forecastCVXAndDatesList)
                {
                    ForecastDetail fd = new ForecastDetail();
                    fd.familyCode = fc.cvxCode;
                    fd.cvxCodeDesc = fc.cvxDesc;
                    fd.parsedPastDueDate = fc.dueDate;
                    fd.parsedRecommendedDate = fc.earliestDate;
                    fdList.Add(fd);
                }



            }



        }

        /// <summary>
        /// Only an OBX whose mapped observation id is 30982-3 is used. Its OBX51 value is stored as
        /// the dose's refusal reason, and later OBXs of that kind overwrite earlier ones.
        /// </summary>
        protected void processVaccineOBX(ObjectContext objectContext, XmlNode obxNode, FrameworkBO.WebServices.RestClients.RALMEFENImmsLink.DTO.Vaccination _vf, XmlDocument _xMapping)
        {
            string observationID = GetHL7FieldValue(GetHL7SecondAttributeValue("//RSP/HL7Segment[@type = 'OBX']/HL7FieldMapping[@FieldName = 'Loinc']", _xMapping), obxNode);

            if (observationID == "30982-3")
            {
                string refusalReason = GetHL7FieldValue(GetHL7SecondAttributeValue("//RSP/HL7Segment[@type = 'OBX']/HL7FieldMapping[@FieldName = 'OBX51']", _xMapping), obxNode);

                _vf.refusalReason = "Vaccine not given  because " + refusalReason;
            }
        }
        /// <summary>
        /// Builds forecast entries from a series of OBXs. For example, the sequence code A, due,
        /// earliest, code B, due gives entry A with both dates and entry B with a due date. A
        /// repeated code A returns null, so no new entry is made.
        /// </summary>
        protected ForecastCVXAndDates processForecastOBX(ObjectContext objectContext, XmlNode obxNode, XmlDocument _xMapping, ForecastCVXAndDates fc)
        {
            string observationID = GetHL7FieldValue(GetHL7SecondAttributeValue("//RSP/HL7Segment[@type = 'OBX']/HL7FieldMapping[@FieldName = 'Loinc']", _xMapping), obxNode);
            if (observationID == "30956-7")
            {
                string typeOfVaccineCVX = GetHL7FieldValue(GetHL7SecondAttributeValue("//RSP/HL7Segment[@type = 'OBX']/HL7FieldMapping[@FieldName = 'OBX51']", _xMapping), obxNode);
                string typeOfVaccineCVXDesc = GetHL7FieldValue(GetHL7SecondAttributeValue("//RSP/HL7Segment[@type = 'OBX']/HL7FieldMapping[@FieldName = 'OBX52']", _xMapping), obxNode);
                ForecastCVXAndDates fCVXAndDates = null;
                // The first CVX observation always starts a new entry.
                if (fc == null)
                {
                    fCVXAndDates = new ForecastCVXAndDates();
                    
                }
                else
                {
                    if (!String.IsNullOrEmpty(fc.cvxCode) && fc.cvxCode != typeOfVaccineCVX)
                    {
                        fCVXAndDates = new ForecastCVXAndDates();
                    }
                }

                if (fCVXAndDates != null)
                {
                    fCVXAndDates.cvxCode = typeOfVaccineCVX;
                    fCVXAndDates.cvxDesc = typeOfVaccineCVXDesc;
                    return fCVXAndDates;
                }
            }
            else if (observationID == "30980-7")
            {
                // A date observation that comes before any CVX observation is ignored.
                if (fc != null)
                {
                    string dueDate = GetHL7FieldValue(GetHL7SecondAttributeValue("//RSP/HL7Segment[@type = 'OBX']/HL7FieldMapping[@FieldName = 'OBX51']", _xMapping), obxNode);
                    if (!String.IsNullOrEmpty(dueDate))
                    {
                        // The value must be exactly eight digits in yyyyMMdd form and becomes
                        // yyyy-MM-dd. Any other layout throws FormatException, which this method
                        // does not catch.
                        fc.dueDate = (DateTime.ParseExact(dueDate, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture)).ToString("yyyy-MM-dd");
                    }
                    return fc;
                }
            }
            else if (observationID == "30981-5")
            {
                if (fc != null)
                {
                    string earliestDate = GetHL7FieldValue(GetHL7SecondAttributeValue("//RSP/HL7Segment[@type = 'OBX']/HL7FieldMapping[@FieldName = 'OBX51']", _xMapping), obxNode);
                    if (!String.IsNullOrEmpty(earliestDate))
                    {
                        fc.earliestDate = (DateTime.ParseExact(earliestDate, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture)).ToString("yyyy-MM-dd");
                    }
                    return fc;
                }
            }

            return null;
        }

        /// <summary>
        /// Same lookup as the untrimmed version, with leading and trailing whitespace removed.
        /// </summary>
        public static string GetHL7FieldValue(string sXPath, XmlNode nodeFromMessage)
        {
            return GetHL7FieldValueWithoutTrim(sXPath, nodeFromMessage).Trim();
        }
        /// <summary>
        /// Returns "" for an empty path, a null node or a path that finds nothing. A path that does
        /// not start with "." or "(" gets a leading dot so that it searches below the given node,
        /// so "//X" becomes ".//X".
        /// </summary>
        public static string GetHL7FieldValueWithoutTrim(string sXPath, XmlNode nodeFromMessage)
        {
            string value = "";

            if (sXPath == "")
            {
                // no xpath value to find
                return "";
            }
            if (nodeFromMessage == null)
            {
                // the xml node to find not from is null...
                return "";
            }

            if (!sXPath.StartsWith(".") && !sXPath.StartsWith("("))
            {
                // prefix the extended xpath statements w/a dot
                sXPath = "." + sXPath;
            }

            // The match is cast to XmlElement, so the mapping paths are expected to select
            // elements.
            XmlElement nodeInfo = (XmlElement)nodeFromMessage.SelectSingleNode(sXPath);
            if (nodeInfo != null)
            {
                value = nodeInfo.InnerText;
            }
            else
            {
                // check for no child (indicated w/"1" as last item in xpath
                int iLastPos = sXPath.LastIndexOf(".");
                // Fallback for a path ending in ".1": "./A.1" becomes "./A". The value is taken
                // only when A's first child is text or CDATA, and it comes back trimmed even from
                // this untrimmed method.
                if (iLastPos > -1)
                {
                    string sLast = sXPath.Substring(iLastPos + 1);
                    if (sLast == "1")
                    {
                        // the [1] indicates we looking for the first child to select...
                        sXPath = sXPath.Substring(0, iLastPos);
                        XmlNode nodeSelected = nodeFromMessage.SelectSingleNode(sXPath);
                        if (nodeSelected != null && nodeSelected.HasChildNodes)
                        {
                            if (nodeSelected.FirstChild.NodeType == XmlNodeType.Text ||
                                nodeSelected.FirstChild.NodeType == XmlNodeType.CDATA)
                            {
                                value = GetHL7FieldValue(sXPath, nodeFromMessage);
                            }
                        }
                    }
                }
            }
            return value;
        }
        /// <summary>
        /// Returns the second attribute of the mapping element found by sXPath, in document order.
        /// For example, &lt;HL7FieldMapping FieldName='CVXCode' other='v'/&gt; gives "v". With no
        /// match or fewer than two attributes the result is "", which GetHL7FieldValue turns into
        /// "".
        /// </summary>
        public string GetHL7SecondAttributeValue(string sXPath, XmlDocument xDocument)
        {
            if (sXPath == "")
            {
                // no xpath value to find
                return "";
            }
            XmlElement nodeMappingInfo = (XmlElement)xDocument.SelectSingleNode(sXPath);
            string attributeValue = "";
            if (nodeMappingInfo != null && nodeMappingInfo.Attributes.Count > 1)
            {
                attributeValue = nodeMappingInfo.Attributes[1].Value.ToString();
            }
            return attributeValue;
        }


        /// <summary>
        /// The child context stays alive until the await finishes because the await is inside the
        /// using block. Any HTML returned makes the browser visible and loads it.
        /// </summary>
        private async void LoadVaccineRecommendations(ListIntegrationPartner lis)
        {
            using (ObjectContext context = ObjectContextFactory.CreateChildContext(objectContext, nameof(LoadVaccineRecommendations)))
            {
                var getRecommendations = ConnectiveRxService.GetVaccineRecommendations(context, lis, visit, patient);
                string htmlText = await getRecommendations;
                // An empty or null result leaves the browser hidden.
                if (!string.IsNullOrEmpty(htmlText))
                {
                    prmWebBrowserCRX.Visible = true;
                    prmWebBrowserCRX.LoadHtml(htmlText, true);
                    prmWebBrowserCRX.RefreshWebPage();
                }
            }
        }

        /// <summary>
        /// Reads every Guid attribute under settings/ProviderOptOut/Provider. The test uses
        /// Contains, not equality, so an attribute that holds the visit provider's uid inside
        /// longer text still matches. Without a visit the result is false, and malformed XML makes
        /// Parse throw.
        /// </summary>
        private bool IsProviderOptedOutOfRecommendations(string additionalOutboundXML)
        {
            XDocument xDoc = XDocument.Parse(additionalOutboundXML);
            List<Guid> optedOutProviders = new List<Guid>();
            IEnumerable<XElement> optOuts = xDoc.XPathSelectElements("settings/ProviderOptOut/Provider");
            foreach (var optOut in optOuts)
            {
                string providerGuid = XUtil.GetAttributeValue<string>(optOut, "Guid", "");
                if (!String.IsNullOrEmpty(providerGuid))
                {
                    if (visit != null && providerGuid.Contains(visit.ProviderUid.ToString()))
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// On OK, stores the chosen registry ID as the patient's map item for the RALMEFENImmsLink
        /// registry-ID map source, updating an existing item or creating one. Without an active map
        /// source nothing is stored, though SaveChanges still runs and Modified is set.
        /// </summary>
        private void SetPatientRegistryID(Neo.Core.ObjectContext context, List<PatientData> patientList, PrmDataObject dataObject)
        {
            // The dialog lists the registry's candidate patients, and patientListMatches.Patient
            // holds the row the user picked.
            ControlVaccineRecordMultiPatientMatches patientListMatches = new ControlVaccineRecordMultiPatientMatches(patientList);
            using (FormEdit dialog = new FormEdit("Multiple Patients Found From Immunization Registry Request", dataObject, patientListMatches))
            {
                // On cancel nothing is stored and Modified is left unchanged.
                if (dialog.ShowDialog(this.Parent) == DialogResult.OK)
                {
                    MapSource mapSource = new MapSourceFactory(context).FindFirst("MapSourceUid = {0} AND Inactive != {1}", SystemGuid.MapSource_RALMEFENImmsLinkPatientRegistryID, "1");
                    if (mapSource != null)
                    {
                        MapItem registryIDMapItem = new MapItemFactory(context).FindFirst("FindTableFromItemUid = {0} and MapsourceUid={1}", patient.PersonUid, SystemGuid.MapSource_RALMEFENImmsLinkPatientRegistryID);
                        if (registryIDMapItem != null)
                            registryIDMapItem.SubstitutionText = patientListMatches.Patient.stateRegistryId;
                        else
                        {
                            registryIDMapItem = new MapItemFactory(context).CreateObject();
                            registryIDMapItem.MapSourceUid = SystemGuid.MapSource_RALMEFENImmsLinkPatientRegistryID;
                            registryIDMapItem.FindTableFromItemUid = patient.PersonUid;
                            registryIDMapItem.SubstitutionText = patientListMatches.Patient.stateRegistryId;
                        }
                    }
                    context.SaveChanges();
                    Modified = true;
                }
            }
        }

        /// <summary>
        /// The forecast dialog is shown even when the consolidation dialog was cancelled or had
        /// nothing to show.
        /// </summary>
        private void OnPatientRecordFound(Neo.Core.ObjectContext context, List<FrameworkBO.WebServices.RestClients.RALMEFENImmsLink.DTO.Vaccination> vaxList, List<ForecastDetail> forecast, PrmDataObject dataObject)
        {
            ConsolidatePatientVaccine(context, vaxList, dataObject);
            DisplayVaccineForecast(context, forecast, dataObject);
        }

        /// <summary>
        /// Only doses that pass FilterOutExistingRecords are offered. On OK every dose with a valid
        /// CVX in the dialog's list is saved as a new ImmunizationHistory row, the card is
        /// refreshed and the control is marked modified.
        /// </summary>
        private void ConsolidatePatientVaccine(Neo.Core.ObjectContext context, List<FrameworkBO.WebServices.RestClients.RALMEFENImmsLink.DTO.Vaccination> vaxList, PrmDataObject dataObject)
        {
            // A null or empty list shows no dialog. A list that filters down to nothing still
            // opens it.
            if (vaxList == null || vaxList.Count == 0) { return; }
            List<FrameworkBO.WebServices.RestClients.RALMEFENImmsLink.DTO.Vaccination> filteredVaxList = FilterOutExistingRecords(context, vaxList);
            ControlVaccineRecordRequest vaccinations = new ControlVaccineRecordRequest(filteredVaxList);
            using (FormEdit form = new FormEdit("Vaccine Record Consolidation", dataObject, vaccinations))
            {
                if (form.ShowDialog(this.Parent) == DialogResult.OK)
                {
                    foreach (FrameworkBO.WebServices.RestClients.RALMEFENImmsLink.DTO.Vaccination vac in vaccinations.VaccineList)
                    {
                        if (vac.validCVXCode)
                        {
                            Guid iUid = Guid.NewGuid();
                            ImmunizationHistory immHistory = new ImmunizationHistoryFactory(context).CreateObject(iUid);
                            immHistory.PatientUid = patient.PersonUid;
                            immHistory.VaccineUid = vac.vaccineUid;
                            immHistory.VaccineName = vac.vaccineName;
                            immHistory.TypeofVaccineUid = vac.typeOfVaccineUid;
                            immHistory.TypeofVaccineName = vac.typeOfVaccineName;
                            immHistory.VaccineDose = vac.doseAmount;
                            immHistory.VaccineUnits = vac.dosageUnitOfMeasure;
                            immHistory.AdministeredDateTime = vac.immunizationDate;
                            // The date name is the short date text in the current culture, which
                            // FilterOutExistingRecords later compares against.
                            immHistory.AdministeredDateName = vac.immunizationDate.ToShortDateString();
                            immHistory.VaccineSiteUid = vac.administrationSiteUid;
                            immHistory.VaccineSiteName = vac.administrationSite;
                            immHistory.VaccineRouteUid = vac.administrationRouteUid;
                            immHistory.VaccineRouteName = vac.administrationRoute;
                            immHistory.VFCEligibilityUid = vac.vfcStatusUid;
                            immHistory.VaccineMfrUid = vac.manufacturerCodeUid;
                            immHistory.VaccineMfrName = vac.manufacturerCode;
                            immHistory.VaccineLotNo = vac.lotNumber;
                            // Links the row to the note's visit, so visitNote must be set here.
                            immHistory.VisitUid = visitNote.VisitUid;
                            immHistory.Initials = adminBy;
                            immHistory.IsDelete = false;
                            immHistory.ImmzCompletionUid = vac.CompletionStatusUid;
                            immHistory.ImmzHistorySourceUid = vac.HistorySourceUid;
                            DateTime expiration;
                            // TryParse accepts any layout the current culture understands. An
                            // unreadable expiration leaves ExpirationDate unset.
                            if (DateTime.TryParse(vac.expirationDate, out expiration))
                            {
                                immHistory.ExpirationDate = expiration;
                            }

                            patient.ImmunizationHistoryPatient.Add(immHistory);
                        }
                    }
                    context.SaveChanges();
                    Modified = true;
                    controlVaccineCard1.RefreshCard();
                }
            }
        }

        /// <summary>
        /// Keeps only doses with a valid CVX that have no stored row for the same type of vaccine
        /// on the same day, matched by date text or exact date-time, and by vaccine name or type
        /// name.
        /// </summary>
        private List<FrameworkBO.WebServices.RestClients.RALMEFENImmsLink.DTO.Vaccination> FilterOutExistingRecords(Neo.Core.ObjectContext context, List<FrameworkBO.WebServices.RestClients.RALMEFENImmsLink.DTO.Vaccination> vaxList)
        {
            List<FrameworkBO.WebServices.RestClients.RALMEFENImmsLink.DTO.Vaccination> filteredVaxList = new List<FrameworkBO.WebServices.RestClients.RALMEFENImmsLink.DTO.Vaccination>();
            ListVaccineFactory vaccFactory = new ListVaccineFactory(context);
            foreach (FrameworkBO.WebServices.RestClients.RALMEFENImmsLink.DTO.Vaccination vax in vaxList)
            {
                if (vax.validCVXCode)
                {
                    ImmunizationHistory exists = null;
                    // The patient used in the match is the first Patient returned from this
                    // context, not the patient field. When none is found, patientUid is null.
                    context.MarkAsLoaded("Patient");
                    var res = new PatientFactory(context).FindAllObjects();
                    Patient onlyPatient = null;
                    if (res.Count > 0)
                    {
                        onlyPatient = res[0];
                    }

                    Guid? patientUid = onlyPatient?.PersonUid;
                    var tovUid = vax.typeOfVaccineUid;
                    var immunizationDate = vax.immunizationDate.ToShortDateString();
                    var immzDate = vax.immunizationDate;
                    //retreive values from stored procedure and execute a point of check if there are results found in the db 
                    List<ListVaccine> commonVaccines = vaccFactory.FetchEntityList("LoadCommonVaccines", "@tovUid", tovUid).ToList();
                    var vaxName = commonVaccines.Count != 0 ? commonVaccines[0].Name : null;
                    var typeOfVaccineName = new ListTypeofVaccineFactory(context).FindFirst("TypeofVaccineUid={0} AND Inactive=0", tovUid)?.Name;
                    // The vaccine name is preferred and the type name is the fallback. When
                    // neither is found, no lookup runs and the dose is kept.
                    if (!String.IsNullOrEmpty(vaxName))
                    {
                        exists = new ImmunizationHistoryFactory(context).FindFirst(
                            "PatientUid={0} and TypeofVaccineUid={1} and " +
                            "(AdministeredDateName={2} OR AdministeredDateTime={3}) and VaccineName={4}",
                            patientUid,
                            tovUid,
                            immunizationDate,
                            immzDate,
                            vaxName);
                    }
                    else if (!String.IsNullOrEmpty(typeOfVaccineName))
                    {
                        exists = new ImmunizationHistoryFactory(context).FindFirst(
                            "PatientUid={0} and TypeofVaccineUid={1} and " +
                            "(AdministeredDateName={2} OR AdministeredDateTime={3}) and TypeofVaccineName={4}",
                            patientUid,
                            tovUid,
                            immunizationDate,
                            immzDate,
                            typeOfVaccineName);
                    }

                    if (exists == null)
                    {
                        filteredVaxList.Add(vax);
                    }
                }
            }
            return filteredVaxList;
        }

        /// <summary>
        /// An empty forecast only shows a message. Otherwise the forecast is shown read-only in a
        /// dialog whose result is ignored.
        /// </summary>
        private void DisplayVaccineForecast(Neo.Core.ObjectContext context, List<ForecastDetail> forecast, PrmDataObject dataObject)
        {
            if (forecast == null || forecast.Count == 0)
            {
                MessageBox.Show("No vaccines in forecast.");
                return;
            }
            ControlVaccineForecast controlVaccineForecast = new ControlVaccineForecast(forecast);

            using (FormEdit dialog = new FormEdit("Vaccine Forecast", dataObject, controlVaccineForecast))
            {
                dialog.ShowDialog(this.Parent);
            }
        }

        /// <summary>
        /// With bClear the list is emptied first. Passing two empty strings only clears it;
        /// controlVaccineCard1_ErrorNotify uses this to remove the warning once the card reports no
        /// error.
        /// </summary>
        private void SetWarning(bool bClear, string title, string warnMsg)
        {
            if (bClear)
            {
                prmControlWarning1.WarningList.Clear();
            }
            if (title != String.Empty && warnMsg != String.Empty)
            {
                prmControlWarning1.WarningList.AddWarning(title, warnMsg);
            }
        }

        /// <summary>
        /// For a document, the first child is read, so a leading XML declaration yields null
        /// because it has no attributes. Otherwise the named attribute's value is returned, or null
        /// when it is missing.
        /// </summary>
        private static string GetMessageOptionValue(XmlNode xMapping, string optionName)
        {
            XmlNode mappingNode = xMapping;

            if (mappingNode.NodeType == XmlNodeType.Document)
            {
                mappingNode = mappingNode.FirstChild;
            }

            if (mappingNode.Attributes != null && mappingNode.Attributes[optionName] != null)
            {
                return mappingNode.Attributes[optionName].Value;
            }

            return null;
        }

        /// <summary>
        /// Empty uids and forms the card rejects return false and leave the buttons as they were. A
        /// successful load enables Print, Input History and the hide-unadministered checkbox.
        /// </summary>
        private bool LoadVaccineAdminForm(Guid uid)
        {
            if (uid != Guid.Empty)
            {
                if (controlVaccineCard1.LoadCardConfig(uid, true))
                {
                    SetFormName();
                    prmButtonPrint.Enabled = true;
                    prmButtonInputHistory.Enabled = true;
                    prmCheckBoxDisplayOnlyAdministered.Enabled = true;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// True only when the note is a VisitNote whose visit is completed and which is not
        /// read-only. An open visit therefore returns false.
        /// </summary>
        public bool AllowEditsOnCompletedNote()
        {
            bool retVal = false;
            VisitNote _visitNote = visitNote as VisitNote;
            if (_visitNote != null && _visitNote.Visit != null && _visitNote.Visit.IsCompleted && _visitNote.ReadOnly == false)
            {
                retVal = true;
            }

            return retVal;
        }

        /// <summary>
        /// Setting any of these properties changes the checkbox, and when the value actually
        /// changes its CheckedChanged handler passes it on to the card.
        /// </summary>
        public bool ShowOnlyAdministered
        {
            get { return prmCheckBoxDisplayOnlyAdministered.Checked; }
            set { prmCheckBoxDisplayOnlyAdministered.Checked = value; }
        }

        public bool ShowAdministeredTime
        {
            get { return prmCheckBoxAdminDateShowTime.Checked; }
            set { prmCheckBoxAdminDateShowTime.Checked = value; }
        }

        public bool ShowStrikeouts
        {
            get { return prmCheckBoxStrikeOut.Checked; }
            set { prmCheckBoxStrikeOut.Checked = value; }
        }

        /// <summary>
        /// Event is notification from the grid that an error has occurred with
        /// a specific spread.  It is a notification so that the error can be 
        /// displayed at this high level, ie., in a warning control.
        /// </summary>
        protected virtual void controlVaccineCard1_ErrorNotify(object sender, VaccineSpreadErrorEventArgs arg)
        {
            // Any non-empty error replaces the whole warning list, and an empty one clears it.
            bError = (arg.Error != String.Empty);

            if (bError)
            {
                SetWarning(true, WARN_VACC_TITLE, arg.Error);
            }
            else
            {
                SetWarning(true, String.Empty, String.Empty);
            }
        }

        /// <summary>
        /// The find control is enabled only while its radio is checked. The selection handler then
        /// loads the form only for the checked radio, so unchecking a radio just disables its
        /// control.
        /// </summary>
        private void prmRadioButtonPediatric_CheckedChanged(object sender, EventArgs e)
        {
            findTextControlPedForm.Enabled = prmRadioButtonPediatric.Checked;
            findTextControlPedForm_SelectionChanged(this, EventArgs.Empty);
        }

        private void prmRadioButtonAdult_CheckedChanged(object sender, EventArgs e)
        {
            findTextControlAdultForm.Enabled = prmRadioButtonAdult.Checked;
            findTextControlAdultForm_SelectionChanged(this, EventArgs.Empty);
        }

        private void prmRadioButtonMisc_CheckedChanged(object sender, EventArgs e)
        {
            findTextControlMiscForm.Enabled = prmRadioButtonMisc.Checked;
            findTextControlMiscForm_SelectionChanged(this, EventArgs.Empty);
        }

        private void prmButtonPrint_Click(object sender, EventArgs e)
        {
            // Printing is handled entirely by the card, and the button stays disabled until a form
            // loads.
            controlVaccineCard1.Print();
        }

        private void prmCheckBoxDisplayOnlyAdministered_CheckedChanged(object sender, EventArgs e)
        {
            // The card applies the filter, and the checkbox stays disabled until a form loads.
            controlVaccineCard1.ShowOnlyAdministeredVaccines(prmCheckBoxDisplayOnlyAdministered.Checked);
        }

        /// <summary>
        /// Acts only when Pediatric is checked and the selection differs from the loaded form. For
        /// example, switching to a category whose selected form has the same uid as the loaded one
        /// does not reload the card.
        /// </summary>
        private void findTextControlPedForm_SelectionChanged(object sender, EventArgs e)
        {
            if (prmRadioButtonPediatric.Checked && findTextControlPedForm.SelectedGuid != currentLoadedFormUid)
            {
                if (findTextControlPedForm.SelectedGuid != Guid.Empty)
                {
                    currentLoadedFormUid = findTextControlPedForm.SelectedGuid;
                    LoadVaccineAdminForm(currentLoadedFormUid);
                }
                else if (findTextControlPedForm.SelectedGuid == Guid.Empty)
                {
                    // An empty selection shows the warning but leaves the card and
                    // currentLoadedFormUid as they were.
                    SetWarning(true, WARN_VACC_TITLE, WARN_NOVACCINEFORMDEFINED);
                }
                else
                {
                    SetWarning(true, String.Empty, String.Empty);
                }
            }
        }

        /// <summary>
        /// Same rules as the pediatric handler, applied to the adult radio and find control.
        /// </summary>
        private void findTextControlAdultForm_SelectionChanged(object sender, EventArgs e)
        {
            if (prmRadioButtonAdult.Checked && findTextControlAdultForm.SelectedGuid != currentLoadedFormUid)
            {
                if (findTextControlAdultForm.SelectedGuid != Guid.Empty)
                {
                    currentLoadedFormUid = findTextControlAdultForm.SelectedGuid;
                    LoadVaccineAdminForm(currentLoadedFormUid);
                }
                else if (findTextControlAdultForm.SelectedGuid == Guid.Empty)
                {
                    SetWarning(true, WARN_VACC_TITLE, WARN_NOVACCINEFORMDEFINED);
                }
                else
                {
                    SetWarning(true, String.Empty, String.Empty);
                }
            }
        }

        /// <summary>
        /// Same rules again for the misc radio and find control.
        /// </summary>
        private void findTextControlMiscForm_SelectionChanged(object sender, EventArgs e)
        {
            if (prmRadioButtonMisc.Checked && findTextControlMiscForm.SelectedGuid != currentLoadedFormUid)
            {
                if (findTextControlMiscForm.SelectedGuid != Guid.Empty)
                {
                    currentLoadedFormUid = findTextControlMiscForm.SelectedGuid;
                    LoadVaccineAdminForm(currentLoadedFormUid);
                }
                else if (findTextControlMiscForm.SelectedGuid == Guid.Empty)
                {
                    SetWarning(true, WARN_VACC_TITLE, WARN_NOVACCINEFORMDEFINED);
                }
                else
                {
                    SetWarning(true, String.Empty, String.Empty);
                }
            }
        }

        private void prmCheckBoxShowAllGiven_CheckedChanged(object sender, EventArgs e)
        {
            // The card's show-all mode is switched to match the checkbox.
            controlVaccineCard1.ShowAllHistory(prmCheckBoxShowAllGiven.Checked);
        }

        /// <summary>
        /// Sets the note and parent for this control and for the card, but loads nothing, so the
        /// host must still call InitDOControl and LoadData.
        /// </summary>
        public void Init(IVisitNote visitNote, IFNCParent fncParent)
        {
            this.visitNote = visitNote;
            this.fncParent = fncParent;
            controlVaccineCard1.Init(visitNote, fncParent);
            patient = visitNote.Patient;
        }

        /// <summary>
        /// Binds to a patient data object and loads at once, so no further calls are needed.
        /// Because the data object is a Patient, InitDOControl leaves visit unset on a fresh
        /// control.
        /// </summary>
        public void Init(IVisitNoteBase visitNote, ObjectContextCache readOnlyContext)
        {
            this.visitNote = visitNote;
            patient = visitNote.Patient;
            // Walks up the control's parents to find the first IFNCParent, and passes it to the
            // card.
            IFNCParent fncParent = ControlUtility.FindParentControl<IFNCParent>(this);
            controlVaccineCard1.Init(visitNote, fncParent);

            PrmDataObject dataObject = new PrmDataObject(visitNote.Patient);
            this.InitDOControl(dataObject);
            this.LoadData();
        }

        public bool IsSelected {
            // Reads through visitNote, so it throws if no Init overload has run.
            get { return visitNote.Patient.ImmunizationHistoryPatient.Count > 0; }
        }

        private void prmButtonInputHistory_Click(object sender, EventArgs e)
        {
            // The patient is edited in a child context. SaveChanges runs only on OK, after which
            // the card is refreshed and the control marked modified. On cancel the context is
            // disposed unsaved.
            using (ObjectContext objectContext = ObjectContextFactory.CreateChildContext(this.objectContext, "ControlPatientVaccineRecord"))
            {
                PatientFactory patientFactory = new PatientFactory(objectContext);
                Patient patientOC = patientFactory.FindObject(patient.PersonUid);
                PrmDataObject dataObject = new PrmDataObject(patientOC);

                bool showOnlyAdministered = prmCheckBoxDisplayOnlyAdministered.Checked;
                PrmDataObject prmDO = new PrmDataObject(patientOC);
                ControlVaccineHistory controlVaccHistory = new ControlVaccineHistory();
                // The history dialog is given the vaccines configured on the loaded card, and the
                // note's visit uid when a note exists.
                controlVaccHistory.ConfiguredVaccines = controlVaccineCard1.ConfiguredVaccines;
                if (visitNote != null)
                {
                    controlVaccHistory.VisitUid = this.visitNote.VisitUid;
                }
                using (FormEdit dialog = new FormEdit("Vaccine History", prmDO, controlVaccHistory))
                {
                    dialog.IsResizable = true;
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        objectContext.SaveChanges();
                        Modified = true;
                        controlVaccineCard1.RefreshCard();
                    }
                }
            }
        }

        private void prmCheckBoxStrikeOut_CheckedChanged(object sender, EventArgs e)
        {
            // Strikeout entries are shown or hidden by the card.
            controlVaccineCard1.ShowHideStrikeouts(this.prmCheckBoxStrikeOut.Checked);
        }

        private void prmCheckBoxAdminDateShowTime_CheckedChanged(object sender, EventArgs e)
        {
            // The card switches between showing and hiding administration times.
            controlVaccineCard1.ShowAdminTime(this.prmCheckBoxAdminDateShowTime.Checked);
        }



        private void prmButtonXmitRegistry_Click(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// True when the visit has a history row whose administered date text matches the visit
        /// date text. Without a visit the result is false.
        /// </summary>
        private bool VisitContainsVaccines()
        {
            bool retVal = false;
            if (visit != null)
            {
                ImmunizationHistory immHx = visit.ImmunizationHistoryVisit.FindFirst("AdministeredDateTime.ToShortDateString() = {0}", visit.VisitDate.ToShortDateString());
                retVal = (immHx != null);
            }
            return retVal;
        }

        /// <summary>
        /// Saves the scan dialog's changes through a child context on OK, then awaits the card's
        /// update with the scanned DTO. Being async void, the handler hands control back to the
        /// message loop during the await, and the context is disposed only after the await
        /// completes.
        /// </summary>
        private async void prmButtonScan_Click(object sender, EventArgs e)
        {
            using (ObjectContext objContext = ObjectContextFactory.CreateChildContext(objectContext, "ControlPatientVaccineRecord"))
            {
                PatientFactory patientFactory = new PatientFactory(objContext);
                Patient patientOC = patientFactory.FindObject(patient.PersonUid);
                PrmDataObject dataObject = new PrmDataObject(patientOC);

                ControlVaccineScanBarcode controlVaccineScanBarcode = new ControlVaccineScanBarcode(visit);
                using (FormEdit form = new FormEdit("Scan Vaccine", dataObject, controlVaccineScanBarcode))
                {
                    if (form.ShowDialog(this.Parent) == DialogResult.OK)
                    {
                        objContext.SaveChanges();
                        Modified = true;

                        if (controlVaccineScanBarcode.VaccineDto != null)
                        {
                            await controlVaccineCard1.UpdateAfterScan(controlVaccineScanBarcode.VaccineDto, fncParent);
                        }
                    }
                }
            }
        }

        private void prmButtonRequestRecord_Click(object sender, EventArgs e)
        {
            // Registry history is fetched and shown by LoadImmunizationHistory, which picks the
            // partner to use.
            LoadImmunizationHistory();
        }
        #endregion private methods
    }
}
