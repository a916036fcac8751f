/*
 * Builds a prior-authorization polling request for one queued outbound transmission and stores it
 * back on that transmission. GenerateExport opens an object context, loads the
 * TransmissionOutbound by its uid, follows its ForeignObjectUid to a RelVisitMedication, and hands
 * that order to GenerateePAPollRequest. That method reads the medication SIG and its details, the
 * patient, the prescriber, the provider directory entry, the service site, the practice settings
 * and a fixed transmission configuration, and builds a Results document from them. The document is
 * turned into a string and wrapped as escaped text in a small request envelope that carries an
 * action name and the transmission uid. The envelope is saved as the transmission's RawMessage and
 * is also returned, and every record-derived attribute value passes through the prescribe
 * service's Scrub first.
 */
using Neo.Core;
using System;
using System.Linq;
using ApplicationServer.Interfaces;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.Services.NCPDP;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script;
using System.Xml.Linq;
using Neo.Core.Qualifiers;

namespace cyviRix.Framework.eRxCorepoint.Generator
{
    /// <summary>
    /// Implements the exporter interface with one piece of state, the prescribe service.
    /// GenerateExport is the persisting entry point. GenerateePAPollRequest is public and returns
    /// the payload document without touching the transmission, so it can be called on its own to
    /// inspect what would be sent.
    /// </summary>
    public class ePAPollCorepointExportGenerator : ICorepointDataExporter
    {
        /// <summary>
        /// Each record-derived attribute in the payload goes through this service's Scrub.
        /// HasFreeFormTextInSig is also called on it for each SIG detail. Because the field is
        /// readonly, the service chosen at construction is used for the life of the instance.
        /// </summary>
        private readonly IPrescribeService _prescribeService;

        /// <summary>
        /// The parameterless form creates its own PrescribeService. Callers that construct the
        /// exporter without arguments therefore get that concrete service's Scrub and
        /// free-form-text checks.
        /// </summary>
        public ePAPollCorepointExportGenerator()
        {
            _prescribeService = new PrescribeService();
        }

        /// <summary>
        /// Lets the caller supply the service. The instance passed here is stored as given and is
        /// the one every Scrub and HasFreeFormTextInSig call in this class goes through.
        /// </summary>
        public ePAPollCorepointExportGenerator(IPrescribeService prescribeService)
        {
            _prescribeService = prescribeService;
        }

        /// <summary>
        /// Handles one transmission from load to save: it finds the transmission and its medication
        /// order, builds the envelope, writes it back, and reports through saveDone. The returned
        /// string and the stored RawMessage are the same text. saveDone is assigned only after
        /// SaveChanges returns, so whenever this method returns normally the flag is true. Any
        /// failure in lookup, building or saving surfaces as an exception rather than as false.
        /// </summary>
        public string GenerateExport(IDBContext dbContext, Guid transmissionOutboundUid, out bool saveDone)
        {
            // The empty starting value only satisfies definite assignment for the return
            // statement. On a normal return it is always replaced inside the using block.
            string request = "";

            // All loads and the final save share this one named context, which is disposed when
            // the block ends. GenerateePAPollRequest performs its lookups through rvm.Context, so
            // the call to it must stay inside this block, before disposal.
            using (var context = dbContext.GetObjectContext("ePAPoll.GenerateExport"))
            {
                // Factories are bound to the context they are created with. The transmission
                // loaded through this one is therefore tracked by the same context that
                // SaveChanges later flushes.
                var tasFactory = new TransmissionOutboundFactory(context);
                // This row plays two roles: it supplies the foreign key to the medication order,
                // and it receives the generated message and description.
                var transmissionOutbound = tasFactory.FindObject(transmissionOutboundUid);
                var rvmFactory = new RelVisitMedicationFactory(context);
                // ForeignObjectUid is treated here as a RelVisitMedication uid. The order reached
                // through it supplies all of the payload content, while the envelope itself only
                // uses the transmission uid.
                var rvm = rvmFactory.FindObject(transmissionOutbound.ForeignObjectUid);
                // Envelope root. The payload document becomes text content inside it, not child
                // elements.
                XDocument xml = XDocument.Parse(@"<request/>");
                // The Results document is turned into a string before it is added, so LINQ to XML
                // stores it as text and escapes its markup instead of nesting elements. For
                // example, a payload beginning <Results exportMajorVersion="6" appears inside the
                // envelope as <contents>&lt;Results exportMajorVersion="6"… and a receiver must
                // read contents as text and parse it again to get the inner XML. RequestId echoes
                // the transmission uid so a response can be matched back to this row.
                xml.Root.Add(
                    new XElement("action", "ePAPoll"),
                    new XElement("RequestId", transmissionOutbound.TransmissionOutboundUid.ToString()),
                    new XElement("contents", GenerateePAPollRequest(rvm).ToString())
                );
                // XDocument.ToString writes indented XML without an XML declaration, so the stored
                // and returned message starts directly with the request element.
                request = xml.ToString();
                // Stores exactly the string that is returned, so the saved message and the
                // caller's copy stay identical.
                transmissionOutbound.RawMessage = request;
                // DateTime.Now is local server time, formatted with the current culture. The
                // stored description text therefore depends on the host's clock and culture
                // settings.
                transmissionOutbound.Description = "ePAPoll Message Generated at " + DateTime.Now;
                // Writes the RawMessage and Description changes made on the tracked transmission,
                // so it has to come after both assignments above.
                context.SaveChanges();
                // Reached only when SaveChanges returned without throwing.
                saveDone = true;
            }

            return request;
        }

        /// <summary>
        /// Builds the Results payload for one medication order without saving anything; the
        /// document is returned unserialized. rvm and its Visit are read directly, so both must be
        /// present, and every related lookup goes through rvm.Context. The prescriber comes from
        /// the SIG's ProviderUid, while the patient and the service site come from the Visit. In
        /// every address block, Country is mapped through RxMessageCodes' country code method
        /// before Scrub. Gender is written from the gender's ANSI code property, and MaritalStatus
        /// from its Name.
        /// </summary>
        public XDocument GenerateePAPollRequest(RelVisitMedication rvm)
        {
            // Root of the payload. The exportMajorVersion and exportMinorVersion attributes added
            // below are the literals 6 and 1, the only attributes here not passed through Scrub.
            // In each SIGDetail, DosageSuppress and FrequencySuppress both come from
            // HasFreeFormTextInSig on the same detail, so they carry the same value.
            // FrequencyDosesPerDay is passed as null when the detail has no frequency or
            // DosesPerDayNull is null; otherwise it is the DosesPerDay number as text, trimmed by
            // SIGDetail's numeric trim helper.
            XDocument xml = XDocument.Parse(@"<Results/>");

            var pharmacy = rvm.MedicationSIG.PharmacyUid == Guid.Empty ? null : new ListPharmacyFactory(rvm.Context).FindObject(rvm.MedicationSIG.PharmacyUid);
            var masterPharmacy = pharmacy == null || pharmacy.MasterPharmacyUid == Guid.Empty ? null : new MasterPharmacyFactory(rvm.Context).FindObject(pharmacy.MasterPharmacyUid);

            if (rvm.MedicationSIG.PharmacyUid != Guid.Empty &&
                rvm.MedicationSIG.Pharmacy.MasterPharmacyUid != Guid.Empty &&
                rvm.MedicationSIG.Pharmacy.MasterPharmacy.PharmacyClearinghouseUid != Guid.Empty)
            {
                var plFactory = new ListPharmacyClearinghouseFactory(rvm.Context);
                var pharmacyClearinghouse = plFactory.FindObject(rvm.MedicationSIG.Pharmacy.MasterPharmacy.PharmacyClearinghouseUid);
            }
            // provider stays null when the SIG has no prescriber uid, and that drops the Provider
            // element. A non-empty uid is looked up through the order's own context.
            var provider = rvm.MedicationSIG.ProviderUid == Guid.Empty ? null : new ProviderFactory(rvm.Context).FindObject(rvm.MedicationSIG.ProviderUid);

            // pdd is null when the visit has no service site, which drops the ProviderDirectory
            // element. Otherwise the directory entry is chosen by the pair of prescriber and
            // service site, and a null result from that lookup drops the element in the same way.
            // provider can itself be null here when the SIG carries no prescriber uid.
            var pdd = rvm.Visit.ServiceSiteUid == Guid.Empty ? null : ProviderDirectory.GetProviderDirectory(provider, rvm.Visit.ServiceSiteUid);
            var supervisingProvider = rvm.Visit.SupervisingProviderUid == Guid.Empty ? null : new ProviderFactory(rvm.Context).FindObject(rvm.Visit.SupervisingProviderUid);

            if (rvm.Visit.SupervisingProviderUid != Guid.Empty)
            {
                var xpdd = ProviderDirectory.GetProviderDirectory(supervisingProvider, rvm.Visit.ServiceSiteUid);
            }

            // Null when the visit has no service site, which omits the ServiceSite element. pdd
            // and serviceSite both hinge on the same ServiceSiteUid, so an empty uid removes both
            // blocks together.
            var serviceSite = rvm.Visit.ServiceSiteUid == Guid.Empty ? null : new ListServiceSiteFactory(rvm.Context).FindObject(rvm.Visit.ServiceSiteUid);

            // Loaded by a fixed system uid rather than by anything on the order, so every request
            // carries the same client, machine, connection and login fields from this one
            // configuration. The TransmissionConfigurationUid attribute below is written from that
            // same constant, not from the loaded record.
            var trConfiguration = new TransmissionConfigurationFactory(rvm.Context).FindObject(SystemGuid.TransmissionConfigurationEPAPollUid);

            var dynamicQualifier = new DynamicQualifier();
            dynamicQualifier.AppendCondition("PatientUid", rvm.Visit.PatientUid);
            var fs = new FetchSpecification<PatienteRxEligibility>(rvm.Context);
            fs.Qualifier = dynamicQualifier.Qualifer;
            fs.SortOrderings = new[] { new PropertyComparer("LastDownloadedDateTime", SortDirection.Descending) };
            var eligibility = new PatienteRxEligibilityFactory(rvm.Context).FindFirst(fs);

            // The first practice settings record returned is used for the practice name, main
            // address and main phone. The code expects at least one such record to exist.
            var practiceSettings = new PracticeSettingsFactory(rvm.Context).FindAllObjects()[0];

            // bririren stays null when no medication SIG is linked, and the null-conditional reads
            // below then give null for both BRIRIREN attributes.
            var bririren = rvm == null || rvm.MedicationSIGUid == Guid.Empty ? null : rvm.MedicationSIG.MedicationBRIRIRENReason;



            // All top-level content is added in a single Root.Add call. MedicationSIG, Patient,
            // Provider, ProviderDirectory and ServiceSite are arguments of the RelVisitMedication
            // element, while PracticeSettings and TransmissionConfiguration sit directly under
            // Results as its siblings, because the parentheses after ServiceSite also close
            // RelVisitMedication. Each optional child is written as condition ? null : element,
            // and null content is skipped. SIG details are sorted by ascending DisplayOrder, and
            // the sequence of SIGDetail elements is flattened into MedicationSIG; details with
            // DisplayOrder 3, 1, 2 come out as 1, 2, 3.
            xml.Root.Add(
                    new XAttribute("exportMajorVersion", "6"),
                    new XAttribute("exportMinorVersion", "1"),
                    new XElement("RelVisitMedication",
                                new XAttribute("RelVisitMedicationUid", _prescribeService.Scrub(rvm.RelVisitMedicationUid)),
                                new XAttribute("ePAMessageID", _prescribeService.Scrub(rvm.ePAMessageID)),
                                new XAttribute("PAReferenceID", _prescribeService.Scrub(rvm.PAReferenceID)),
                                new XAttribute("eRxVendorName", _prescribeService.Scrub(PrescribeService.eRxVendorName)),
                                new XAttribute("eRxApplicationName", _prescribeService.Scrub(PrescribeService.eRxApplicationName)),
                                new XAttribute("eRxAppVersion", _prescribeService.Scrub(PrescribeService.eRxAppVersion)),
                                rvm.MedicationSIGUid == Guid.Empty ? null :
                                    new XElement("MedicationSIG",
                                                 new XAttribute("MedicationSIGUid", _prescribeService.Scrub(rvm.MedicationSIGUid)),
                                                 new XAttribute("Name", _prescribeService.Scrub(rvm.MedicationSIG.Name)),
                                                 new XAttribute("FDB_GCN_SEQNO", _prescribeService.Scrub(rvm.MedicationSIG.FDB_GCN_SEQNONull)),
                                                 new XAttribute("Route", _prescribeService.Scrub(rvm.MedicationSIG.Route)),
                                                 new XAttribute("SIGQuantityUnitOfMeasure", _prescribeService.Scrub(rvm.MedicationSIG.SIGQuantityUnitOfMeasure?.Code)),
                                                 new XAttribute("DispenseAsWritten", _prescribeService.Scrub(rvm.MedicationSIG.DispenseAsWritten)),
                                                 new XAttribute("RefillQuantity", _prescribeService.Scrub(rvm.MedicationSIG.RefillQuantityNull)),
                                                 new XAttribute("FDB_MEDID", _prescribeService.Scrub(rvm.MedicationSIG.FDB_MEDID)),
                                                 new XAttribute("NDC", _prescribeService.Scrub(rvm.MedicationSIG.NDC)),
                                                 new XAttribute("RXNORMCode", _prescribeService.Scrub(rvm.MedicationSIG.RXNORMCode)),
                                                 new XAttribute("RXNORMQualifier", _prescribeService.Scrub(rvm.MedicationSIG.RXNORMQualifier)),
                                                 new XAttribute("Strength", _prescribeService.Scrub(rvm.MedicationSIG.Strength)),
                                                 new XAttribute("StrengthUnits", _prescribeService.Scrub(rvm.MedicationSIG.StrengthUnits)),
                                                 new XAttribute("ControlledScheduleTag", _prescribeService.Scrub(rvm.MedicationSIG.ControlledScheduleTag)),
                                                 new XAttribute("PotencyUnitCode", _prescribeService.Scrub(rvm.MedicationSIG.PotencyUnitCode)),
                                                 new XAttribute("IsSupply", _prescribeService.Scrub(rvm.MedicationSIG.IsSupply)),
                                                 new XAttribute("CreatedDate", _prescribeService.Scrub(rvm.MedicationSIG.CreatedDateTime)),
                                                 new XAttribute("BrandMedicallyNecessary", _prescribeService.Scrub(rvm.MedicationSIG.BrandMedicallyNecessary)),
                                                  new XAttribute("RouteSnomedConceptID", _prescribeService.Scrub(rvm.MedicationSIG.GetRoute()?.SnomedConceptID)),
                                                   new XAttribute("BRIRIRENReason", _prescribeService.Scrub(bririren?.Name)),
                                                 new XAttribute("BRIRIRENSnomedConceptID", _prescribeService.Scrub(bririren?.SnomedConceptID)),

                    // Get a list of medication details
                                    rvm.MedicationSIG.SIGDetailMedicationSIG.OrderBy(x => x.DisplayOrder)
                                                .Select(det => new XElement("SIGDetail",
                                                    new XAttribute("SIGDetailUid", _prescribeService.Scrub(det.SIGDetailUid)),
                                                    new XAttribute("Direction", _prescribeService.Scrub(det.DirectionEPrescribe)),
                                                    new XAttribute("DosageQuantity", _prescribeService.Scrub(det.DosageQuantityTrim)),
                                                    new XAttribute("DosageUnit", _prescribeService.Scrub(det.DosageUnit)),
                                                    new XAttribute("Quantity", _prescribeService.Scrub(det.QuantityTrim)),
                                                    new XAttribute("Frequency", _prescribeService.Scrub(det.Frequency)),
                                                    new XAttribute("ItemStartDate", _prescribeService.Scrub(det.ItemStartDate)),
                                                    new XAttribute("IsUserDefinedDrug", _prescribeService.Scrub(det.IsUserDefinedDrug)),
                                                    new XAttribute("Comment", _prescribeService.Scrub(det.CommentEPrescribe)),
                                                    new XAttribute("Duration", _prescribeService.Scrub(det.DurationNull)),
                                                    new XAttribute("DosageSuppress", _prescribeService.Scrub(_prescribeService.HasFreeFormTextInSig(det))),
                                                    new XAttribute("FrequencySuppress", _prescribeService.Scrub(_prescribeService.HasFreeFormTextInSig(det))),
                                                    new XAttribute("DosageUnitCode", _prescribeService.Scrub(det.GetDosageUnit()?.NCItCode)),
                                                    new XAttribute("Action", _prescribeService.Scrub(det.Action)),
                                                    new XAttribute("ActionSnomedConceptID", _prescribeService.Scrub(det.GetAction()?.SnomedConceptID)),
                                                    new XAttribute("FrequencySnomedTerm", _prescribeService.Scrub(det.GetFrequency()?.Description?.term)),
                                                    new XAttribute("FrequencySnomedConceptID", _prescribeService.Scrub(det.GetFrequency()?.SnomedConceptID)),
                                                    new XAttribute("FrequencyNumericValue", _prescribeService.Scrub(det.GetFrequency()?.NumericValueNull)),
                                                    new XAttribute("FrequencyDosesPerDay", _prescribeService.Scrub(det.GetFrequency()?.DosesPerDayNull == null ? null : SIGDetail.SurescriptsNumericTrim(det.GetFrequency()?.DosesPerDay.ToString()))),
                                                    new XAttribute("FrequencyRangeMinValue", _prescribeService.Scrub(det.GetFrequency()?.RangeMinValueNull)),
                                                    new XAttribute("FrequencyRangeMaxValue", _prescribeService.Scrub(det.GetFrequency()?.RangeMaxValueNull)),
                                                    new XAttribute("FrequencyInstructionsType", _prescribeService.Scrub(det.GetFrequency()?.InstructionsType))
                                                    )
                                                ) //end det in sig
                                    ),//end sig element
                                rvm.Visit.PatientUid == Guid.Empty ? null :
                                    new XElement("Patient",
                                        new XAttribute("PersonUid", _prescribeService.Scrub(rvm.Visit.PatientUid)),
                                        new XAttribute("FirstName", _prescribeService.Scrub(rvm.Visit.Patient.Person.FirstName)),
                                        new XAttribute("LastName", _prescribeService.Scrub(rvm.Visit.Patient.Person.LastName)),
                                        new XAttribute("MiddleName", _prescribeService.Scrub(rvm.Visit.Patient.Person.MiddleName)),
                                        new XAttribute("Prefix", _prescribeService.Scrub(rvm.Visit.Patient.Person.Prefix)),
                                        new XAttribute("Suffix", _prescribeService.Scrub(rvm.Visit.Patient.Person.Suffix)),
                                        new XAttribute("FullName", _prescribeService.Scrub(rvm.Visit.Patient.Person.FullName)),
                                        new XAttribute("Address1", _prescribeService.Scrub(rvm.Visit.Patient.Person.Address1.Address1)),
                                        new XAttribute("Address2", _prescribeService.Scrub(rvm.Visit.Patient.Person.Address1.Address2)),
                                        new XAttribute("City", _prescribeService.Scrub(rvm.Visit.Patient.Person.Address1.City)),
                                        new XAttribute("State", _prescribeService.Scrub(rvm.Visit.Patient.Person.Address1.State)),
                                        new XAttribute("Zip", _prescribeService.Scrub(rvm.Visit.Patient.Person.Address1.Zip)),
                                        new XAttribute("Country", _prescribeService.Scrub(RxMessageCodes.SurescriptsCountryCode(rvm.Visit.Patient.Person.Address1.Country))),
                                        new XAttribute("Phone1", _prescribeService.Scrub(rvm.Visit.Patient.Person.Phone1.PhoneNumber)),
                                        new XAttribute("PhoneType1", _prescribeService.Scrub(rvm.Visit.Patient.Person.Phone1.PhoneType)),
                                        new XAttribute("Phone2", _prescribeService.Scrub(rvm.Visit.Patient.Person.Phone2.PhoneNumber)),
                                        new XAttribute("PhoneType2", _prescribeService.Scrub(rvm.Visit.Patient.Person.Phone2.PhoneType)),
                                        new XAttribute("Phone3", _prescribeService.Scrub(rvm.Visit.Patient.Person.Phone3.PhoneNumber)),
                                        new XAttribute("PhoneType3", _prescribeService.Scrub(rvm.Visit.Patient.Person.Phone3.PhoneType)),
                                        new XAttribute("Phone4", _prescribeService.Scrub(rvm.Visit.Patient.Person.Phone4.PhoneNumber)),
                                        new XAttribute("PhoneType4", _prescribeService.Scrub(rvm.Visit.Patient.Person.Phone4.PhoneType)),
                                        new XAttribute("Gender", _prescribeService.Scrub(rvm.Visit.Patient.Person.Gender?.SurescriptsANSICode)),
                                        new XAttribute("Birthdate", _prescribeService.Scrub(rvm.Visit.Patient.Person.Birthdate)),
                                        new XAttribute("MaritalStatus", _prescribeService.Scrub(rvm.Visit.Patient.Person.MaritalStatus?.Name)),
                                        new XAttribute("eRXHPatientConsent", _prescribeService.Scrub(rvm.Visit.Patient.eRXHPatientConsent)),
                                        new XAttribute("SocialSecurityNumber", _prescribeService.Scrub(rvm.Visit.Patient.Person.SocialSecurityNumber)),
                                        new XAttribute("ExternalID", _prescribeService.Scrub(rvm.Visit.Patient.ExternalID))
                                    ),
                                //end Patient element
                                provider == null ? null :
                                    new XElement("Provider",
                                        new XAttribute("PersonUid", _prescribeService.Scrub(provider.PersonUid)),
                                        new XAttribute("FullName", _prescribeService.Scrub(provider.Person.FullName)),
                                        new XAttribute("FirstName", _prescribeService.Scrub(provider.Person.FirstName)),
                                        new XAttribute("LastName", _prescribeService.Scrub(provider.Person.LastName)),
                                        new XAttribute("MiddleName", _prescribeService.Scrub(provider.Person.MiddleName)),
                                        new XAttribute("Prefix", _prescribeService.Scrub(provider.Person.Prefix)),
                                        new XAttribute("Suffix", _prescribeService.Scrub(provider.Person.Suffix)),
                                        new XAttribute("Address1", _prescribeService.Scrub(provider.Person.Address1.Address1)),
                                        new XAttribute("Address2", _prescribeService.Scrub(provider.Person.Address1.Address2)),
                                        new XAttribute("City", _prescribeService.Scrub(provider.Person.Address1.City)),
                                        new XAttribute("State", _prescribeService.Scrub(provider.Person.Address1.State)),
                                        new XAttribute("Zip", _prescribeService.Scrub(provider.Person.Address1.Zip)),
                                        new XAttribute("Country", _prescribeService.Scrub(RxMessageCodes.SurescriptsCountryCode(provider.Person.Address1.Country))),
                                        new XAttribute("Phone1", _prescribeService.Scrub(provider.Person.Phone1.PhoneNumber)),
                                        new XAttribute("PhoneType1", _prescribeService.Scrub(provider.Person.Phone1.PhoneType)),
                                        new XAttribute("Phone2", _prescribeService.Scrub(provider.Person.Phone2.PhoneNumber)),
                                        new XAttribute("PhoneType2", _prescribeService.Scrub(provider.Person.Phone2.PhoneType)),
                                        new XAttribute("Phone3", _prescribeService.Scrub(provider.Person.Phone3.PhoneNumber)),
                                        new XAttribute("PhoneType3", _prescribeService.Scrub(provider.Person.Phone3.PhoneType)),
                                        new XAttribute("Phone4", _prescribeService.Scrub(provider.Person.Phone4.PhoneNumber)),
                                        new XAttribute("PhoneType4", _prescribeService.Scrub(provider.Person.Phone4.PhoneType)),
                                        new XAttribute("NPI", _prescribeService.Scrub(provider.NPI)),
                                        new XAttribute("DEA", _prescribeService.Scrub(provider.DEA)),
                                        new XAttribute("UPIN", _prescribeService.Scrub(provider.UPIN)),
                                        new XAttribute("CTP", _prescribeService.Scrub(provider.CTP)),
                                        new XAttribute("ParticipantID", _prescribeService.Scrub(provider.ParticipantID))
                                    ),

                                // end Provider

                                pdd == null ? null :
                                    new XElement("ProviderDirectory",
                                        new XAttribute("ProviderDirectoryUid", _prescribeService.Scrub(pdd.ProviderDirectoryUid)),
                                        new XAttribute("ServiceLevel", _prescribeService.Scrub(pdd.ServiceLevel)),
                                        new XAttribute("DefaultLocationServiceLevel", _prescribeService.Scrub(pdd.DefaultLocationServiceLevelNull)),
                                        new XAttribute("ActiveStartTime", _prescribeService.Scrub(pdd.ActiveStartTime)),
                                        new XAttribute("ActiveEndTime", _prescribeService.Scrub(pdd.ActiveEndTime)),
                                        new XAttribute("SpecialtyID", _prescribeService.Scrub(pdd.SpecialtyID)),
                                        new XAttribute("InStoreNCPDPID", _prescribeService.Scrub(pdd.InStoreNCPDPID)),
                                        new XAttribute("SPI", _prescribeService.Scrub(pdd.SPI)),
                                        new XAttribute("FileID", _prescribeService.Scrub(pdd.FileID)),
                                        new XAttribute("StateLicenseNumber", _prescribeService.Scrub(pdd.StateLicenseNumber)),
                                        new XAttribute("MedicareNumber", _prescribeService.Scrub(pdd.MedicareNumber)),
                                        new XAttribute("MedicaidNumber", _prescribeService.Scrub(pdd.MedicaidNumber)),
                                        new XAttribute("DentistLicenseNumber", _prescribeService.Scrub(pdd.DentistLicenseNumber)),
                                        new XAttribute("UPIN", _prescribeService.Scrub(pdd.UPIN)),
                                        new XAttribute("PPONumber", _prescribeService.Scrub(pdd.PPONumber)),
                                        new XAttribute("DEANumber", _prescribeService.Scrub(pdd.DEANumber)),
                                        new XAttribute("SocialSecurity", _prescribeService.Scrub(pdd.SocialSecurity)),
                                        new XAttribute("NPI", _prescribeService.Scrub(pdd.NPI)),
                                        new XAttribute("PriorAuthorization", _prescribeService.Scrub(pdd.PriorAuthorization)),
                                        new XAttribute("MutuallyDefined", _prescribeService.Scrub(pdd.MutuallyDefined)),
                                        new XAttribute("ClinicName", _prescribeService.Scrub(pdd.ClinicName)),
                                        new XAttribute("LastName", _prescribeService.Scrub(pdd.LastName)),
                                        new XAttribute("FirstName", _prescribeService.Scrub(pdd.FirstName)),
                                        new XAttribute("MiddleName", _prescribeService.Scrub(pdd.MiddleName)),
                                        new XAttribute("Suffix", _prescribeService.Scrub(pdd.Suffix)),
                                        new XAttribute("Prefix", _prescribeService.Scrub(pdd.Prefix)),
                                        new XAttribute("SpecialtyQualifier", _prescribeService.Scrub(pdd.SpecialtyQualifier)),
                                        new XAttribute("SpecialtyCode", _prescribeService.Scrub(pdd.SpecialtyCode)),
                                        new XAttribute("Address1", _prescribeService.Scrub(pdd.Address.Address1)),
                                        new XAttribute("Address2", _prescribeService.Scrub(pdd.Address.Address2)),
                                        new XAttribute("City", _prescribeService.Scrub(pdd.Address.City)),
                                        new XAttribute("State", _prescribeService.Scrub(pdd.Address.State)),
                                        new XAttribute("Zip", _prescribeService.Scrub(pdd.Address.Zip)),
                                        new XAttribute("Country", _prescribeService.Scrub(RxMessageCodes.SurescriptsCountryCode(pdd.Address.Country))),
                                        new XAttribute("Email", _prescribeService.Scrub(pdd.Email)),
                                        new XAttribute("Phone1", _prescribeService.Scrub(pdd.Phone1.PhoneNumber)),
                                        new XAttribute("PhoneType1", _prescribeService.Scrub(pdd.Phone1.PhoneType)),
                                        new XAttribute("Phone2", _prescribeService.Scrub(pdd.Phone2.PhoneNumber)),
                                        new XAttribute("PhoneType2", _prescribeService.Scrub(pdd.Phone2.PhoneType)),
                                        new XAttribute("Phone3", _prescribeService.Scrub(pdd.Phone3.PhoneNumber)),
                                        new XAttribute("PhoneType3", _prescribeService.Scrub(pdd.Phone3.PhoneType)),
                                        new XAttribute("Phone4", _prescribeService.Scrub(pdd.Phone4.PhoneNumber)),
                                        new XAttribute("PhoneType4", _prescribeService.Scrub(pdd.Phone4.PhoneType)),
                                        new XAttribute("Phone5", _prescribeService.Scrub(pdd.Phone5.PhoneNumber)),
                                        new XAttribute("PhoneType5", _prescribeService.Scrub(pdd.Phone5.PhoneType)),
                                        new XAttribute("Phone6", _prescribeService.Scrub(pdd.Phone6.PhoneNumber)),
                                        new XAttribute("PhoneType6", _prescribeService.Scrub(pdd.Phone6.PhoneType)),
                                        new XAttribute("Phone7", _prescribeService.Scrub(pdd.Phone7.PhoneNumber)),
                                        new XAttribute("PhoneType7", _prescribeService.Scrub(pdd.Phone7.PhoneType)),
                                        new XAttribute("Phone8", _prescribeService.Scrub(pdd.Phone8.PhoneNumber)),
                                        new XAttribute("PhoneType8", _prescribeService.Scrub(pdd.Phone8.PhoneType)),
                                        new XAttribute("DEAAuthorizingName", _prescribeService.Scrub(pdd.DEAAuthorizingName)),
                                        new XAttribute("DirectAddress", _prescribeService.Scrub(pdd.DirectAddress)),
                                        new XAttribute("OrganizationID", _prescribeService.Scrub(pdd.OrganizationID)),
                                        new XAttribute("Data2000WaiverID", _prescribeService.Scrub(pdd.Data2000WaiverID)),
                                        new XAttribute("HIN", _prescribeService.Scrub(pdd.HIN)),
                                        new XAttribute("REMSHealthcareProviderEnrollmentID", _prescribeService.Scrub(pdd.REMSHealthcareProviderEnrollmentID)),
                                        new XAttribute("StateControlSubstanceNumber", _prescribeService.Scrub(pdd.StateControlSubstanceNumber)),
                                        new XAttribute("CertificateToPrescribe", _prescribeService.Scrub(pdd.CertificateToPrescribe))
                                     ),
                                //end PDD
                                serviceSite == null ? null :
                                    new XElement("ServiceSite",
                                        new XAttribute("ServiceSiteUid", _prescribeService.Scrub(serviceSite.ServiceSiteUid)),
                                        new XAttribute("Address1", _prescribeService.Scrub(serviceSite.Address.Address1)),
                                        new XAttribute("Address2", _prescribeService.Scrub(serviceSite.Address.Address2)),
                                        new XAttribute("City", _prescribeService.Scrub(serviceSite.Address.City)),
                                        new XAttribute("State", _prescribeService.Scrub(serviceSite.Address.State)),
                                        new XAttribute("Zip", _prescribeService.Scrub(serviceSite.Address.Zip)),
                                        new XAttribute("Country", _prescribeService.Scrub(RxMessageCodes.SurescriptsCountryCode(serviceSite.Address.Country))),
                                        new XAttribute("Phone1", _prescribeService.Scrub(serviceSite.Phone1.PhoneNumber)),
                                        new XAttribute("PhoneType1", _prescribeService.Scrub(serviceSite.Phone1.PhoneType)),
                                        new XAttribute("Phone2", _prescribeService.Scrub(serviceSite.Phone2.PhoneNumber)),
                                        new XAttribute("PhoneType2", _prescribeService.Scrub(serviceSite.Phone2.PhoneType)),
                                        new XAttribute("Phone3", _prescribeService.Scrub(serviceSite.Phone3.PhoneNumber)),
                                        new XAttribute("PhoneType3", _prescribeService.Scrub(serviceSite.Phone3.PhoneType)),
                                        new XAttribute("Phone4", _prescribeService.Scrub(serviceSite.Phone4.PhoneNumber)),
                                        new XAttribute("PhoneType4", _prescribeService.Scrub(serviceSite.Phone4.PhoneType))
                                        )
                                    ),
                                practiceSettings == null ? null :
                                    new XElement("PracticeSettings",
                                        new XAttribute("PracticeSettingsUid", _prescribeService.Scrub(practiceSettings.PracticeSettingsUid)),
                                        new XAttribute("Practice", _prescribeService.Scrub(practiceSettings.Name)),
                                        new XAttribute("Address1", _prescribeService.Scrub(practiceSettings.MainAddress.Address1)),
                                        new XAttribute("Address2", _prescribeService.Scrub(practiceSettings.MainAddress.Address2)),
                                        new XAttribute("City", _prescribeService.Scrub(practiceSettings.MainAddress.City)),
                                        new XAttribute("State", _prescribeService.Scrub(practiceSettings.MainAddress.State)),
                                        new XAttribute("Zip", _prescribeService.Scrub(practiceSettings.MainAddress.Zip)),
                                        new XAttribute("Country", _prescribeService.Scrub(RxMessageCodes.SurescriptsCountryCode(practiceSettings.MainAddress.Country))),
                                        new XAttribute("Phone", _prescribeService.Scrub(practiceSettings.MainPhone.PhoneNumber)),
                                        new XAttribute("PhoneType", _prescribeService.Scrub(practiceSettings.MainPhone.PhoneType))
                                        ),
                                trConfiguration == null ? null :
                                    new XElement("TransmissionConfiguration",
                                        new XAttribute("TransmissionConfigurationUid", _prescribeService.Scrub(SystemGuid.TransmissionConfigurationEPAPollUid)),
                                        new XAttribute("CorepointClientID", _prescribeService.Scrub(trConfiguration.CorepointClientID)),
                                        new XAttribute("CorepointMachineID", _prescribeService.Scrub(trConfiguration.CorepointMachineID)),
                                        new XAttribute("CorepointInboundConnectionID", _prescribeService.Scrub(trConfiguration.CorepointInboundConnectionID)),
                                        new XAttribute("CorepointOutboundConnectionID", _prescribeService.Scrub(trConfiguration.CorepointOutboundConnectionID)),
                                        new XAttribute("CorepointUsername", _prescribeService.Scrub(trConfiguration.CorepointUsername)),
                                        new XAttribute("CorepointPassword", _prescribeService.Scrub(trConfiguration.CorepointPassword))
                                        )
                                //end trConfiguration
                            );

            // Returned as a document, not as a string. GenerateExport does the serialization and
            // embeds the result as escaped text in its envelope, so callers of this method alone
            // get live elements they can query before any escaping happens.
            return xml;
        }
        private XElement GetEpaSigXml(SIGDetail det)
        {
            return new XElement("SIGDetail",
               new XAttribute("SIGDetailUid", _prescribeService.Scrub(det.SIGDetailUid)),
               new XAttribute("Direction", _prescribeService.Scrub(det.DirectionEPrescribe)),
               new XAttribute("DosageQuantity", _prescribeService.Scrub(det.DosageQuantityTrim)),
               new XAttribute("DosageUnit", _prescribeService.Scrub(det.DosageUnit)),
               new XAttribute("Quantity", _prescribeService.Scrub(det.QuantityTrim)),
               new XAttribute("Frequency", _prescribeService.Scrub(det.Frequency)),
               new XAttribute("ItemStartDate", _prescribeService.Scrub(det.ItemStartDate)),
               new XAttribute("IsUserDefinedDrug", _prescribeService.Scrub(det.IsUserDefinedDrug)),
               new XAttribute("Comment", _prescribeService.Scrub(det.CommentEPrescribe)),
               new XAttribute("Duration", _prescribeService.Scrub(det.DurationNull)),
               new XAttribute("DosageSuppress", _prescribeService.Scrub(_prescribeService.HasFreeFormTextInSig(det))),
               new XAttribute("FrequencySuppress", _prescribeService.Scrub(_prescribeService.HasFreeFormTextInSig(det))),
               new XAttribute("DosageUnitCode", _prescribeService.Scrub(det.GetDosageUnit()?.NCItCode)),
               new XAttribute("Action", _prescribeService.Scrub(det.Action)),
               new XAttribute("ActionSnomedConceptID", _prescribeService.Scrub(det.GetAction()?.SnomedConceptID)),
               new XAttribute("FrequencySnomedTerm", _prescribeService.Scrub(det.GetFrequency()?.Description?.term)),
               new XAttribute("FrequencySnomedConceptID", _prescribeService.Scrub(det.GetFrequency()?.SnomedConceptID)),
               new XAttribute("FrequencyNumericValue", _prescribeService.Scrub(det.GetFrequency()?.NumericValueNull)),
               new XAttribute("FrequencyDosesPerDay", _prescribeService.Scrub(det.GetFrequency()?.DosesPerDayNull == null ? null : SIGDetail.SurescriptsNumericTrim(det.GetFrequency()?.DosesPerDay.ToString()))),
               new XAttribute("FrequencyRangeMinValue", _prescribeService.Scrub(det.GetFrequency()?.RangeMinValueNull)),
               new XAttribute("FrequencyRangeMaxValue", _prescribeService.Scrub(det.GetFrequency()?.RangeMaxValueNull)),
               new XAttribute("FrequencyInstructionsType", _prescribeService.Scrub(det.GetFrequency()?.InstructionsType))
           );
        }
    }
}
