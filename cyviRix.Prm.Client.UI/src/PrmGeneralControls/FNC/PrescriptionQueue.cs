/*
 * Builds the display model for one queued prescription: the prescriber, pharmacy and patient
 * contact text, HTML detail lines, warnings and send flags, all computed once in the constructor
 * from a RelVisitMedication. The constructor takes one of three paths. If the request carries
 * medication data XML, most values are read from that XML. If the item is not a refill acceptance,
 * values come from the business entities, with scrubbing and notes and UOM handling. Otherwise the
 * NCPDP SCRIPT refill request message is parsed. CreateDiagnosisString and ScrubFullAddress are
 * helpers the constructor calls. The shared tail then appends ePA and SPE status lines and settles
 * the workflow and patient notification flags.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.Report;
using Neo.Core;
using Neo.Core.Util;
using cyviRix.Framework.Util;
using cyviRix.Framework.Security;
using cyviRix.Framework.Xml;
using System.Data.SqlClient;
using System.Xml;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script;
using DateTime = System.DateTime;
using StructureMap;
using cyviRix.FrameworkBO.Services.NCPDP;
using AppService.Core.Models.Medication;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
    /// <summary>
    /// Plain data holder with public fields that a queue UI reads after construction. Every value
    /// is set by the constructor, and no method changes the fields later.
    /// </summary>
    public class PrescriptionQueue
    {
        /// <summary>
        /// Display name of the eRx status, or "Unknown" when the medication has no status uid.
        /// </summary>
        public string eRxStatusName = string.Empty;
        /// <summary>
        /// Short date string, taken from the SIG's creation time when one exists and from the
        /// current time otherwise.
        /// </summary>
        public string WrittenDate = string.Empty;
        /// <summary>
        /// Prescriber name, built by appending each non-empty part with a trailing space, so its
        /// content depends on the path the constructor took.
        /// </summary>
        public string ProviderName = string.Empty;
        /// <summary>
        /// Prescriber address text. The XML and entity paths separate lines with "\n", while the
        /// refill message path uses HTML "&lt;br/&gt;" and HTML-encodes each part.
        /// </summary>
        public string ProviderAddress = string.Empty;
        /// <summary>
        /// Prescriber phone. On the directory paths it is the number plus its type. On the refill
        /// message path it holds up to two formatted numbers joined by "&lt;br/&gt;".
        /// </summary>
        public string ProviderPhone = string.Empty;
        public string ProviderDEA = string.Empty;
        public string ProviderNPI = string.Empty;
        public string ProviderSPI = string.Empty;
        /// <summary>
        /// Provider uid from the medication SIG, or Guid.Empty when the medication has no SIG uid.
        /// Every directory lookup below is skipped when it is empty.
        /// </summary>
        public Guid ProviderUid = Guid.Empty;
        public string PharmacyName = string.Empty;
        public string PharmacyAddress = string.Empty;
        public string PharmacyPhone = string.Empty;
        public string PatientName = string.Empty;
        public string PatientGender = string.Empty;
        public string PatientDOB = string.Empty;
        public string PatientAddress = string.Empty;
        public string PatientPhone = string.Empty;
        public string PatientSSN = string.Empty;
        /// <summary>
        /// Validation text returned by EPrescribeValidate. On the entity path it may be rewritten
        /// by the UOM mismatch handling.
        /// </summary>
        public string WarningString = string.Empty;
        /// <summary>
        /// Warning text with the "Selected UOM ... does not match expected ...; " sentence removed.
        /// It is set only when a UOM mismatch is detected.
        /// </summary>
        public string WarningString_MismatchQuom_Fixed = string.Empty;
        /// <summary>
        /// Copy of the original warning text, kept so the UI can restore it when the default UOM is
        /// deselected.
        /// </summary>
        public string WarningString_MismatchQuom_NotFixed = string.Empty;
        public string InfoString = string.Empty;
        /// <summary>
        /// HTML fragments for display, one per SIG detail on the entity and refill paths and a
        /// single one on the XML path, followed by optional ePA and SPE status lines.
        /// </summary>
        public List<string> PrescriptionDetailList = new List<string>();
        public RelVisitMedication RelVisitMedication; // for resending to Surescripts
        public Guid RelVisitMedicationUid;
        /// <summary>
        /// Copied from the SIG on the XML and entity paths. On the refill path it is read from the
        /// refill request message.
        /// </summary>
        public bool DispenseAsWritten;
        public bool BrandMedicallyNecessary;
        /// <summary>
        /// How the prescription will go out, chosen from the eRx status and the fax flag at the
        /// start of the constructor.
        /// </summary>
        public PrescriptionTransmissionTypeEnum PrescriptionTransmissionType;

        /// <summary>
        /// Default workflow status from the prescribe service. It is forced to Guid.Empty when
        /// workflow statuses are disabled.
        /// </summary>
        public Guid RxWorkflowStatusUid = Guid.Empty;
        /// <summary>
        /// True when a workflow status is set or the medication is marked deleted.
        /// </summary>
        public bool RxDoNotSend;
        public bool RxWorkflowStatusEnabled;

        /// <summary>
        /// Copied from the constructor argument. The phone and send flag are filled in only when
        /// this is true.
        /// </summary>
        public bool PatientRxNotificationIsActive = false;
        public string PatientRxNotificationPhoneNumber;
        /// <summary>
        /// Tri-state. It stays null when patient notification is inactive. Otherwise it is true
        /// only when a phone number was supplied.
        /// </summary>
        public bool? SendPatientRxNotification = null;

        /// <summary>
        /// Drug name shown in the detail lines. It comes from the XML DrugDescription, the SIG
        /// name, or the refill message, depending on the path.
        /// </summary>
        public string PrescriptionName;

        // In case of mismatch - changed to default or not
        public bool MismatchQuom = false;
        /// <summary>
        /// Set to the default UOM uid only when the service auto-selects it during mismatch
        /// handling. Null means the SIG's own UOM stays in effect.
        /// </summary>
        public Guid? SelectedQuomUid = null;
        /// <summary>
        /// UOM uid and display name recorded from the SIG when a mismatch is found. The name is
        /// "Not Specified" when the SIG has no UOM.
        /// </summary>
        public Guid SigQuomUid = Guid.Empty;
        public string SigQuom = string.Empty;
        /// <summary>
        /// Default quantity UOM for the SIG. Its name is looked up only during mismatch handling
        /// and is null if the lookup finds nothing.
        /// </summary>
        public Guid DefaultQuomUid = Guid.Empty;
        public string DefaultQuom = string.Empty;
        /// <summary>
        /// Stays true unless the service reports that an auto-selected default may not be
        /// unselected for this SIG UOM.
        /// </summary>
        public bool AllowUnselectDefaultQuom = true;

        // Default Dx
        public List<PrescriptionDiagnosisDto> DefaultDx = null;
        /// <summary>
        /// Set to "Default Dx selected; " when the caller passes a non-empty default diagnosis
        /// list. DefaultDx then holds every item of that list.
        /// </summary>
        public string DefaultDxWarningString = string.Empty;
        public bool DefaultDxIsSelected = false;

        /// <summary>
        /// Notes-move state. When set, the last SIG detail comment is shown alongside the
        /// directions and hidden from the Notes field.
        /// </summary>
        public bool NotesMove = false;
        public string NotesMoveWarningString = null;
        public string NotesMoveString = null;
        /// <summary>
        /// Holds DirectionEPrescribe from each SIG detail, collected while the notes-move check
        /// runs.
        /// </summary>
        public List<string> NotesMoveDirectionEPrescribe = null;

        /// <summary>
        /// Notes-free state. It can be set only when notes-move did not apply, and it hides the
        /// Notes comment in the detail line.
        /// </summary>
        public bool NotesFree = false;
        public string NotesFreeWarningString = null;
        public string NotesFreeString = null;

        /// <summary>
        /// The legacy flag is set whenever a directory entry is found. The gold flags are set only
        /// when that entry belongs to the current user.
        /// </summary>
        public bool IsEPCSLegacyEnabled;
        public bool IsEPCSGoldEnabled;
        public bool IsEPCSGoldMarkReady;

        /// <summary>
        /// Prescribe service that supplies validation, scrubbing, observations and the policy
        /// decisions used throughout the constructor.
        /// </summary>
        private readonly IPrescribeService _prescribeService;

        /// <summary>
        /// All work happens here, in order: dates and transmission type, then one of the three
        /// source paths, then the shared status and flag tail. rmdList is read only on the entity
        /// path.
        /// </summary>
        public PrescriptionQueue(RelVisitMedication rvm, bool defaultPrint, bool rxWorkflowStatusEnabled, bool patientRxNotificationIsActive, string patientRxNotificationPhoneNumber,List<PrescriptionDiagnosisDto> rmdList )
        {
            // The service is resolved per instance from the application's dependency container.
            _prescribeService = PrmApplication.ApplicationContext.DependencyService.GetInstance<IPrescribeService>();
            RelVisitMedication = rvm;
            RelVisitMedicationUid = rvm.RelVisitMedicationUid;

            // The written date falls back to today only when the SIG is missing or has no stored
            // creation time.
            if (rvm.MedicationSIG != null && rvm.MedicationSIG.CreatedDateTimeNull != null)
                WrittenDate = rvm.MedicationSIG.CreatedDateTime.ToShortDateString();
            else
                WrittenDate = DateTime.Now.ToShortDateString();

            // eRxStatus is dereferenced only when a status uid is present.
            eRxStatusName = rvm.eRxStatusUid == Guid.Empty ? "Unknown" : rvm.eRxStatus.Name;

            // Queued statuses (transmission or refill accept) become electronic sends.
            // Signature-required controlled drugs are held for EPCS. Every other status is
            // printed, using the fax variant when the prescribing type is fax.
            if (rvm.eRxStatusUid == SystemGuid.eRxQueueForTransmissionStatusUid || rvm.eRxStatusUid == SystemGuid.eRxQueueForRxRefillAcceptUid)
            {
                if (rvm.IsePrescribingTypeFax)
                {
                    PrescriptionTransmissionType = PrescriptionTransmissionTypeEnum.ePrescribeFax;
                }
                else
                {
                    PrescriptionTransmissionType = PrescriptionTransmissionTypeEnum.ePrescribe;
                }
            }

            else if (rvm.eRxStatusUid == SystemGuid.eRxControlledDrugRequiresSignatureUid)
            {
                PrescriptionTransmissionType = PrescriptionTransmissionTypeEnum.ePrescribeHoldEPCS;
            }

            else
            {
                if (rvm.IsePrescribingTypeFax)
                {
                    PrescriptionTransmissionType = PrescriptionTransmissionTypeEnum.printFax;
                }
                else
                {
                    PrescriptionTransmissionType = PrescriptionTransmissionTypeEnum.print;
                }
            }

            // A MedicationSIG uid of Guid.Empty short-circuits, so MedicationSIG is read only when
            // a SIG uid is present.
            ProviderUid = rvm.MedicationSIGUid == Guid.Empty ? Guid.Empty : rvm.MedicationSIG.ProviderUid;

            // A single HtmlWriter encodes every untrusted text value that goes into the HTML
            // fragments.
            HtmlWriter writer = new HtmlWriter();

            // Path choice. Medication data XML on the request selects the XML path. Otherwise a
            // non-refill item selects the entity path, and a refill acceptance falls to the
            // message path.
            if (!string.IsNullOrEmpty(rvm?.eRxRequest?.MedicationDataValue))
            {
                // The directory entry is looked up by the SIG provider and the visit's service
                // site.
                ProviderDirectory pd = ProviderUid == Guid.Empty ? null : ProviderDirectory.GetProviderDirectory(rvm.MedicationSIG.Provider, rvm.Visit.ServiceSiteUid);
                if (pd != null)
                {
                    IsEPCSLegacyEnabled = pd.IsEPCSLegacyEnabled;
                    // Gold EPCS flags are taken only when the directory entry is the signed-in
                    // user. For any other provider they keep their default of false.
                    if (pd.ProviderUid == PrmApplication.RuntimeContext.CurrentUserGuid)
                    {
                        IsEPCSGoldEnabled = pd.IsEPCSGoldDEAEnabled;
                        IsEPCSGoldMarkReady = IsEPCSGoldEnabled;
                    }
                }
                // Parsed with LINQ to XML. The "//Name" lookups below search the whole document
                // for each field.
                XDocument doc = XDocument.Parse(rvm?.eRxRequest?.MedicationDataValue);

                // Each name part is appended only if present. For example, first "Ann", no middle
                // and last "Lee" give "Ann Lee" with no double space.
                if (!String.IsNullOrEmpty(XUtil.GetElementValue(doc, "//PrescriberFirstName", string.Empty)))
                {
                    ProviderName += XUtil.GetElementValue(doc, "//PrescriberFirstName", string.Empty) + " ";
                }
                if (!String.IsNullOrEmpty(XUtil.GetElementValue(doc, "//PrescriberMiddleName", string.Empty)))
                {
                    ProviderName += XUtil.GetElementValue(doc, "//PrescriberMiddleName", string.Empty) + " ";
                }
                if (!String.IsNullOrEmpty(XUtil.GetElementValue(doc, "//PrescriberLastName", string.Empty)))
                {
                    ProviderName += XUtil.GetElementValue(doc, "//PrescriberLastName", string.Empty);
                }

                // The address is assembled as Line1\nLine2\nCity, State Zip Country, with each
                // piece added only when non-empty. For example, "1 Main St\nTown, ST 00000 XX".
                if (!String.IsNullOrEmpty(XUtil.GetElementValue(doc, "//PrescriberAddressLine1", string.Empty)))
                {
                    ProviderAddress += XUtil.GetElementValue(doc, "//PrescriberAddressLine1", string.Empty) + "\n";
                }
                if (!String.IsNullOrEmpty(XUtil.GetElementValue(doc, "//PrescriberAddressLine2", string.Empty)))
                {
                    ProviderAddress += XUtil.GetElementValue(doc, "//PrescriberAddressLine2", string.Empty) + "\n";
                }
                if (!String.IsNullOrEmpty(XUtil.GetElementValue(doc, "//PrescriberCity", string.Empty)))
                {
                    ProviderAddress += XUtil.GetElementValue(doc, "//PrescriberCity", string.Empty) + ", ";
                }
                if (!String.IsNullOrEmpty(XUtil.GetElementValue(doc, "//PrescriberState", string.Empty)))
                {
                    ProviderAddress += XUtil.GetElementValue(doc, "//PrescriberState", string.Empty) + " ";
                }
                if (!String.IsNullOrEmpty(XUtil.GetElementValue(doc, "//PrescriberZipCode", string.Empty)))
                {
                    ProviderAddress += XUtil.GetElementValue(doc, "//PrescriberZipCode", string.Empty) + " ";
                }
                if (!String.IsNullOrEmpty(XUtil.GetElementValue(doc, "//PrescriberCountryCode", string.Empty)))
                {
                    ProviderAddress += XUtil.GetElementValue(doc, "//PrescriberCountryCode", string.Empty);
                }

                // DEA comes from the XML, while NPI, SPI and phone below come from the directory
                // entry.
                if (!String.IsNullOrEmpty(XUtil.GetElementValue(doc, "//PrescriberDEANumber", string.Empty)))
                {
                    ProviderDEA = XUtil.GetElementValue(doc, "//PrescriberDEANumber", string.Empty);
                }

                if (!String.IsNullOrEmpty(pd.NPI))
                {
                    ProviderNPI = pd.NPI;
                }

                if (!String.IsNullOrEmpty(pd.SPI))
                {
                    ProviderSPI = pd.SPI;
                }

                if (!String.IsNullOrEmpty(pd.Phone1.PhoneNumber))
                {
                    ProviderPhone += pd.Phone1.PhoneNumber + " ";
                }
                if (!String.IsNullOrEmpty(pd.Phone1.PhoneType))
                {
                    ProviderPhone += pd.Phone1.PhoneType;
                }

                // Pharmacy data is taken from the SIG's Pharmacy entity rather than the XML. Each
                // part is guarded against a missing SIG, pharmacy, address or phone.
                PharmacyName = rvm.MedicationSIG != null && rvm.MedicationSIG.Pharmacy != null ? rvm.MedicationSIG.Pharmacy.Name : string.Empty;
                // The address is the pharmacy's full address followed by its country code as
                // converted by RxMessageCodes.
                PharmacyAddress = rvm.MedicationSIG != null && rvm.MedicationSIG.Pharmacy != null && rvm.MedicationSIG.Pharmacy.Address != null ? rvm.MedicationSIG.Pharmacy.Address.FullAddress + " " + RxMessageCodes.SurescriptsCountryCode(rvm.MedicationSIG.Pharmacy.Address.Country, false) : string.Empty;
                if (rvm.MedicationSIG != null && rvm.MedicationSIG.Pharmacy != null && rvm.MedicationSIG.Pharmacy.Phone1 != null)
                {
                    PharmacyPhone = rvm.MedicationSIG.Pharmacy.Phone1.PhoneAndType;
                }
                // The first and last names are always joined by a space, so missing parts leave a
                // leading or trailing space.
                PatientName = XUtil.GetElementValue(doc, "//PatientFirstName", string.Empty) + " " + XUtil.GetElementValue(doc, "//PatientLastName", string.Empty);
                PatientDOB = XUtil.GetElementValue(doc, "//PatientBirthdate", string.Empty);
                PatientSSN = XUtil.GetElementValue(doc, "//PatientSSN", string.Empty);
                string genderCode = XUtil.GetElementValue(doc, "//PatientGenderCode", string.Empty);
                // Only "M" and "F" are mapped. Every other code, including empty, shows "Unknown".
                switch (genderCode)
                {
                    case "M":
                        PatientGender = "Male";
                        break;
                    case "F":
                        PatientGender = "Female";
                        break;
                    default:
                        PatientGender = "Unknown";
                        break;
                }
                if (!String.IsNullOrEmpty(XUtil.GetElementValue(doc, "//PatientAddressLine1", string.Empty)))
                {
                    PatientAddress += XUtil.GetElementValue(doc, "//PatientAddressLine1", string.Empty) + "\n";
                }
                if (!String.IsNullOrEmpty(XUtil.GetElementValue(doc, "//PatientAddressLine2", string.Empty)))
                {
                    PatientAddress += XUtil.GetElementValue(doc, "//PatientAddressLine2", string.Empty) + "\n";
                }
                if (!String.IsNullOrEmpty(XUtil.GetElementValue(doc, "//PatientCity", string.Empty)))
                {
                    PatientAddress += XUtil.GetElementValue(doc, "//PatientCity", string.Empty) + ", ";
                }
                if (!String.IsNullOrEmpty(XUtil.GetElementValue(doc, "//PatientState", string.Empty)))
                {
                    PatientAddress += XUtil.GetElementValue(doc, "//PatientState", string.Empty) + " ";
                }
                if (!String.IsNullOrEmpty(XUtil.GetElementValue(doc, "//PatientZipCode", string.Empty)))
                {
                    PatientAddress += XUtil.GetElementValue(doc, "//PatientZipCode", string.Empty) + " ";
                }
                if (!String.IsNullOrEmpty(XUtil.GetElementValue(doc, "//PatientCountryCode", string.Empty)))
                {
                    PatientAddress += XUtil.GetElementValue(doc, "//PatientCountryCode", string.Empty);
                }

                // Uses the first non-empty of the person's Phone1 through Phone4, each rendered as
                // PhoneAndType.
                PatientPhone = rvm.Visit.Patient.Person.Phone1 != null ? rvm.Visit.Patient.Person.Phone1.PhoneAndType : string.Empty;
                if (string.IsNullOrEmpty(PatientPhone))
                {
                    PatientPhone = rvm.Visit.Patient.Person.Phone2 != null ? rvm.Visit.Patient.Person.Phone2.PhoneAndType : string.Empty;
                }
                if (string.IsNullOrEmpty(PatientPhone))
                {
                    PatientPhone = rvm.Visit.Patient.Person.Phone3 != null ? rvm.Visit.Patient.Person.Phone3.PhoneAndType : string.Empty;
                }
                if (string.IsNullOrEmpty(PatientPhone))
                {
                    PatientPhone = rvm.Visit.Patient.Person.Phone4 != null ? rvm.Visit.Patient.Person.Phone4.PhoneAndType : string.Empty;
                }

                if (rvm.MedicationSIG != null)
                {
                    DispenseAsWritten = rvm.MedicationSIG.DispenseAsWritten;
                }

                if (rvm.MedicationSIG != null)
                {
                    BrandMedicallyNecessary = rvm.MedicationSIG.BrandMedicallyNecessary;
                }

                // Up to four active ICD-10 codes, separated by "; ".
                string diagnosisString = this.CreateDiagnosisString(rvm.MedicationSIG);

                string vitalsString = String.Empty;
                // Observation values for the visit's patient, used to build the vitals text.
                List<PrescribeServiceObservationValueDto> loi = rvm.VisitUid == Guid.Empty ? null : _prescribeService.GetPrescribeServiceObservationValues(rvm.Context, rvm.Visit.PatientUid, rvm.VisitUid);
                foreach (var item in loi)
                {
                    if (!string.IsNullOrEmpty(vitalsString))
                    {
                        vitalsString += "  ";
                    }

                    // Entries are joined by two spaces, and Height and Weight get a unit suffix.
                    // For example, Height 70 and Weight 180 give "Height:70in  Weight:180lb".
                    // Other names get no suffix.
                    vitalsString += item.Name + ":" + item.EnglishValue1 + (item.Name == "Height" ? "in" : item.Name == "Weight" ? "lb" : null);
                    ;
                }

                // The builder opens a bold span. Controlled drugs get a schedule tag line first,
                // for example "<b>CII Controlled Substance</b>;<br/>" when the tag is "CII".
                StringBuilder sbq = new StringBuilder("<b>");
                if (rvm.MedicationSIG.IsControlledDrug)
                {
                    sbq.Append("<b>" + rvm.MedicationSIG.ControlledScheduleTag + " Controlled Substance</b>;<br/>");
                }

                // The drug name and directions from the XML are HTML-encoded before being
                // appended.
                PrescriptionName = XUtil.GetElementValue(doc, "//DrugDescription", string.Empty);
                sbq.Append(writer.HTMLEncode(PrescriptionName) + "; ");

                sbq.Append(writer.HTMLEncode(XUtil.GetElementValue(doc, "//Directions", string.Empty)) + "; ");
                if (!String.IsNullOrEmpty(writer.HTMLEncode(XUtil.GetElementValue(doc, "//DaysSupply", string.Empty))))
                {
                    sbq.Append(writer.HTMLEncode(writer.HTMLEncode(XUtil.GetElementValue(doc, "//DaysSupply", string.Empty)) + " days; "));
                }
                sbq.Append("</b><br/>");

                // The quantity is read from the XML, while refills and UOM come from the SIG
                // entity.
                sbq.Append("<b>Qty</b>: " + writer.HTMLEncode(XUtil.GetElementValue(doc, "//Quantity", string.Empty)) + "; ");
                sbq.Append("<b>Additional Refills</b>: " + rvm.MedicationSIG.RefillQuantityNull + "; ");
                sbq.Append("<b>UOM</b>: " + rvm.MedicationSIG.PotencyUnitCodeDescription + "; ");
                sbq.Append(!string.IsNullOrEmpty(WrittenDate) ? "<b>Date</b>: " + WrittenDate + "; " : "");
                sbq.Append(!string.IsNullOrEmpty(XUtil.GetElementValue(doc, "//PharmacyNotes", string.Empty)) ? "<b>Notes</b>: " + writer.HTMLEncode(XUtil.GetElementValue(doc, "//PharmacyNotes", string.Empty)) + "; " : "");
                // The Dx line starts on a new line. Vitals follow on the same line after two
                // spaces when Dx is present, or start a new line when it is not.
                sbq.Append(!string.IsNullOrEmpty(diagnosisString) ? "<br/><b>Dx</b>: " + diagnosisString : "");
                sbq.Append(!string.IsNullOrEmpty(vitalsString) ? (String.IsNullOrEmpty(diagnosisString) ? "<br/>" : "  ") + "<b>Vitals</b>: " + vitalsString : "");
                sbq.Append(!string.IsNullOrEmpty(rvm.MedicationSIG.AuthorCode) ? "<br/><b>Authorization</b>: " + rvm.MedicationSIG.AuthorCode : "");
                // The dispensing count is the additional refills plus one. For example, 2 refills
                // give 3 dispensings.
                sbq.Append("<br/><b>Total number of dispensings approved:</b> " + (rvm.MedicationSIG.RefillQuantityNull + 1));


                PrescriptionDetailList.Add(sbq.ToString());

                // Validation runs in non-refill mode for the current user. It passes whether the
                // user holds any ERX licence and whether ePrescribing is enabled for the SIG's
                // provider.
                WarningString = _prescribeService.EPrescribeValidate(rvm, false, PrmApplication.RuntimeContext.CurrentUserGuid, PrmApplication.ApplicationContext.CurrentUser.GetLicenseCount("ERX") > 0, cyviRix.Prm.Client.UI.eRxBenefitsDownloadUtil.IsePrescribingEnabled(rvm.Context, rvm.MedicationSIG.ProviderUid), true);
            }
            else if (!rvm.eRxRefillAccept)
            {
                // Entity path: data comes from the directory entry or the provider, patient and
                // SIG records, with free text passed through the service's Scrub.
                ProviderDirectory pd = ProviderUid == Guid.Empty ? null : ProviderDirectory.GetProviderDirectory(rvm.MedicationSIG.Provider, rvm.Visit.ServiceSiteUid);

                if (pd != null)
                {
                    IsEPCSLegacyEnabled = pd.IsEPCSLegacyEnabled;
                    if (pd.ProviderUid == PrmApplication.RuntimeContext.CurrentUserGuid)
                    {
                        IsEPCSGoldEnabled = pd.IsEPCSGoldDEAEnabled;
                        IsEPCSGoldMarkReady = IsEPCSGoldEnabled;
                    }

                    // Name and address text is scrubbed before use. Zip and the country code are
                    // appended as stored.
                    if (!String.IsNullOrEmpty(pd.FirstName))
                    {
                        ProviderName += _prescribeService.Scrub(pd.FirstName) + " ";
                    }
                    if (!String.IsNullOrEmpty(pd.MiddleName))
                    {
                        ProviderName += _prescribeService.Scrub(pd.MiddleName) + " ";
                    }
                    if (!String.IsNullOrEmpty(pd.LastName))
                    {
                        ProviderName += _prescribeService.Scrub(pd.LastName);
                    }
                    if (!String.IsNullOrEmpty(pd.Address.Address1))
                    {
                        ProviderAddress += _prescribeService.Scrub(pd.Address.Address1) + "\n";
                    }
                    if (!String.IsNullOrEmpty(pd.Address.Address2))
                    {
                        ProviderAddress += _prescribeService.Scrub(pd.Address.Address2) + "\n";
                    }
                    if (!String.IsNullOrEmpty(pd.Address.City))
                    {
                        ProviderAddress += _prescribeService.Scrub(pd.Address.City) + ", ";
                    }
                    if (!String.IsNullOrEmpty(pd.Address.State))
                    {
                        ProviderAddress += _prescribeService.Scrub(pd.Address.State) + " ";
                    }
                    if (!String.IsNullOrEmpty(pd.Address.Zip))
                    {
                        ProviderAddress += pd.Address.Zip + " ";
                    }
                    // The country code is appended whenever a directory entry exists, even if
                    // every other address part was empty.
                    ProviderAddress += RxMessageCodes.SurescriptsCountryCode(pd.Address.Country, false);
                    if (!String.IsNullOrEmpty(pd.DEANumber))
                    {
                        ProviderDEA = pd.DEANumber;
                    }

                    if (!String.IsNullOrEmpty(pd.NPI))
                    {
                        ProviderNPI = pd.NPI;
                    }

                    if (!String.IsNullOrEmpty(pd.SPI))
                    {
                        ProviderSPI = pd.SPI;
                    }

                    if (!String.IsNullOrEmpty(pd.Phone1.PhoneNumber))
                    {
                        ProviderPhone += pd.Phone1.PhoneNumber + " ";
                    }
                    if (!String.IsNullOrEmpty(pd.Phone1.PhoneType))
                    {
                        ProviderPhone += pd.Phone1.PhoneType;
                    }
                }
                else if (ProviderUid != Guid.Empty)
                {
                    Provider provider = rvm.MedicationSIG.Provider;
                    if (!String.IsNullOrEmpty(provider.Person.FirstName))
                    {
                        ProviderName += _prescribeService.Scrub(provider.Person.FirstName) + " ";
                    }
                    if (!String.IsNullOrEmpty(provider.Person.MiddleName))
                    {
                        ProviderName += _prescribeService.Scrub(provider.Person.MiddleName) + " ";
                    }
                    if (!String.IsNullOrEmpty(provider.Person.LastName))
                    {
                        ProviderName += _prescribeService.Scrub(provider.Person.LastName);
                    }
                    if (!String.IsNullOrEmpty(provider.Person.Address1.Address1))
                    {
                        ProviderAddress += _prescribeService.Scrub(provider.Person.Address1.Address1) + "\n";
                    }
                    if (!String.IsNullOrEmpty(provider.Person.Address1.Address2))
                    {
                        ProviderAddress += _prescribeService.Scrub(provider.Person.Address1.Address2) + "\n";
                    }
                    if (!String.IsNullOrEmpty(provider.Person.Address1.City))
                    {
                        ProviderAddress += _prescribeService.Scrub(provider.Person.Address1.City) + ", ";
                    }
                    if (!String.IsNullOrEmpty(provider.Person.Address1.State))
                    {
                        ProviderAddress += provider.Person.Address1.State + " ";
                    }
                    if (!String.IsNullOrEmpty(provider.Person.Address1.Zip))
                    {
                        ProviderAddress += provider.Person.Address1.Zip + " ";
                    }
                    ProviderAddress += RxMessageCodes.SurescriptsCountryCode(provider.Person.Address1.Country, false);
                    if (!String.IsNullOrEmpty(provider.DEA))
                    {
                        ProviderDEA = provider.DEA;
                    }

                    if (!String.IsNullOrEmpty(provider.NPI))
                    {
                        ProviderNPI = provider.NPI;
                    }

                    if (!String.IsNullOrEmpty(provider.Person.Phone1.PhoneNumber))
                    {
                        ProviderPhone += provider.Person.Phone1.PhoneNumber + " ";
                    }
                    if (!String.IsNullOrEmpty(provider.Person.Phone1.PhoneType))
                    {
                        ProviderPhone += provider.Person.Phone1.PhoneType;
                    }
                }

                PharmacyName = rvm.MedicationSIG != null && rvm.MedicationSIG.Pharmacy != null ? rvm.MedicationSIG.Pharmacy.Name : string.Empty;
                PharmacyAddress = rvm.MedicationSIG != null && rvm.MedicationSIG.Pharmacy != null && rvm.MedicationSIG.Pharmacy.Address != null ? rvm.MedicationSIG.Pharmacy.Address.FullAddress + " " + RxMessageCodes.SurescriptsCountryCode(rvm.MedicationSIG.Pharmacy.Address.Country, false) : string.Empty;
                if (rvm.MedicationSIG != null && rvm.MedicationSIG.Pharmacy != null && rvm.MedicationSIG.Pharmacy.Phone1 != null)
                {
                    PharmacyPhone = rvm.MedicationSIG.Pharmacy.Phone1.PhoneAndType;
                }
                if (rvm.MedicationSIG != null)
                {
                    DispenseAsWritten = rvm.MedicationSIG.DispenseAsWritten;
                }

                if (rvm.MedicationSIG != null)
                {
                    BrandMedicallyNecessary = rvm.MedicationSIG.BrandMedicallyNecessary;
                }

                // The same validation call as the XML path. Its text drives the UOM mismatch
                // checks further down.
                WarningString = _prescribeService.EPrescribeValidate(rvm, false, PrmApplication.RuntimeContext.CurrentUserGuid, PrmApplication.ApplicationContext.CurrentUser.GetLicenseCount("ERX") > 0, cyviRix.Prm.Client.UI.eRxBenefitsDownloadUtil.IsePrescribingEnabled(rvm.Context, rvm.MedicationSIG.ProviderUid), true);

                // Auto-populate Notes Comment
                if (!string.IsNullOrEmpty(rvm.MedicationSIG.DetailPharmacyInstructions) && rvm.IsNotesMoveEnabled)
                {
                    // Every SIG detail adds its ePrescribe direction to the list, while
                    // NotesMoveString ends up holding the last detail's comment.
                    NotesMoveDirectionEPrescribe = new List<string>();
                    foreach (SIGDetail sigDetail in rvm.MedicationSIG.SIGDetailMedicationSIG)
                    {
                        NotesMoveString = sigDetail.Comment;
                        NotesMoveDirectionEPrescribe.Add(sigDetail.DirectionEPrescribe);
                    }

                    // If the service accepts that comment for moving, the move is flagged with its
                    // warning. Otherwise both the string and the warning are cleared so nothing is
                    // displayed.
                    if (_prescribeService.NotesMoveInclusion(rvm.Context, NotesMoveString))
                    {
                        NotesMove = true;
                        NotesMoveWarningString = "Pharmacy Instructions moved to Patient Instructions; ";
                    }
                    else
                    {
                        NotesMoveString = null;
                        NotesMoveWarningString = null;
                    }
                }

                // Auto-removed Notes Comment
                if (!string.IsNullOrEmpty(rvm.MedicationSIG.DetailPharmacyInstructions) && rvm.IsNotesFreeEnabled && !NotesMove)
                {
                    // As above, only the last SIG detail's comment is kept for the exclusion
                    // check.
                    foreach (var sigDetail in rvm.MedicationSIG.SIGDetailMedicationSIG)
                    {
                        NotesFreeString = sigDetail.Comment;
                    }

                    // The note is dropped (NotesFree) when the service does not exclude it. When
                    // it is excluded, the string is cleared and the note stays visible.
                    if (!_prescribeService.NotesFreeExclusion(rvm.Context, NotesFreeString))
                    {
                        NotesFree = true;
                        NotesFreeWarningString = "Previous Pharmacy Instructions removed; ";
                    }
                    else
                    {
                        NotesFreeString = null;
                    }
                }

                // UOM Mismatch
                SelectedQuomUid = null;
                // Mismatch handling relies on the exact wording of the validator's messages. A
                // change to that wording disables this block.
                DefaultQuomUid = rvm.MedicationSIG.DefaultSIGQuantityUnitOfMeasure;

                if ((WarningString.Contains("Selected UOM ") && WarningString.Contains(" does not match expected ")) ||
                WarningString.Contains("Quantity Unit of Measure is unspecified"))
                {
                    // A mismatch is handled only when a default UOM exists and differs from the
                    // SIG's UOM.
                    if (DefaultQuomUid != rvm.MedicationSIG.SIGQuantityUnitOfMeasureUid && DefaultQuomUid != Guid.Empty)
                    {
                        MismatchQuom = true;

                        SigQuomUid = rvm.MedicationSIG.SIGQuantityUnitOfMeasureUid;
                        SigQuom = rvm.MedicationSIG.SIGQuantityUnitOfMeasureUid != Guid.Empty
                            ? rvm.MedicationSIG.SIGQuantityUnitOfMeasure.Name
                            : "Not Specified";
                        ListSIGQuantityUnitOfMeasure uqom = new ListSIGQuantityUnitOfMeasureFactory(rvm.Context).FindObject(DefaultQuomUid);
                        DefaultQuom = uqom?.Name;

                        WarningString_MismatchQuom_NotFixed = WarningString;
                        // For example, with SIG "Tablet" and default "Capsule", the sentence
                        // "Selected UOM Tablet does not match expected Capsule; " is removed from
                        // the copy.
                        WarningString_MismatchQuom_Fixed = Regex.Replace(WarningString, "Selected UOM " + SigQuom + " does not match expected " + DefaultQuom + "; ", "");

                        // When the service auto-selects the default, the displayed warning is
                        // replaced by "Default UOM selected; " plus the text without the mismatch
                        // sentence.
                        if (_prescribeService.AutoSelectDefaultQUOM(rvm.Context, SigQuomUid, DefaultQuomUid))
                        {
                            SelectedQuomUid = DefaultQuomUid;
                            AllowUnselectDefaultQuom = _prescribeService.AllowUnselectDefaultQUOM(rvm.Context, SigQuomUid);

                            WarningString = "Default UOM selected; " + WarningString_MismatchQuom_Fixed;
                        }
                    }
                }

                // Default Dx is selected
                string diagnosisString = this.CreateDiagnosisString(rvm.MedicationSIG);
                // The flag and warning are set inside the loop, so they change only when the list
                // has at least one item.
                if (rmdList != null && rmdList.Count > 0)
                {
                    foreach (var item in rmdList)
                    {
                        DefaultDxIsSelected = true;
                        if (DefaultDx == null)
                        {
                            DefaultDx = new List<PrescriptionDiagnosisDto>();
                        }
                        DefaultDx.Add(item);
                        DefaultDxWarningString = "Default Dx selected; ";
                    }
                }

                string vitalsString = String.Empty;
                // Same vitals text as the XML path, rebuilt for this branch.
                List<PrescribeServiceObservationValueDto> loi = rvm.VisitUid == Guid.Empty ? null : _prescribeService.GetPrescribeServiceObservationValues(rvm.Context, rvm.Visit.PatientUid, rvm.VisitUid);
                foreach (var item in loi)
                {
                    if (!string.IsNullOrEmpty(vitalsString))
                    {
                        vitalsString += "  ";
                    }

                    vitalsString += item.Name + ":" + item.EnglishValue1 + (item.Name == "Height" ? "in" : item.Name == "Weight" ? "lb" : null); ;
                }

                PrescriptionName = rvm.MedicationSIG.Name;

                // SIG details are sorted by "MedicationSIG.FullTextSIG", and each one yields its
                // own detail fragment.
                IEntityObjectList<SIGDetail> sortList = rvm.MedicationSIG.SIGDetailMedicationSIG.GetSortedList("MedicationSIG.FullTextSIG");
                foreach (SIGDetail sigDetail in sortList)
                {
                    // Element ids are suffixed with the RelVisitMedication uid so each queue row
                    // has distinct elements. The notesMove span gets inline-block when notes move
                    // is active and none otherwise. Qty and UOM are wrapped in blue while a
                    // mismatch exists. The UOM shown is the default one only if it was
                    // auto-selected. An earliest fill date appears only for SIGs with an EPCS
                    // schedule. The Notes span gets none when notes were moved or freed.
                    PrescriptionDetailList.Add(
                        (!rvm.MedicationSIG.IsControlledDrug ? "" : "<b>" + rvm.MedicationSIG.ControlledScheduleTag + " Controlled Substance</b>;<br/>") + 
                        "<b>" + PrescriptionName + "; " + _prescribeService.Scrub(sigDetail.DirectionEPrescribe) + "<span id='notesMove_" + rvm.RelVisitMedicationUid.ToString() + "' name='notesMove_" + rvm.RelVisitMedicationUid.ToString() + "' style='display=" + (NotesMove ? "inline-block" : "none") + "'>&nbsp;" + writer.HTMLEncode(sigDetail.Comment) + "</span>; " + (sigDetail.DurationNull != null && sigDetail.Duration > 0 ? sigDetail.Duration.ToString() + " days" : "") + "</b>; <br/>" +
                        (MismatchQuom ? "<font color=\"blue\">" : "") +
                        "<b>Qty</b>: " + sigDetail.QuantityTrim +
                        "; <b>UOM</b>: <span id='qtyUomText_" + rvm.RelVisitMedicationUid.ToString() + "' name='qtyUomText_" + rvm.RelVisitMedicationUid.ToString() + "' >" + (MismatchQuom && SelectedQuomUid != null ? DefaultQuom : rvm.MedicationSIG.PotencyUnitCodeDescription) + "</span>; " +
                        (MismatchQuom ? "</font>" : "") +
                        "<b>Additional Refills</b>: " + rvm.MedicationSIG.RefillQuantityNull +
                        "; " + (sigDetail.MedicationSIG.IsSampleGiven ? "<b>Sample Given</b>; " : "") + (!string.IsNullOrEmpty(WrittenDate) ? "<b>Date</b>: " + WrittenDate + "; " : "") + (!string.IsNullOrEmpty(rvm.MedicationSIG.ScheduleEPCS) ? "<b>Earliest Fill Date</b>: " + sigDetail.ItemStartDate.ToShortDateString() + "; " : "") + (!string.IsNullOrEmpty(sigDetail.Comment) ? "<br/><b>Notes</b>: <span id='notesComment_" + rvm.RelVisitMedicationUid.ToString() + "' name='notesComment_" + rvm.RelVisitMedicationUid.ToString() + "' style='display=" + (NotesFree || NotesMove ? "none" : "inline-block") + "'>" + writer.HTMLEncode(sigDetail.Comment) + "</span>" : "") + (!string.IsNullOrEmpty(diagnosisString) ? "<br/><b>Dx</b>: " + diagnosisString : "") + (!string.IsNullOrEmpty(vitalsString) ? (String.IsNullOrEmpty(diagnosisString) ? "<br/>" : "  ") + "<b>Vitals</b>: " + vitalsString : "") + (!string.IsNullOrEmpty(rvm.MedicationSIG.AuthorCode) ? "<br/><b>Authorization</b>: " + _prescribeService.Scrub(rvm.MedicationSIG.AuthorCode) : "") + "<br/><b>Total number of dispensings approved:</b> " + (rvm.MedicationSIG.RefillQuantityNull + 1));
                }

                // Patient fields whose database value is null become empty strings. The names are
                // scrubbed, while DOB and SSN are not.
                PatientName = ((rvm.Visit.Patient.Person.IsDBNullValue("FirstName") ? "" : _prescribeService.Scrub(rvm.Visit.Patient.Person.FirstName)) + " " + (rvm.Visit.Patient.Person.IsDBNullValue("LastName") ? "" : _prescribeService.Scrub(rvm.Visit.Patient.Person.LastName)));
                PatientDOB = rvm.Visit.Patient.Person.IsDBNullValue("Birthdate") ? "" : rvm.Visit.Patient.Person.Birthdate.ToShortDateString();
                PatientSSN = rvm.Visit.Patient.Person.IsDBNullValue("SocialSecurityNumber") ? "" : rvm.Visit.Patient.Person.SocialSecurityNumber;
                string genderCode;
                // The gender code is the Gender record's SurescriptsANSICode, or empty when no
                // gender uid is set. Only "M" and "F" map to a name.
                switch (genderCode = rvm.Visit.Patient.Person.GenderUid == Guid.Empty ? "" : rvm.Visit.Patient.Person.Gender.SurescriptsANSICode)
                {
                    case "M":
                        PatientGender = "Male";
                        break;
                    case "F":
                        PatientGender = "Female";
                        break;
                    default:
                        PatientGender = "Unknown";
                        break;
                }
                // The country code is appended to the scrubbed multi-line address.
                PatientAddress = rvm.Visit.Patient.Person.Address1 != null ? ScrubFullAddress(rvm.Visit.Patient.Person.Address1) + " " + RxMessageCodes.SurescriptsCountryCode(rvm.Visit.Patient.Person.Address1.Country, false) : string.Empty;

                // The same Phone1 to Phone4 fallback as the XML path.
                PatientPhone = rvm.Visit.Patient.Person.Phone1 != null ? rvm.Visit.Patient.Person.Phone1.PhoneAndType : string.Empty;
                if (string.IsNullOrEmpty(PatientPhone))
                {
                    PatientPhone = rvm.Visit.Patient.Person.Phone2 != null ? rvm.Visit.Patient.Person.Phone2.PhoneAndType : string.Empty;
                }
                if (string.IsNullOrEmpty(PatientPhone))
                {
                    PatientPhone = rvm.Visit.Patient.Person.Phone3 != null ? rvm.Visit.Patient.Person.Phone3.PhoneAndType : string.Empty;
                }
                if (string.IsNullOrEmpty(PatientPhone))
                {
                    PatientPhone = rvm.Visit.Patient.Person.Phone4 != null ? rvm.Visit.Patient.Person.Phone4.PhoneAndType : string.Empty;
                }
            }
            else
            {
                // Refill path: the first attached refill request message is parsed as NCPDP SCRIPT
                // XML. Text values are HTML-encoded and lines are joined with "<br/>".
                XmlDocument xml = new XmlDocument();
                xml.LoadXml(rvm.MessageERxRefillRequestRelVisitMedication[0].MessageXML);
                XmlNamespaceManager ns = new XmlNamespaceManager(xml.NameTable);
                // Every XPath below uses the "x" prefix, bound to the SCRIPT namespace. Without
                // this binding no elements would match.
                ns.AddNamespace("x", "http://www.ncpdp.org/schema/SCRIPT");
                XmlNode node = xml.SelectSingleNode("//x:Pharmacy/x:StoreName", ns);
                if (node != null && !String.IsNullOrEmpty(node.InnerText))
                {
                    PharmacyName = writer.HTMLEncode(node.InnerText);
                }
                node = xml.SelectSingleNode("//x:Pharmacy/x:Address/x:AddressLine1", ns);
                if (node != null && !String.IsNullOrEmpty(node.InnerText))
                {
                    PharmacyAddress += writer.HTMLEncode(node.InnerText) + "<br/>";
                }
                node = xml.SelectSingleNode("//x:Pharmacy/x:Address/x:AddressLine2", ns);
                if (node != null && !String.IsNullOrEmpty(node.InnerText))
                {
                    PharmacyAddress += writer.HTMLEncode(node.InnerText) + "<br/>";
                }
                node = xml.SelectSingleNode("//x:Pharmacy/x:Address/x:City", ns);
                if (node != null && !String.IsNullOrEmpty(node.InnerText))
                {
                    PharmacyAddress += writer.HTMLEncode(node.InnerText) + ", ";
                }
                node = xml.SelectSingleNode("//x:Pharmacy/x:Address/x:State", ns);
                if (node != null && !String.IsNullOrEmpty(node.InnerText))
                {
                    PharmacyAddress += writer.HTMLEncode(node.InnerText) + " ";
                }
                node = xml.SelectSingleNode("//x:Pharmacy/x:Address/x:ZipCode", ns);
                if (node != null && !String.IsNullOrEmpty(node.InnerText))
                {
                    PharmacyAddress += writer.HTMLEncode(node.InnerText.Length > 5 ? node.InnerText.Substring(0, 5) + "-" + node.InnerText.Substring(6) : node.InnerText);
                }
                // dex counts the communication numbers written. Numbers after the first are
                // preceded by "<br/>", and at most two are shown.
                int dex = 0;
                foreach (XmlNode counode in xml.SelectNodes("//x:Pharmacy/x:CommunicationNumbers/*", ns))
                {
                    PharmacyPhone = PharmacyPhone + (dex > 0 ? "<br/>" : "");
                    node = counode.SelectSingleNode(".//x:Number", ns);
                    if (node != null)
                    {
                        // Numbers of ten or more digits are formatted as (AAA)BBB-rest. For
                        // example, "1234567890" becomes "(123)456-7890". Shorter numbers are shown
                        // unchanged.
                        PharmacyPhone += writer.HTMLEncode(node.InnerText.Length >= 10 ? "(" + node.InnerText.Substring(0, 3) + ")" + node.InnerText.Substring(3, 3) + "-" + node.InnerText.Substring(6) : node.InnerText);
                    }
                    node = counode.SelectSingleNode(".//x:Qualifier", ns);
                    if (node != null)
                    {
                        // The qualifier is appended after a space, for example " TE".
                        PharmacyPhone += " " + writer.HTMLEncode(node.InnerText);
                    }
                    dex++;
                    if (dex >= 2) break; // limit to 2 phone numbers
                }
                node = xml.SelectSingleNode("//x:Patient/x:Name/x:FirstName", ns);
                if (node != null && !String.IsNullOrEmpty(node.InnerText))
                {
                    PatientName += writer.HTMLEncode(node.InnerText) + " ";
                }
                node = xml.SelectSingleNode("//x:Patient/x:Name/x:LastName", ns);
                if (node != null && !String.IsNullOrEmpty(node.InnerText))
                {
                    PatientName += writer.HTMLEncode(node.InnerText);
                }
                // "M", "F" and "U" are mapped to names. Any other non-empty code is shown as-is,
                // HTML-encoded.
                node = xml.SelectSingleNode("//x:Patient/x:Gender", ns);
                if (node != null && !String.IsNullOrEmpty(node.InnerText))
                {
                    switch (node.InnerText)
                    {
                        case "M":
                            PatientGender = "Male";
                            break;
                        case "F":
                            PatientGender = "Female";
                            break;
                        case "U":
                            PatientGender = "Unknown";
                            break;
                        default:
                            PatientGender = writer.HTMLEncode(node.InnerText);
                            break;
                    }
                }
                // The date of birth is shown as the raw message text, not reformatted.
                node = xml.SelectSingleNode("//x:Patient/x:DateOfBirth/x:Date", ns);
                if (node != null && !String.IsNullOrEmpty(node.InnerText))
                {
                    PatientDOB = writer.HTMLEncode(node.InnerText);
                }
                node = xml.SelectSingleNode("//x:Patient/x:Address/x:AddressLine1", ns);
                if (node != null && !String.IsNullOrEmpty(node.InnerText))
                {
                    PatientAddress += writer.HTMLEncode(node.InnerText) + "<br/>";
                }
                node = xml.SelectSingleNode("//x:Patient/x:Address/x:AddressLine2", ns);
                if (node != null && !String.IsNullOrEmpty(node.InnerText))
                {
                    PatientAddress += writer.HTMLEncode(node.InnerText) + "<br/>";
                }
                node = xml.SelectSingleNode("//x:Patient/x:Address/x:City", ns);
                if (node != null && !String.IsNullOrEmpty(node.InnerText))
                {
                    PatientAddress += writer.HTMLEncode(node.InnerText) + ", ";
                }
                node = xml.SelectSingleNode("//x:Patient/x:Address/x:State", ns);
                if (node != null && !String.IsNullOrEmpty(node.InnerText))
                {
                    PatientAddress += writer.HTMLEncode(node.InnerText) + " ";
                }
                node = xml.SelectSingleNode("//x:Patient/x:Address/x:ZipCode", ns);
                if (node != null && !String.IsNullOrEmpty(node.InnerText))
                {
                    PatientAddress += writer.HTMLEncode(node.InnerText.Length > 5 ? node.InnerText.Substring(0, 5) + "-" + node.InnerText.Substring(6) : node.InnerText);
                }
                dex = 0;
                foreach (XmlNode counode in xml.SelectNodes("//x:Patient/x:CommunicationNumbers/*", ns))
                {
                    PatientPhone = PatientPhone + (dex > 0 ? "<br/>" : "");
                    node = counode.SelectSingleNode(".//x:Number", ns);
                    if (node != null)
                    {
                        PatientPhone += writer.HTMLEncode(node.InnerText.Length >= 10 ? "(" + node.InnerText.Substring(0, 3) + ")" + node.InnerText.Substring(3, 3) + "-" + node.InnerText.Substring(6) : node.InnerText);
                    }
                    node = counode.SelectSingleNode(".//x:Qualifier", ns);
                    if (node != null)
                    {
                        PatientPhone += " " + writer.HTMLEncode(node.InnerText);
                    }
                    dex++;
                    if (dex >= 2) break; // limit to 2 phone numbers
                }
                // Prescriber name, address and phone come from the message, while identifiers come
                // from the directory or provider record below.
                node = xml.SelectSingleNode("//x:Prescriber/x:Name/x:FirstName", ns);
                if (node != null && !String.IsNullOrEmpty(node.InnerText))
                {
                    ProviderName += writer.HTMLEncode(node.InnerText) + " ";
                }
                node = xml.SelectSingleNode("//x:Prescriber/x:Name/x:LastName", ns);
                if (node != null && !String.IsNullOrEmpty(node.InnerText))
                {
                    ProviderName += writer.HTMLEncode(node.InnerText);
                }
                node = xml.SelectSingleNode("//x:Prescriber/x:Address/x:AddressLine1", ns);
                if (node != null && !String.IsNullOrEmpty(node.InnerText))
                {
                    ProviderAddress += writer.HTMLEncode(node.InnerText) + "<br/>";
                }
                node = xml.SelectSingleNode("//x:Prescriber/x:Address/x:AddressLine2", ns);
                if (node != null && !String.IsNullOrEmpty(node.InnerText))
                {
                    ProviderAddress += writer.HTMLEncode(node.InnerText) + "<br/>";
                }
                node = xml.SelectSingleNode("//x:Prescriber/x:Address/x:City", ns);
                if (node != null && !String.IsNullOrEmpty(node.InnerText))
                {
                    ProviderAddress += writer.HTMLEncode(node.InnerText) + ", ";
                }
                node = xml.SelectSingleNode("//x:Prescriber/x:Address/x:State", ns);
                if (node != null && !String.IsNullOrEmpty(node.InnerText))
                {
                    ProviderAddress += writer.HTMLEncode(node.InnerText) + " ";
                }
                node = xml.SelectSingleNode("//x:Prescriber/x:Address/x:ZipCode", ns);
                if (node != null && !String.IsNullOrEmpty(node.InnerText))
                {
                    ProviderAddress += writer.HTMLEncode(node.InnerText.Length > 5 ? node.InnerText.Substring(0, 5) + "-" + node.InnerText.Substring(6) : node.InnerText);
                }
                // Here the directory entry supplies only the EPCS flags, DEA, NPI and SPI.
                ProviderDirectory pd = ProviderUid == Guid.Empty ? null : ProviderDirectory.GetProviderDirectory(rvm.MedicationSIG.Provider, rvm.Visit.ServiceSiteUid);
                if (pd != null)
                {
                    IsEPCSLegacyEnabled = pd.IsEPCSLegacyEnabled;
                    if (pd.ProviderUid == PrmApplication.RuntimeContext.CurrentUserGuid)
                    {
                        IsEPCSGoldEnabled = pd.IsEPCSGoldDEAEnabled;
                        IsEPCSGoldMarkReady = IsEPCSGoldEnabled;
                    }

                    if (!String.IsNullOrEmpty(pd.DEANumber))
                    {
                        ProviderDEA = pd.DEANumber;
                    }
                    if (!String.IsNullOrEmpty(pd.NPI))
                    {
                        ProviderNPI = pd.NPI;
                    }

                    if (!String.IsNullOrEmpty(pd.SPI))
                    {
                        ProviderSPI = pd.SPI;
                    }
                }
                else if (ProviderUid != Guid.Empty)
                {
                    Provider provider = rvm.MedicationSIG.Provider;
                    if (!String.IsNullOrEmpty(provider.DEA))
                    {
                        ProviderDEA = provider.DEA;
                    }
                    if (!String.IsNullOrEmpty(provider.NPI))
                    {
                        ProviderNPI = provider.NPI;
                    }
                }
                dex = 0;
                foreach (XmlNode counode in xml.SelectNodes("//x:Prescriber/x:CommunicationNumbers/*", ns))
                {
                    ProviderPhone = ProviderPhone + (dex > 0 ? "<br/>" : "");
                    node = counode.SelectSingleNode(".//x:Number", ns);
                    if (node != null)
                    {
                        ProviderPhone += writer.HTMLEncode(node.InnerText.Length >= 10 ? "(" + node.InnerText.Substring(0, 3) + ")" + node.InnerText.Substring(3, 3) + "-" + node.InnerText.Substring(6) : node.InnerText);
                    }
                    node = counode.SelectSingleNode(".//x:Qualifier", ns);
                    if (node != null)
                    {
                        ProviderPhone += " " + writer.HTMLEncode(node.InnerText);
                    }
                    dex++;
                    if (dex >= 2) break; // limit to 2 phone numbers
                }
                // Dispense-as-written is taken from the refill message rather than the SIG.
                DispenseAsWritten = rvm.MessageERxRefillRequestRelVisitMedication[0].eRxMedicationUtility.DAWFromXML;
                // One fragment per SIG detail. Drug description, directions, days supply and
                // quantity are read from the same message nodes on every pass, so only the Notes
                // part differs between fragments.
                IEntityObjectList<SIGDetail> sortList = rvm.MedicationSIG.SIGDetailMedicationSIG.GetSortedList("MedicationSIG.FullTextSIG");
                foreach (SIGDetail sigDetail in sortList)
                {
                    StringBuilder sb = new StringBuilder("<b>");
                    if (rvm.MedicationSIG.IsControlledDrug)
                    {
                        sb.Append("<b>" + rvm.MedicationSIG.ControlledScheduleTag + " Controlled Substance</b>;<br/>");
                    }
                    node = xml.SelectSingleNode("//x:MedicationPrescribed/x:DrugDescription", ns);
                    if (node != null && !String.IsNullOrEmpty(node.InnerText))
                    {
                        // PrescriptionName is overwritten on every pass with the same message
                        // value.
                        PrescriptionName = node.InnerText;
                        sb.Append(writer.HTMLEncode(node.InnerText) + "; ");
                    }
                    node = xml.SelectSingleNode("//x:MedicationPrescribed/x:Directions", ns);
                    if (node != null && !String.IsNullOrEmpty(node.InnerText))
                    {
                        sb.Append(writer.HTMLEncode(node.InnerText) + "; ");
                    }
                    node = xml.SelectSingleNode("//x:MedicationPrescribed/x:DaysSupply", ns);
                    if (node != null && !String.IsNullOrEmpty(node.InnerText))
                    {
                        sb.Append(writer.HTMLEncode(node.InnerText) + " days; ");
                    }
                    sb.Append("</b><br/>");
                    node = xml.SelectSingleNode("//x:MedicationPrescribed/x:Quantity/x:Value", ns);
                    if (node != null && !String.IsNullOrEmpty(node.InnerText))
                    {
                        sb.Append("<b>Qty</b>: " + writer.HTMLEncode(node.InnerText) + "; ");
                    }
                    sb.Append("<b>Additional Refills</b>: " + rvm.MedicationSIG.RefillQuantityNull + "; ");
                    sb.Append("<b>UOM</b>: " + rvm.MedicationSIG.PotencyUnitCodeDescription + "; ");
                    sb.Append(!string.IsNullOrEmpty(WrittenDate) ? "<b>Date</b>: " + WrittenDate + "; " : "");
                    sb.Append(!string.IsNullOrEmpty(sigDetail.Comment) ? "<b>Notes</b>: " + writer.HTMLEncode(sigDetail.Comment) + "; " : "");
                    sb.Append("<br/><b>Total number of dispensings approved:</b> " + (rvm.MedicationSIG.RefillQuantityNull + 1));

                    PrescriptionDetailList.Add(sb.ToString());
                }
                                                               
                // Refill-mode validation, with the licence and ePrescribing checks passed as true.
                WarningString = _prescribeService.EPrescribeValidate(rvm, true, PrmApplication.RuntimeContext.CurrentUserGuid, true, true, true);
            }

            // Only the Ready and Error ePA states add a line. Any other state adds nothing.
            switch (rvm.ePAStatus)
            {
                case RelVisitMedicationBase.ePAStatuss.Ready:
                    PrescriptionDetailList.Add("<b>ePA request is ready to be sent.</b>");
                    break;
                case RelVisitMedicationBase.ePAStatuss.Error:
                    PrescriptionDetailList.Add("<font color=\"red\"><b>ePA request cannot be sent; has errors.</b></font>");
                    break;
            }

            // The SPE line needs both a Ready status and a pharmacy on the SIG.
            if (rvm.SpoStatus == RelVisitMedicationBase.SpoStatuss.Ready && rvm.MedicationSIG.PharmacyUid != Guid.Empty)
                PrescriptionDetailList.Add("<b>SPE request is ready to be sent.</b>");

            RxWorkflowStatusEnabled = rxWorkflowStatusEnabled;
            RxWorkflowStatusUid = _prescribeService.GetDefaultRxWorkflowStatusUid(RelVisitMedication); // must be done after Xml generated

            // Disabling workflow statuses discards the computed default, which also keeps
            // RxDoNotSend false unless the item is deleted.
            if (!RxWorkflowStatusEnabled)
            {
                RxWorkflowStatusUid = Guid.Empty;
            }

            RxDoNotSend = RxWorkflowStatusUid != Guid.Empty || RelVisitMedication.IsDelete;

            // The phone number is stored only when notification is active. An empty number yields
            // SendPatientRxNotification = false rather than null.
            PatientRxNotificationIsActive = patientRxNotificationIsActive;
            if (PatientRxNotificationIsActive)
            {
                PatientRxNotificationPhoneNumber = patientRxNotificationPhoneNumber;
                SendPatientRxNotification = !string.IsNullOrEmpty(patientRxNotificationPhoneNumber);
            }
        }

        /// <summary>
        /// Collects the ICD-10 codes linked to the SIG, in DisplayOrder, as one "; "-separated
        /// string. The string is empty when none qualify.
        /// </summary>
        private string CreateDiagnosisString(MedicationSIG medicationSIG)
        {
            string diagnosisString = string.Empty;
            // The diagnosis fetch runs inside an ObjectContextUnloadType scope over the SIG's
            // context for RelMedicationDiagnosis, and the scope is disposed when the block ends.
            using (new ObjectContextUnloadType(medicationSIG.Context, new Type[] { typeof(RelMedicationDiagnosis) }))
            {
                int count = 0;
                FetchSpecification<RelMedicationDiagnosis> fs = new FetchSpecification<RelMedicationDiagnosis>(medicationSIG.Context);
                // Only links whose MedicationSIGUid equals this SIG's uid are fetched.
                fs.Qualifier = Qualifier.Format("MedicationSIGUid = {0}", medicationSIG.MedicationSIGUid);
                IEntityObjectList<RelMedicationDiagnosis> relMedDxList = fs.GetObjects(false);
                // Sorting by DisplayOrder decides which four codes survive the cap below.
                relMedDxList.Sort("DisplayOrder");

                foreach (RelMedicationDiagnosis d in relMedDxList)
                {
                    // Inactive or deleted links, and diagnoses without a Code10, are skipped
                    // without counting.
                    if (!d.Inactive && !d.IsDelete && !string.IsNullOrEmpty(d.Diagnosis.Code10))
                    {
                        count++;
                        // At most four codes are kept. For example, qualifying codes A, B, C, D, E
                        // give "A; B; C; D".
                        if (count > 4)
                            break;

                        if (diagnosisString.Length > 0)
                            diagnosisString += "; ";

                        diagnosisString += d.Diagnosis.Code10;
                    }
                }
            }

            return diagnosisString;
        }

        /// <summary>
        /// Joins the scrubbed address lines, city/state/zip and country with line breaks, skipping
        /// empty parts. It returns null when every part is empty.
        /// </summary>
        private string ScrubFullAddress(cyviRix.Prm.BusinessObject.Address address)
        {
            StringBuilder sb = new StringBuilder();
            if (!string.IsNullOrEmpty(address.Address1))
            {
                sb.Append(_prescribeService.Scrub(address.Address1));
            }

            if (!string.IsNullOrEmpty(address.Address2))
            {
                // A line break is inserted only between parts, so no blank line appears when
                // Address1 is empty.
                if (sb.Length > 0)
                    sb.AppendLine();

                sb.Append(_prescribeService.Scrub(address.Address2));
            }

            // City, state and zip come from the address's combined string and are scrubbed
            // together.
            string cityStZipString = _prescribeService.Scrub(address.CityStateZipString);
            if (!string.IsNullOrEmpty(cityStZipString))
            {
                if (sb.Length > 0)
                    sb.AppendLine();

                sb.Append(cityStZipString);
            }

            if (!string.IsNullOrEmpty(address.Country))
            {
                if (sb.Length > 0)
                    sb.AppendLine();

                // The country is written with AppendLine, so a non-empty result that ends with a
                // country has a trailing newline.
                sb.AppendLine(address.Country);
            }

            // For example, Address1 "1 Main St" with city line "Town, ST 00000" and no country
            // gives "1 Main St" newline "Town, ST 00000".
            return sb.Length != 0 ? sb.ToString() : null;
        }

    }
}
