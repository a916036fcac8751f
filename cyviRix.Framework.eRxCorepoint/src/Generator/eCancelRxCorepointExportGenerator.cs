/*
 * Builds the outbound CancelRx export for one queued transmission record and saves it.
 * GenerateExport loads the transmission and the patient medication it points to through
 * ForeignObjectUid, then stamps order identifiers and an order time into that medication's
 * DataXML. It passes the medication to GenerateCancelRxRequest, which reads the related pharmacy,
 * provider, patient, eligibility, site, practice and configuration records from the same object
 * context and builds a Results XML tree. The serialized tree is stored on the transmission as its
 * raw message and returned, and both records are saved in one SaveChanges call. The order-field
 * stamping has to happen before the tree is built, because the tree reads those fields back.
 */
using System;
using System.IO;
using System.Linq;
using cyviRix.Framework.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo.Core.Qualifiers;
using cyviRix.FrameworkBO.Services.NCPDP;

using System.Xml.Linq;
using ApplicationServer.Interfaces;

namespace cyviRix.Framework.eRxCorepoint.Generator
{
    /// <summary>
    /// Produces the Corepoint export text for a CancelRx message under the ICorepointDataExporter
    /// contract. GenerateExport is the entry point that loads, builds, stores and saves.
    /// GenerateCancelRxRequest is public and can also build the XML for an already loaded
    /// medication without touching any transmission record. Instances hold no per-call state apart
    /// from the prescribe service, so one instance can serve calls one after another.
    /// </summary>
    public class eCancelRxCorepointExportGenerator : ICorepointDataExporter
    {

        #region Fields

        /// <summary>
        /// Every attribute value in the generated XML passes through this service's Scrub before it
        /// is written, so the attribute text is whatever Scrub returns for the raw property value.
        /// The field is readonly and is set only in the constructor.
        /// </summary>
        private readonly IPrescribeService _prescribeService;
        #endregion


        #region Constructor(s)

        /// <summary>
        /// The constructor takes no arguments, so the exporter can be created without any injected
        /// services. Each instance builds its own PrescribeService rather than sharing one.
        /// </summary>
        public eCancelRxCorepointExportGenerator()
        {
            // This creates the concrete PrescribeService directly. Any change to how values are
            // scrubbed therefore has to be made in PrescribeService itself, because this class
            // offers no constructor that accepts another IPrescribeService.
            _prescribeService = new PrescribeService();
        }

        #endregion
        /// <summary>
        /// Loads the transmission identified by transmissionOutboundUid and the medication it
        /// refers to, builds and serializes the CancelRx XML, writes it to the transmission, saves,
        /// and returns the XML text. saveDone is assigned only after SaveChanges returns. If any
        /// lookup, build or save step throws, the exception propagates and the method does not
        /// return normally, so callers never get a false value from it.
        /// </summary>
        public string GenerateExport(IDBContext dbContext, Guid transmissionOutboundUid, out bool saveDone)
        {
            // This starting value is always overwritten by the serialized document inside the
            // using block before the return is reached. The only path to the return statement runs
            // through that assignment.
            string export = "";
            // All lookups, the XML build and the save share this one object context. Both records
            // changed here are therefore saved by the single SaveChanges call. The using block
            // disposes the context on every exit, including when an exception is thrown.
            using (Neo.Core.ObjectContext context = dbContext.GetObjectContext("CancelRx.GenerateExport", true))
            {
                #region Routine

                // Loads the queued outbound transmission by its primary key. Its ForeignObjectUid
                // and its own uid drive everything that follows.
                TransmissionOutbound transmissionOutbound = new TransmissionOutboundFactory(context).FindObject(transmissionOutboundUid);
                // For a CancelRx transmission, ForeignObjectUid holds the key of the patient
                // medication being cancelled. This record supplies the patient, medication SIG,
                // provider, pharmacy and site keys that GenerateCancelRxRequest reads.
                RelPatientMedication rpm = new RelPatientMedicationFactory(context).FindObject(transmissionOutbound.ForeignObjectUid);
                // The "N" format gives the 32 hex digits of the guid without hyphens or braces.
                // For example, a1b2c3d4-e5f6-4a7b-8c9d-0e1f2a3b4c5d becomes
                // a1b2c3d4e5f64a7b8c9d0e1f2a3b4c5d. This string is later written as the
                // OrderNumber attribute, so the order number and the transmission key always
                // describe the same message.
                rpm.DataXML.TransmissionInfo.OrderID = transmissionOutbound.TransmissionOutboundUid.ToString("N");
                // The same transmission key is also kept as a Guid. GenerateCancelRxRequest writes
                // it as the eRxOutboundUid attribute, so a reply tied to that attribute can be
                // matched back to this transmission row.
                rpm.DataXML.TransmissionInfo.OrderUid = transmissionOutbound.TransmissionOutboundUid;
                // This is local wall-clock time, and it becomes the OrderDate attribute. The
                // CancelledDate attribute is built from the UTC date instead, so the two can fall
                // on different calendar days near midnight.
                rpm.DataXML.TransmissionInfo.OrderDateTime = DateTime.Now;
                // The three TransmissionInfo assignments above change the DataXML object in place.
                // The DataXML is flagged changed here, before the save at the end of the block
                // that also writes this medication record.
                rpm.DataXML.SetChanged(true);
                // Assigns PatientUid its own current value, which goes through the property setter
                // without changing the stored key. The Patient element is still built from this
                // same key.
                rpm.PatientUid = rpm.PatientUid;
                // This step must come after the TransmissionInfo assignments.
                // GenerateCancelRxRequest reads OrderUid, OrderID and OrderDateTime from DataXML
                // to fill the eRxOutboundUid, OrderNumber and OrderDate attributes, so building
                // first would write the earlier values.
                XDocument xmlDoc = this.GenerateCancelRxRequest(rpm);
                // XDocument.ToString serializes the tree as indented XML without an XML
                // declaration. The same string is both stored on the transmission and returned, so
                // the saved and returned messages are identical.
                export = xmlDoc.ToString();
                // The generated message is stored on the transmission so the saved row carries
                // exactly the text returned to the caller.
                transmissionOutbound.RawMessage = export;
                // DateTime.Now is read again here, so this timestamp can differ slightly from
                // OrderDateTime. Concatenating it with + uses DateTime's default string form for
                // the current culture.
                transmissionOutbound.Description = "CancelRx Message Generated at " + DateTime.Now;
                // A single save writes the stamped medication DataXML and the updated transmission
                // together, since both were loaded through this context. If it throws, saveDone
                // stays unassigned and the exception leaves the method.
                context.SaveChanges(true, 30);
                // This is reached only after a successful save, which is the only way the method
                // can return normally.
                saveDone = true;
                #endregion
            }

            // The context has been disposed by this point. The returned string does not depend on
            // it.
            return export;
        }

        #region Private Methods

        /// <summary>
        /// Builds a Results document with two version attributes and one RelPatientMedication
        /// element. Each child element is optional: LINQ to XML skips null content, so every `x ==
        /// null ? null : new XElement(...)` omits that element when its source record is absent.
        /// All lookups use rpm.Context, so the medication must still be attached to an open
        /// context. The method only reads, and the caller decides whether to store or save
        /// anything.
        /// </summary>
        public XDocument GenerateCancelRxRequest(RelPatientMedication rpm)
        {
            // Parsing a fixed single-element string gives a document whose Root is an empty
            // Results element, so Root is never null when content is added below.
            var xmlDoc = XDocument.Parse("<Results/>");

            // The pharmacy lookup is skipped when DataXML has no pharmacy key. The Pharmacy
            // element is built from the master record resolved next, so a pharmacy row alone does
            // not produce it.
            ListPharmacy pharmacy = rpm.DataXML.PharmacyUid == Guid.Empty ? null : new ListPharmacyFactory(rpm.Context).FindObject(rpm.DataXML.PharmacyUid);
            // The master pharmacy is looked up only when a pharmacy was found and it carries a
            // non-empty MasterPharmacyUid. When masterPharmacy is null, the whole Pharmacy element
            // is left out. When it is present, only that element's PharmacyUid attribute comes
            // from DataXML and every other attribute comes from the master record.
            MasterPharmacy masterPharmacy = pharmacy == null || pharmacy.MasterPharmacyUid == Guid.Empty ? null : new MasterPharmacyFactory(rpm.Context).FindObject(pharmacy.MasterPharmacyUid);
            // The clearinghouse lookup depends only on DataXML. When it is missing, the
            // clearinghouse name and external id attributes receive null through Scrub. The
            // PharmacyClearinghouseUid attribute is still taken directly from DataXML.
            ListPharmacyClearinghouse clearinghouse = rpm.DataXML.PharmacyClearinghouseUid == Guid.Empty ? null : new ListPharmacyClearinghouseFactory(rpm.Context).FindObject(rpm.DataXML.PharmacyClearinghouseUid);
            // provider
            Provider provider = rpm.DataXML.ProviderUid == Guid.Empty ? null : new ProviderFactory(rpm.Context).FindObject(rpm.DataXML.ProviderUid);
            // The provider directory entry is chosen by both the provider and the medication's
            // service site, so the same provider can yield a different ProviderDirectory element
            // at another site. It is skipped when DataXML has no provider key.
            ProviderDirectory providerDirectory = rpm.DataXML.ProviderUid == Guid.Empty ? null : ProviderDirectory.GetProviderDirectory(provider, rpm.DataXML.ServiceSiteUid);
            // supervising provider
            Provider supervisingProvider = rpm.DataXML.SupervisingProviderUid == Guid.Empty ? null : new ProviderFactory(rpm.Context).FindObject(rpm.DataXML.SupervisingProviderUid);
            // The supervising provider and its directory entry are resolved the same way as the
            // main provider, using the same service site key. Each yields its own optional element
            // after the provider elements.
            ProviderDirectory supervisingProviderDirectory = rpm.DataXML.SupervisingProviderUid == Guid.Empty ? null : ProviderDirectory.GetProviderDirectory(supervisingProvider, rpm.DataXML.ServiceSiteUid);
            // authorizing provider
            Person authorizingProviderAgent = rpm.DataXML.SubmitByUid == Guid.Empty || rpm.DataXML.SubmitByUid == rpm.DataXML.ProviderUid ? null : new PersonFactory(rpm.Context).FindObject(rpm.DataXML.SubmitByUid);
            // The authorizing agent lookup in the previous statement is skipped when SubmitByUid
            // is empty or equal to the provider key. An AuthorizingPrescriberAgent element
            // therefore appears only when someone other than the prescriber submitted. The
            // AuthorizingPrescriberAgentUid attribute is written from SubmitByUid in every case.
            // The service site loaded here feeds the optional ServiceSite element.
            ListServiceSite serviceSite = rpm.DataXML.ServiceSiteUid == Guid.Empty ? null : new ListServiceSiteFactory(rpm.Context).FindObject(rpm.DataXML.ServiceSiteUid);
            // The configuration is keyed by the fixed cancel_rx message-type guid, so every
            // CancelRx export reads the same row. The same guid is also written as
            // eRxMessageTypeUid and as the TransmissionConfigurationUid attribute. When FindObject
            // gives no row, the TransmissionConfiguration element is left out.
            TransmissionConfiguration transmissionConfiguration = new TransmissionConfigurationFactory(rpm.Context).FindObject(SystemGuid.eRxWSMessageType_cancel_rx);

            // get patient eligibility
            DynamicQualifier qualifier = new DynamicQualifier();
            // Restricts the eligibility query to rows for this medication's patient. This
            // eligibility is separate from the one linked on the medication SIG, and the two can
            // be different rows.
            qualifier.AppendCondition("PatientUid", rpm.PatientUid);
            // The fetch specification is bound to the medication's context, so the eligibility
            // rows come from the same session as the other lookups.
            Neo.Core.FetchSpecification<PatienteRxEligibility> spec = new Neo.Core.FetchSpecification<PatienteRxEligibility>(rpm.Context);
            // Applies the built condition to the specification. Without it, the query below would
            // consider eligibility rows for every patient.
            spec.Qualifier = qualifier.Qualifer;
            // Sorting newest first on LastDownloadedDateTime means FindFirst picks the most
            // recently downloaded eligibility. For example, with rows downloaded at 09:00 and
            // 14:00 on the same day, the 14:00 row is the one exported.
            spec.SortOrderings = new Neo.Core.PropertyComparer[] { new Neo.Core.PropertyComparer("LastDownloadedDateTime", Neo.Core.SortDirection.Descending) };
            // When the patient has no eligibility rows, this is null and the PatienteRxEligibility
            // element under Patient is omitted. The Patient element itself is still written.
            PatienteRxEligibility patientEligibility = new PatienteRxEligibilityFactory(rpm.Context).FindFirst(spec);

            // Takes the first PracticeSettings row the factory returns as the practice described
            // in the PracticeSettings element. The choice is made purely by position in the
            // returned list.
            PracticeSettings practiceSettings = new PracticeSettingsFactory(rpm.Context).FindAllObjects()[0];
            // Children of RelPatientMedication appear in argument order: MedicationSIG, Patient,
            // Pharmacy, Provider, ProviderDirectory, SupervisingProvider,
            // SupervisingProviderDirectory, AuthorizingPrescriberAgent, ServiceSite,
            // PracticeSettings, TransmissionConfiguration. MedicationSIG is written only for a
            // non-empty MedicationSIGUid and holds its own optional eligibility element, then
            // diagnoses, then SIG details. The LINQ queries are enumerated when passed as content.
            // Diagnoses drop Inactive rows, and both lists sort by DisplayOrder. CancelledDate is
            // today's UTC date as eight digits in yyyyMMdd order. MessageType is always CANRX.
            xmlDoc.Root.Add(
                new XAttribute("exportMajorVersion", "10"),
                new XAttribute("exportMinorVersion", "6"),
                new XElement("RelPatientMedication",
                    new XAttribute("RelPatientMedicationUid", this._prescribeService.Scrub(rpm.RelPatientMedicationUid)),
                    new XAttribute("RxReferenceNumber", this._prescribeService.Scrub(rpm.DataXML.RxReferenceNumber)),
                    new XAttribute("eRxOutboundUid", this._prescribeService.Scrub(rpm.DataXML.TransmissionInfo.OrderUid)),
                    new XAttribute("eRxMessageTypeUid", this._prescribeService.Scrub(SystemGuid.eRxWSMessageType_cancel_rx)),
                    new XAttribute("AuthorizingPrescriberAgentUid", this._prescribeService.Scrub(rpm.DataXML.SubmitByUid)),
                    new XAttribute("MessageType", this._prescribeService.Scrub("CANRX")),
                    new XAttribute("PharmacyClearinghouseUid", this._prescribeService.Scrub(rpm.DataXML.PharmacyClearinghouseUid)),
                    new XAttribute("PharmacyClearinghouse", this._prescribeService.Scrub(clearinghouse == null ? null : clearinghouse.Name)),
                    new XAttribute("PharmacyClearinghouseExternalID", this._prescribeService.Scrub(clearinghouse == null ? null : clearinghouse.ExternalID)),
                    new XAttribute("RelatesToMessageID", this._prescribeService.Scrub(rpm.DataXML.RelatesToMessageID)),
                    new XAttribute("OrderDate", this._prescribeService.Scrub(rpm.DataXML.TransmissionInfo.OrderDateTime)),
                    new XAttribute("OrderNumber", this._prescribeService.Scrub(rpm.DataXML.TransmissionInfo.OrderID)),
                    new XAttribute("eRxVendorName", this._prescribeService.Scrub(PrescribeService.eRxVendorName)),
                    new XAttribute("eRxApplicationName", this._prescribeService.Scrub(PrescribeService.eRxApplicationName)),
                    new XAttribute("eRxAppVersion", this._prescribeService.Scrub(PrescribeService.eRxAppVersion)),

                    #region MedicationSIG tag

                    rpm.MedicationSIG.MedicationSIGUid == Guid.Empty ? null :
                    new XElement("MedicationSIG",
                        new XAttribute("MedicationSIGUid", this._prescribeService.Scrub(rpm.MedicationSIGUid)),
                        new XAttribute("PatienteRxEligibilityUid", this._prescribeService.Scrub(rpm.MedicationSIG.PatienteRxEligibilityUid)),
                        new XAttribute("SupervisingProviderUid", this._prescribeService.Scrub(rpm.MedicationSIG.SupervisingProviderUid)),
                        new XAttribute("SupervisingProviderDirectoryUid", this._prescribeService.Scrub(rpm.MedicationSIG.SupervisingProviderDirectoryUid)),
                        new XAttribute("AuthorCode", this._prescribeService.Scrub(rpm.MedicationSIG.AuthorCode)),
                        new XAttribute("Name", this._prescribeService.Scrub(rpm.MedicationSIG.Name)),
                        new XAttribute("FDB_GCN_SEQNO", this._prescribeService.Scrub(rpm.MedicationSIG.FDB_GCN_SEQNONull)),
                        new XAttribute("Route", this._prescribeService.Scrub(rpm.MedicationSIG.Route)),
                        new XAttribute("SIGQuantityUnitOfMeasure", this._prescribeService.Scrub(rpm.MedicationSIG.SIGQuantityUnitOfMeasure?.Code)),
                        new XAttribute("DispenseAsWritten", this._prescribeService.Scrub(rpm.MedicationSIG.DispenseAsWritten)),
                        new XAttribute("RefillQuantity", this._prescribeService.Scrub(rpm.MedicationSIG.RefillQuantityNull)),
                        new XAttribute("FDB_MEDID", this._prescribeService.Scrub(rpm.MedicationSIG.FDB_MEDID)),
                        new XAttribute("NDC", this._prescribeService.Scrub(rpm.MedicationSIG.NDC)),
                        new XAttribute("RXNORMCode", this._prescribeService.Scrub(rpm.MedicationSIG.RXNORMCode)),
                        new XAttribute("RXNORMQualifier", this._prescribeService.Scrub(rpm.MedicationSIG.RXNORMQualifier)),
                        new XAttribute("SupervisingProviderDEA", this._prescribeService.Scrub(rpm.MedicationSIG.SupervisingProviderDEA)),
                        new XAttribute("SupervisingProviderNPI", this._prescribeService.Scrub(rpm.MedicationSIG.SupervisingProviderNPI)),
                        new XAttribute("Strength", this._prescribeService.Scrub(rpm.MedicationSIG.Strength)),
                        new XAttribute("StrengthUnits", this._prescribeService.Scrub(rpm.MedicationSIG.StrengthUnits)),
                        new XAttribute("ControlledScheduleTag", this._prescribeService.Scrub(rpm.MedicationSIG.ControlledScheduleTag)),
                        new XAttribute("PotencyUnitCode", this._prescribeService.Scrub(rpm.MedicationSIG.PotencyUnitCode)),
                        new XAttribute("IsSupply", this._prescribeService.Scrub(rpm.MedicationSIG.IsSupply)),
                        new XAttribute("CreatedDate", this._prescribeService.Scrub(rpm.MedicationSIG.CreatedDateTime)),
                        new XAttribute("WrittenDate", this._prescribeService.Scrub(rpm.MedicationSIG.WrittenDate)),
                        new XAttribute("EarliestFillDate", this._prescribeService.Scrub(rpm.MedicationSIG.EarliestFillDate)),
                        new XAttribute("CancelledDate", this._prescribeService.Scrub(DateTime.UtcNow.Date.ToString("yyyyMMdd"))),
                        rpm.MedicationSIG.PatienteRxEligibilityUid == Guid.Empty ? null :
                        new XElement("PatienteRxEligibility",
                            new XAttribute("PatienteRxEligibilityUid", this._prescribeService.Scrub(rpm.MedicationSIG.PatienteRxEligibilityUid)),
                            new XAttribute("PatientUid", this._prescribeService.Scrub(rpm.MedicationSIG.PatienteRxEligibility.PatientUid)),
                            new XAttribute("RelationshipCode", this._prescribeService.Scrub(rpm.MedicationSIG.PatienteRxEligibility.RelationshiptoCardHolder)),
                            new XAttribute("Name", this._prescribeService.Scrub(rpm.MedicationSIG.PatienteRxEligibility.Name)),
                            new XAttribute("PayorID", this._prescribeService.Scrub(rpm.MedicationSIG.PatienteRxEligibility.PayorID)),
                            new XAttribute("HealthPlanName", this._prescribeService.Scrub(rpm.MedicationSIG.PatienteRxEligibility.HealthPlanName)),
                            new XAttribute("HealthPlanID", this._prescribeService.Scrub(rpm.MedicationSIG.PatienteRxEligibility.HealthPlanID)),
                            new XAttribute("GroupName", this._prescribeService.Scrub(rpm.MedicationSIG.PatienteRxEligibility.GroupName)),
                            new XAttribute("GroupID", this._prescribeService.Scrub(rpm.MedicationSIG.PatienteRxEligibility.GroupID)),
                            new XAttribute("CardholderID", this._prescribeService.Scrub(rpm.MedicationSIG.PatienteRxEligibility.CardholderID)),
                            new XAttribute("CardholderName", this._prescribeService.Scrub(rpm.MedicationSIG.PatienteRxEligibility.CardholderName)),
                            new XAttribute("SubscriberID", this._prescribeService.Scrub(rpm.MedicationSIG.PatienteRxEligibility.SubscriberID)),
                            new XAttribute("EffectiveDate", this._prescribeService.Scrub(rpm.MedicationSIG.PatienteRxEligibility.EffectiveDate)),
                            new XAttribute("ExpirationDate", this._prescribeService.Scrub(rpm.MedicationSIG.PatienteRxEligibility.ExpirationDate)),
                            new XAttribute("EligibilityDate", this._prescribeService.Scrub(rpm.MedicationSIG.PatienteRxEligibility.EligibilityDate)),
                            new XAttribute("MailOrderEligible", this._prescribeService.Scrub(rpm.MedicationSIG.PatienteRxEligibility.MailOrderEligible)),
                            new XAttribute("PharmacyEligible", this._prescribeService.Scrub(rpm.MedicationSIG.PatienteRxEligibility.PharmacyEligible)),
                            new XAttribute("LastName", this._prescribeService.Scrub(rpm.MedicationSIG.PatienteRxEligibility.LastName)),
                            new XAttribute("FirstName", this._prescribeService.Scrub(rpm.MedicationSIG.PatienteRxEligibility.FirstName)),
                            new XAttribute("MiddleName", this._prescribeService.Scrub(rpm.MedicationSIG.PatienteRxEligibility.MiddleName)),
                            new XAttribute("Prefix", this._prescribeService.Scrub(rpm.MedicationSIG.PatienteRxEligibility.Prefix)),
                            new XAttribute("Suffix", this._prescribeService.Scrub(rpm.MedicationSIG.PatienteRxEligibility.Suffix)),
                            new XAttribute("Address1", this._prescribeService.Scrub(rpm.MedicationSIG.PatienteRxEligibility.Address1)),
                            new XAttribute("Address2", this._prescribeService.Scrub(rpm.MedicationSIG.PatienteRxEligibility.Address2)),
                            new XAttribute("City", this._prescribeService.Scrub(rpm.MedicationSIG.PatienteRxEligibility.City)),
                            new XAttribute("State", this._prescribeService.Scrub(rpm.MedicationSIG.PatienteRxEligibility.State)),
                            new XAttribute("Zip", this._prescribeService.Scrub(rpm.MedicationSIG.PatienteRxEligibility.Zip)),
                            new XAttribute("Bin", this._prescribeService.Scrub(rpm.MedicationSIG.PatienteRxEligibility.Bin)),
                            new XAttribute("Pcn", this._prescribeService.Scrub(rpm.MedicationSIG.PatienteRxEligibility.Pcn)),
                            new XAttribute("InsuranceTypeCode", this._prescribeService.Scrub(rpm.MedicationSIG.PatienteRxEligibility.InsuranceTypeCode)),
                            new XAttribute("InterchangeControlNumber", this._prescribeService.Scrub(rpm.MedicationSIG.PatienteRxEligibility.InterchangeControlNumber))
                        ),

                        #region RelMedicationDiagnosis

                        from rmd in rpm.MedicationSIG.RelMedicationDiagnosisMedicationSIG
                        where !rmd.Inactive
                        orderby rmd.DisplayOrder
                        select
                            new XElement("RelMedicationDiagnosis",
                                new XAttribute("RelMedicationDiagnosisUid", this._prescribeService.Scrub(rmd.RelMedicationDiagnosisUid)),
                                new XAttribute("DiagnosisCode9", this._prescribeService.Scrub(rmd.Code9)),
                                new XAttribute("Inactive", this._prescribeService.Scrub(rmd.Inactive)),
                                new XAttribute("IsDelete", this._prescribeService.Scrub(rmd.IsDelete)),
                                new XAttribute("DiagnosisCode", this._prescribeService.Scrub(rmd.Code)),
                                new XAttribute("DiagnosisCodeType", this._prescribeService.Scrub(rmd.CodeType))
                            ),

                        #endregion

                        #region SIGDetail
                        from det in rpm.MedicationSIG.SIGDetailMedicationSIG
                        orderby det.DisplayOrder
                        select
                            new XElement("SIGDetail",
                                new XAttribute("SIGDetailUid", this._prescribeService.Scrub(det.SIGDetailUid)),
                                new XAttribute("Direction", this._prescribeService.Scrub(det.DirectionEPrescribe)),
                                new XAttribute("DosageQuantity", this._prescribeService.Scrub(det.DosageQuantityTrim)),
                                new XAttribute("DosageUnit", this._prescribeService.Scrub(det.DosageUnit)),
                                new XAttribute("Quantity", this._prescribeService.Scrub(det.QuantityTrim)),
                                new XAttribute("Frequency", this._prescribeService.Scrub(det.Frequency)),
                                new XAttribute("ItemStartDate", this._prescribeService.Scrub(det.ItemStartDate)),
                                new XAttribute("IsUserDefinedDrug", this._prescribeService.Scrub(det.IsUserDefinedDrug)),
                                new XAttribute("Comment", this._prescribeService.Scrub(det.CommentEPrescribe)),
                                new XAttribute("Duration", this._prescribeService.Scrub(det.DurationNull))
                            )
                    #endregion
                        ),

                    #endregion

                    #region Patient tag

                    rpm.PatientUid == Guid.Empty ? null :
                    new XElement("Patient",
                        new XAttribute("PersonUid", this._prescribeService.Scrub(rpm.PatientUid)),
                        new XAttribute("FirstName", this._prescribeService.Scrub(rpm.Patient.Person.FirstName)),
                        new XAttribute("LastName", this._prescribeService.Scrub(rpm.Patient.Person.LastName)),
                        new XAttribute("MiddleName", this._prescribeService.Scrub(rpm.Patient.Person.MiddleName)),
                        new XAttribute("Prefix", this._prescribeService.Scrub(rpm.Patient.Person.Prefix)),
                        new XAttribute("Suffix", this._prescribeService.Scrub(rpm.Patient.Person.Suffix)),
                        new XAttribute("FullName", this._prescribeService.Scrub(rpm.Patient.Person.FullName)),
                        new XAttribute("Address1", this._prescribeService.Scrub(rpm.Patient.Person.Address1.Address1)),
                        new XAttribute("Address2", this._prescribeService.Scrub(rpm.Patient.Person.Address1.Address2)),
                        new XAttribute("City", this._prescribeService.Scrub(rpm.Patient.Person.Address1.City)),
                        new XAttribute("State", this._prescribeService.Scrub(rpm.Patient.Person.Address1.State)),
                        new XAttribute("Zip", this._prescribeService.Scrub(rpm.Patient.Person.Address1.Zip)),
                        new XAttribute("Country", this._prescribeService.Scrub(rpm.Patient.Person.Address1.Country)),

                        new XAttribute("Phone1", this._prescribeService.Scrub(rpm.Patient.Person.Phone1.PhoneNumber)),
                        new XAttribute("PhoneType1", this._prescribeService.Scrub(rpm.Patient.Person.Phone1.PhoneType)),
                        new XAttribute("Phone2", this._prescribeService.Scrub(rpm.Patient.Person.Phone2.PhoneNumber)),
                        new XAttribute("PhoneType2", this._prescribeService.Scrub(rpm.Patient.Person.Phone2.PhoneType)),
                        new XAttribute("Phone3", this._prescribeService.Scrub(rpm.Patient.Person.Phone3.PhoneNumber)),
                        new XAttribute("PhoneType3", this._prescribeService.Scrub(rpm.Patient.Person.Phone3.PhoneType)),
                        new XAttribute("Phone4", this._prescribeService.Scrub(rpm.Patient.Person.Phone4.PhoneNumber)),
                        new XAttribute("PhoneType4", this._prescribeService.Scrub(rpm.Patient.Person.Phone4.PhoneType)),

                        new XAttribute("Gender", this._prescribeService.Scrub(rpm.Patient.Person.Gender?.ANSICode)),
                        new XAttribute("Birthdate", this._prescribeService.Scrub(rpm.Patient.Person.Birthdate)),
                        new XAttribute("MaritalStatus", this._prescribeService.Scrub(rpm.Patient.Person.MaritalStatus?.Name)),
                        new XAttribute("eRXHPatientConsent", this._prescribeService.Scrub(rpm.Patient.eRXHPatientConsent)),
                        new XAttribute("SocialSecurityNumber", this._prescribeService.Scrub(rpm.Patient.Person.SocialSecurityNumber)),
                        new XAttribute("ExternalID", this._prescribeService.Scrub(rpm.Patient.ExternalID)),

                        #region patient eligibility tag

                        patientEligibility == null ? null :
                            new XElement("PatienteRxEligibility",
                                new XAttribute("PatienteRxEligibilityUid", this._prescribeService.Scrub(patientEligibility.PatienteRxEligibilityUid)),
                                new XAttribute("PatientUid", this._prescribeService.Scrub(patientEligibility.PatientUid)),
                                new XAttribute("RelationshipCode", this._prescribeService.Scrub(patientEligibility.RelationshiptoCardHolder)),
                                new XAttribute("Name", this._prescribeService.Scrub(patientEligibility.Name)),
                                new XAttribute("PayorID", this._prescribeService.Scrub(patientEligibility.PayorID)),
                                new XAttribute("HealthPlanName", this._prescribeService.Scrub(patientEligibility.HealthPlanName)),
                                new XAttribute("HealthPlanID", this._prescribeService.Scrub(patientEligibility.HealthPlanID)),
                                new XAttribute("GroupName", this._prescribeService.Scrub(patientEligibility.GroupName)),
                                new XAttribute("GroupID", this._prescribeService.Scrub(patientEligibility.GroupID)),
                                new XAttribute("CardholderID", this._prescribeService.Scrub(patientEligibility.CardholderID)),
                                new XAttribute("CardholderName", this._prescribeService.Scrub(patientEligibility.CardholderName)),
                                new XAttribute("SubscriberID", this._prescribeService.Scrub(patientEligibility.SubscriberID)),
                                new XAttribute("EffectiveDate", this._prescribeService.Scrub(patientEligibility.EffectiveDate)),
                                new XAttribute("ExpirationDate", this._prescribeService.Scrub(patientEligibility.ExpirationDate)),
                                new XAttribute("EligibilityDate", this._prescribeService.Scrub(patientEligibility.EligibilityDate)),
                                new XAttribute("MailOrderEligible", this._prescribeService.Scrub(patientEligibility.MailOrderEligible)),
                                new XAttribute("PharmacyEligible", this._prescribeService.Scrub(patientEligibility.PharmacyEligible)),
                                new XAttribute("LastName", this._prescribeService.Scrub(patientEligibility.LastName)),
                                new XAttribute("FirstName", this._prescribeService.Scrub(patientEligibility.FirstName)),
                                new XAttribute("MiddleName", this._prescribeService.Scrub(patientEligibility.MiddleName)),
                                new XAttribute("Prefix", this._prescribeService.Scrub(patientEligibility.Prefix)),
                                new XAttribute("Suffix", this._prescribeService.Scrub(patientEligibility.Suffix)),
                                new XAttribute("Address1", this._prescribeService.Scrub(patientEligibility.Address1)),
                                new XAttribute("Address2", this._prescribeService.Scrub(patientEligibility.Address2)),
                                new XAttribute("City", this._prescribeService.Scrub(patientEligibility.City)),
                                new XAttribute("State", this._prescribeService.Scrub(patientEligibility.State)),
                                new XAttribute("Zip", this._prescribeService.Scrub(patientEligibility.Zip)),
                                new XAttribute("Bin", this._prescribeService.Scrub(patientEligibility.Bin)),
                                new XAttribute("Pcn", this._prescribeService.Scrub(patientEligibility.Pcn)),
                                new XAttribute("InsuranceTypeCode", this._prescribeService.Scrub(patientEligibility.InsuranceTypeCode)),
                                new XAttribute("InterchangeControlNumber", this._prescribeService.Scrub(patientEligibility.InterchangeControlNumber))
                            )
                        #endregion

                    ),

                    #endregion

                    #region Pharmacy

                    masterPharmacy == null ? null :
                        new XElement("Pharmacy",
                            new XAttribute("PharmacyUid", this._prescribeService.Scrub(rpm.DataXML.PharmacyUid)),
                            new XAttribute("MasterPharmacyUid", this._prescribeService.Scrub(masterPharmacy.MasterPharmacyUid)),
                            new XAttribute("PharmacyClearinghouseUid", this._prescribeService.Scrub(masterPharmacy.PharmacyClearinghouseUid)),
                            new XAttribute("Name", this._prescribeService.Scrub(masterPharmacy.Name)),
                            new XAttribute("Address1", this._prescribeService.Scrub(masterPharmacy.Address.Address1)),
                            new XAttribute("Address2", this._prescribeService.Scrub(masterPharmacy.Address.Address2)),
                            new XAttribute("City", this._prescribeService.Scrub(masterPharmacy.Address.City)),
                            new XAttribute("State", this._prescribeService.Scrub(masterPharmacy.Address.State)),
                            new XAttribute("Zip", this._prescribeService.Scrub(masterPharmacy.Address.Zip)),
                            new XAttribute("Country", this._prescribeService.Scrub(masterPharmacy.Address.Country)),
                            new XAttribute("Phone1", this._prescribeService.Scrub(masterPharmacy.Phone1.PhoneNumber)),
                            new XAttribute("PhoneType1", this._prescribeService.Scrub(masterPharmacy.Phone1.PhoneType)),
                            new XAttribute("Phone2", this._prescribeService.Scrub(masterPharmacy.Phone2.PhoneNumber)),
                            new XAttribute("PhoneType2", this._prescribeService.Scrub(masterPharmacy.Phone2.PhoneType)),
                            new XAttribute("Phone3", this._prescribeService.Scrub(masterPharmacy.Phone3.PhoneNumber)),
                            new XAttribute("PhoneType3", this._prescribeService.Scrub(masterPharmacy.Phone3.PhoneType)),
                            new XAttribute("PharmacyID", this._prescribeService.Scrub(masterPharmacy.PharmacyID)),
                            new XAttribute("Email", this._prescribeService.Scrub(masterPharmacy.Email)),
                            new XAttribute("CrossStreet", this._prescribeService.Scrub(masterPharmacy.CrossStreet)),
                            new XAttribute("ServiceLevelCode", this._prescribeService.Scrub(masterPharmacy.ServiceLevelCode)),
                            new XAttribute("NPI", this._prescribeService.Scrub(masterPharmacy.NPI)),
                            new XAttribute("SpecialtyID", this._prescribeService.Scrub(masterPharmacy.SpecialtyID)),
                            new XAttribute("FileID", this._prescribeService.Scrub(masterPharmacy.FileID)),
                            new XAttribute("StateLicenseNumber", this._prescribeService.Scrub(masterPharmacy.StateLicenseNumber)),
                            new XAttribute("MedicareNumber", this._prescribeService.Scrub(masterPharmacy.MedicareNumber)),
                            new XAttribute("MedicaidNumber", this._prescribeService.Scrub(masterPharmacy.MedicaidNumber)),
                            new XAttribute("PPONumber", this._prescribeService.Scrub(masterPharmacy.PPONumber)),
                            new XAttribute("PayerID", this._prescribeService.Scrub(masterPharmacy.PayerID)),
                            new XAttribute("BINLocationNumber", this._prescribeService.Scrub(masterPharmacy.BINLocationNumber)),
                            new XAttribute("DEANumber", this._prescribeService.Scrub(masterPharmacy.DEANumber)),
                            new XAttribute("HIN", this._prescribeService.Scrub(masterPharmacy.HIN)),
                            new XAttribute("SecondaryCoverage", this._prescribeService.Scrub(masterPharmacy.SecondaryCoverage)),
                            new XAttribute("NAICCode", this._prescribeService.Scrub(masterPharmacy.NAICCode)),
                            new XAttribute("PromotionNumber", this._prescribeService.Scrub(masterPharmacy.PromotionNumber)),
                            new XAttribute("SocialSecurity", this._prescribeService.Scrub(masterPharmacy.SocialSecurity)),
                            new XAttribute("PriorAuthorization", this._prescribeService.Scrub(masterPharmacy.PriorAuthorization)),
                            new XAttribute("MutuallyDefined", this._prescribeService.Scrub(masterPharmacy.MutuallyDefined))
                        ),

                    #endregion

                    #region provider tags

                    provider == null ? null :
                        new XElement("Provider",
                        new XAttribute("PersonUid", this._prescribeService.Scrub(provider.PersonUid)),
                            new XAttribute("FullName", this._prescribeService.Scrub(provider.Person.FullName)),
                            new XAttribute("FirstName", this._prescribeService.Scrub(provider.Person.FirstName)),
                            new XAttribute("LastName", this._prescribeService.Scrub(provider.Person.LastName)),
                            new XAttribute("MiddleName", this._prescribeService.Scrub(provider.Person.MiddleName)),
                            new XAttribute("Prefix", this._prescribeService.Scrub(provider.Person.Prefix)),
                            new XAttribute("Suffix", this._prescribeService.Scrub(provider.Person.Suffix)),
                            new XAttribute("Address1", this._prescribeService.Scrub(provider.Person.Address1.Address1)),
                            new XAttribute("Address2", this._prescribeService.Scrub(provider.Person.Address1.Address2)),
                            new XAttribute("City", this._prescribeService.Scrub(provider.Person.Address1.City)),
                            new XAttribute("State", this._prescribeService.Scrub(provider.Person.Address1.State)),
                            new XAttribute("Zip", this._prescribeService.Scrub(provider.Person.Address1.Zip)),
                            new XAttribute("Country", this._prescribeService.Scrub(provider.Person.Address1.Country)),

                            new XAttribute("Phone1", this._prescribeService.Scrub(provider.Person.Phone1.PhoneNumber)),
                            new XAttribute("PhoneType1", this._prescribeService.Scrub(provider.Person.Phone1.PhoneType)),
                            new XAttribute("Phone2", this._prescribeService.Scrub(provider.Person.Phone2.PhoneNumber)),
                            new XAttribute("PhoneType2", this._prescribeService.Scrub(provider.Person.Phone2.PhoneType)),
                            new XAttribute("Phone3", this._prescribeService.Scrub(provider.Person.Phone3.PhoneNumber)),
                            new XAttribute("PhoneType3", this._prescribeService.Scrub(provider.Person.Phone3.PhoneType)),
                            new XAttribute("Phone4", this._prescribeService.Scrub(provider.Person.Phone4.PhoneNumber)),
                            new XAttribute("PhoneType4", this._prescribeService.Scrub(provider.Person.Phone4.PhoneType)),

                            new XAttribute("NPI", this._prescribeService.Scrub(provider.NPI)),
                            new XAttribute("DEA", this._prescribeService.Scrub(provider.DEA)),
                            new XAttribute("UPIN", this._prescribeService.Scrub(provider.UPIN)),
                            new XAttribute("CTP", this._prescribeService.Scrub(provider.CTP)),
                            new XAttribute("ParticipantID", this._prescribeService.Scrub(provider.ParticipantID))
                        ),

                    providerDirectory == null ? null :
                        new XElement("ProviderDirectory",
                            new XAttribute("ProviderDirectoryUid", this._prescribeService.Scrub(providerDirectory.ProviderDirectoryUid)),
                            new XAttribute("ServiceLevel", this._prescribeService.Scrub(providerDirectory.ServiceLevel)),
                            new XAttribute("DefaultLocationServiceLevel", this._prescribeService.Scrub(providerDirectory.DefaultLocationServiceLevelNull)),
                            new XAttribute("ActiveStartTime", this._prescribeService.Scrub(providerDirectory.ActiveStartTime)),
                            new XAttribute("ActiveEndTime", this._prescribeService.Scrub(providerDirectory.ActiveEndTime)),
                            new XAttribute("SpecialtyID", this._prescribeService.Scrub(providerDirectory.SpecialtyID)),
                            new XAttribute("InStoreNCPDPID", this._prescribeService.Scrub(providerDirectory.InStoreNCPDPID)),
                            new XAttribute("SPI", this._prescribeService.Scrub(providerDirectory.SPI)),

                            new XAttribute("FileID", this._prescribeService.Scrub(providerDirectory.FileID)),
                            new XAttribute("StateLicenseNumber", this._prescribeService.Scrub(providerDirectory.StateLicenseNumber)),
                            new XAttribute("MedicareNumber", this._prescribeService.Scrub(providerDirectory.MedicareNumber)),
                            new XAttribute("MedicaidNumber", this._prescribeService.Scrub(providerDirectory.MedicaidNumber)),
                            new XAttribute("DentistLicenseNumber", this._prescribeService.Scrub(providerDirectory.DentistLicenseNumber)),
                            new XAttribute("UPIN", this._prescribeService.Scrub(providerDirectory.UPIN)),
                            new XAttribute("PPONumber", this._prescribeService.Scrub(providerDirectory.PPONumber)),
                            new XAttribute("DEANumber", this._prescribeService.Scrub(providerDirectory.DEANumber)),
                            new XAttribute("SocialSecurity", this._prescribeService.Scrub(providerDirectory.SocialSecurity)),
                            new XAttribute("NPI", this._prescribeService.Scrub(providerDirectory.NPI)),
                            new XAttribute("PriorAuthorization", this._prescribeService.Scrub(providerDirectory.PriorAuthorization)),
                            new XAttribute("MutuallyDefined", this._prescribeService.Scrub(providerDirectory.MutuallyDefined)),

                            new XAttribute("ClinicName", this._prescribeService.Scrub(providerDirectory.ClinicName)),
                            new XAttribute("LastName", this._prescribeService.Scrub(providerDirectory.LastName)),
                            new XAttribute("FirstName", this._prescribeService.Scrub(providerDirectory.FirstName)),
                            new XAttribute("MiddleName", this._prescribeService.Scrub(providerDirectory.MiddleName)),
                            new XAttribute("Suffix", this._prescribeService.Scrub(providerDirectory.Suffix)),
                            new XAttribute("Prefix", this._prescribeService.Scrub(providerDirectory.Prefix)),
                            new XAttribute("SpecialtyQualifier", this._prescribeService.Scrub(providerDirectory.SpecialtyQualifier)),
                            new XAttribute("SpecialtyCode", this._prescribeService.Scrub(providerDirectory.SpecialtyCode)),

                            new XAttribute("Address1", this._prescribeService.Scrub(providerDirectory.Address.Address1)),
                            new XAttribute("Address2", this._prescribeService.Scrub(providerDirectory.Address.Address2)),
                            new XAttribute("City", this._prescribeService.Scrub(providerDirectory.Address.City)),
                            new XAttribute("State", this._prescribeService.Scrub(providerDirectory.Address.State)),
                            new XAttribute("Zip", this._prescribeService.Scrub(providerDirectory.Address.Zip)),
                            new XAttribute("Country", this._prescribeService.Scrub(providerDirectory.Address.Country)),

                            new XAttribute("Email", this._prescribeService.Scrub(providerDirectory.Email)),
                            new XAttribute("Phone1", this._prescribeService.Scrub(providerDirectory.Phone1.PhoneNumber)),
                            new XAttribute("PhoneType1", this._prescribeService.Scrub(providerDirectory.Phone1.PhoneType)),
                            new XAttribute("Phone2", this._prescribeService.Scrub(providerDirectory.Phone2.PhoneNumber)),
                            new XAttribute("PhoneType2", this._prescribeService.Scrub(providerDirectory.Phone2.PhoneType)),
                            new XAttribute("Phone3", this._prescribeService.Scrub(providerDirectory.Phone3.PhoneNumber)),
                            new XAttribute("PhoneType3", this._prescribeService.Scrub(providerDirectory.Phone3.PhoneType)),
                            new XAttribute("Phone4", this._prescribeService.Scrub(providerDirectory.Phone4.PhoneNumber)),
                            new XAttribute("PhoneType4", this._prescribeService.Scrub(providerDirectory.Phone4.PhoneType)),
                            new XAttribute("Phone5", this._prescribeService.Scrub(providerDirectory.Phone5.PhoneNumber)),
                            new XAttribute("PhoneType5", this._prescribeService.Scrub(providerDirectory.Phone5.PhoneType)),
                            new XAttribute("Phone6", this._prescribeService.Scrub(providerDirectory.Phone6.PhoneNumber)),
                            new XAttribute("PhoneType6", this._prescribeService.Scrub(providerDirectory.Phone6.PhoneType)),
                            new XAttribute("Phone7", this._prescribeService.Scrub(providerDirectory.Phone7.PhoneNumber)),
                            new XAttribute("PhoneType7", this._prescribeService.Scrub(providerDirectory.Phone7.PhoneType)),
                            new XAttribute("Phone8", this._prescribeService.Scrub(providerDirectory.Phone8.PhoneNumber)),
                            new XAttribute("PhoneType8", this._prescribeService.Scrub(providerDirectory.Phone8.PhoneType)),
                            new XAttribute("DEAAuthorizingName", this._prescribeService.Scrub(providerDirectory.DEAAuthorizingName))
                        ),

                    #endregion

                    #region SupervisingProvider and Directory Tags

                    supervisingProvider == null ? null :
                        new XElement("SupervisingProvider",
                            new XAttribute("PersonUid", this._prescribeService.Scrub(supervisingProvider.PersonUid)),
                            new XAttribute("FullName", this._prescribeService.Scrub(supervisingProvider.Person.FullName)),
                            new XAttribute("FirstName", this._prescribeService.Scrub(supervisingProvider.Person.FirstName)),
                            new XAttribute("LastName", this._prescribeService.Scrub(supervisingProvider.Person.LastName)),
                            new XAttribute("MiddleName", this._prescribeService.Scrub(supervisingProvider.Person.MiddleName)),
                            new XAttribute("Prefix", this._prescribeService.Scrub(supervisingProvider.Person.Prefix)),
                            new XAttribute("Suffix", this._prescribeService.Scrub(supervisingProvider.Person.Suffix)),
                            new XAttribute("Address1", this._prescribeService.Scrub(supervisingProvider.Person.Address1.Address1)),
                            new XAttribute("Address2", this._prescribeService.Scrub(supervisingProvider.Person.Address1.Address2)),
                            new XAttribute("City", this._prescribeService.Scrub(supervisingProvider.Person.Address1.City)),
                            new XAttribute("State", this._prescribeService.Scrub(supervisingProvider.Person.Address1.State)),
                            new XAttribute("Zip", this._prescribeService.Scrub(supervisingProvider.Person.Address1.Zip)),
                            new XAttribute("Country", this._prescribeService.Scrub(supervisingProvider.Person.Address1.Country)),

                            new XAttribute("Phone1", this._prescribeService.Scrub(supervisingProvider.Person.Phone1.PhoneNumber)),
                            new XAttribute("PhoneType1", this._prescribeService.Scrub(supervisingProvider.Person.Phone1.PhoneType)),
                            new XAttribute("Phone2", this._prescribeService.Scrub(supervisingProvider.Person.Phone2.PhoneNumber)),
                            new XAttribute("PhoneType2", this._prescribeService.Scrub(supervisingProvider.Person.Phone2.PhoneType)),
                            new XAttribute("Phone3", this._prescribeService.Scrub(supervisingProvider.Person.Phone3.PhoneNumber)),
                            new XAttribute("PhoneType3", this._prescribeService.Scrub(supervisingProvider.Person.Phone3.PhoneType)),
                            new XAttribute("Phone4", this._prescribeService.Scrub(supervisingProvider.Person.Phone4.PhoneNumber)),
                            new XAttribute("PhoneType4", this._prescribeService.Scrub(supervisingProvider.Person.Phone4.PhoneType)),

                            new XAttribute("NPI", this._prescribeService.Scrub(supervisingProvider.NPI)),
                            new XAttribute("DEA", this._prescribeService.Scrub(supervisingProvider.DEA)),
                            new XAttribute("UPIN", this._prescribeService.Scrub(supervisingProvider.UPIN)),
                            new XAttribute("CTP", this._prescribeService.Scrub(supervisingProvider.CTP)),
                            new XAttribute("ParticipantID", this._prescribeService.Scrub(supervisingProvider.ParticipantID))
                        ),

                    supervisingProviderDirectory == null ? null :
                        new XElement("SupervisingProviderDirectory",
                            new XAttribute("ProviderDirectoryUid", this._prescribeService.Scrub(supervisingProviderDirectory.ProviderDirectoryUid)),
                            new XAttribute("ServiceLevel", this._prescribeService.Scrub(supervisingProviderDirectory.ServiceLevel)),
                            new XAttribute("DefaultLocationServiceLevel", this._prescribeService.Scrub(supervisingProviderDirectory.DefaultLocationServiceLevel)),
                            new XAttribute("ActiveStartTime", this._prescribeService.Scrub(supervisingProviderDirectory.ActiveStartTime)),
                            new XAttribute("ActiveEndTime", this._prescribeService.Scrub(supervisingProviderDirectory.ActiveEndTime)),
                            new XAttribute("SpecialtyID", this._prescribeService.Scrub(supervisingProviderDirectory.SpecialtyID)),
                            new XAttribute("InStoreNCPDPID", this._prescribeService.Scrub(supervisingProviderDirectory.InStoreNCPDPID)),
                            new XAttribute("SPI", this._prescribeService.Scrub(supervisingProviderDirectory.SPI)),

                            new XAttribute("FileID", this._prescribeService.Scrub(supervisingProviderDirectory.FileID)),
                            new XAttribute("StateLicenseNumber", this._prescribeService.Scrub(supervisingProviderDirectory.StateLicenseNumber)),
                            new XAttribute("MedicareNumber", this._prescribeService.Scrub(supervisingProviderDirectory.MedicareNumber)),
                            new XAttribute("MedicaidNumber", this._prescribeService.Scrub(supervisingProviderDirectory.MedicaidNumber)),
                            new XAttribute("DentistLicenseNumber", this._prescribeService.Scrub(supervisingProviderDirectory.DentistLicenseNumber)),
                            new XAttribute("UPIN", this._prescribeService.Scrub(supervisingProviderDirectory.UPIN)),
                            new XAttribute("PPONumber", this._prescribeService.Scrub(supervisingProviderDirectory.PPONumber)),
                            new XAttribute("DEANumber", this._prescribeService.Scrub(supervisingProviderDirectory.DEANumber)),
                            new XAttribute("SocialSecurity", this._prescribeService.Scrub(supervisingProviderDirectory.SocialSecurity)),
                            new XAttribute("NPI", this._prescribeService.Scrub(supervisingProviderDirectory.NPI)),
                            new XAttribute("PriorAuthorization", this._prescribeService.Scrub(supervisingProviderDirectory.PriorAuthorization)),
                            new XAttribute("MutuallyDefined", this._prescribeService.Scrub(supervisingProviderDirectory.MutuallyDefined)),

                            new XAttribute("ClinicName", this._prescribeService.Scrub(supervisingProviderDirectory.ClinicName)),
                            new XAttribute("LastName", this._prescribeService.Scrub(supervisingProviderDirectory.LastName)),
                            new XAttribute("FirstName", this._prescribeService.Scrub(supervisingProviderDirectory.FirstName)),
                            new XAttribute("MiddleName", this._prescribeService.Scrub(supervisingProviderDirectory.MiddleName)),
                            new XAttribute("Suffix", this._prescribeService.Scrub(supervisingProviderDirectory.Suffix)),
                            new XAttribute("Prefix", this._prescribeService.Scrub(supervisingProviderDirectory.Prefix)),
                            new XAttribute("SpecialtyQualifier", this._prescribeService.Scrub(supervisingProviderDirectory.SpecialtyQualifier)),
                            new XAttribute("SpecialtyCode", this._prescribeService.Scrub(supervisingProviderDirectory.SpecialtyCode)),

                            new XAttribute("Address1", this._prescribeService.Scrub(supervisingProviderDirectory.Address.Address1)),
                            new XAttribute("Address2", this._prescribeService.Scrub(supervisingProviderDirectory.Address.Address2)),
                            new XAttribute("City", this._prescribeService.Scrub(supervisingProviderDirectory.Address.City)),
                            new XAttribute("State", this._prescribeService.Scrub(supervisingProviderDirectory.Address.State)),
                            new XAttribute("Zip", this._prescribeService.Scrub(supervisingProviderDirectory.Address.Zip)),
                            new XAttribute("Country", this._prescribeService.Scrub(supervisingProviderDirectory.Address.Country)),
                            new XAttribute("Email", this._prescribeService.Scrub(supervisingProviderDirectory.Email)),
                            new XAttribute("Phone1", this._prescribeService.Scrub(supervisingProviderDirectory.Phone1.PhoneNumber)),
                            new XAttribute("PhoneType1", this._prescribeService.Scrub(supervisingProviderDirectory.Phone1.PhoneType)),
                            new XAttribute("Phone2", this._prescribeService.Scrub(supervisingProviderDirectory.Phone2.PhoneNumber)),
                            new XAttribute("PhoneType2", this._prescribeService.Scrub(supervisingProviderDirectory.Phone2.PhoneType)),
                            new XAttribute("Phone3", this._prescribeService.Scrub(supervisingProviderDirectory.Phone3.PhoneNumber)),
                            new XAttribute("PhoneType3", this._prescribeService.Scrub(supervisingProviderDirectory.Phone3.PhoneType)),
                            new XAttribute("Phone4", this._prescribeService.Scrub(supervisingProviderDirectory.Phone4.PhoneNumber)),
                            new XAttribute("PhoneType4", this._prescribeService.Scrub(supervisingProviderDirectory.Phone4.PhoneType)),
                            new XAttribute("Phone5", this._prescribeService.Scrub(supervisingProviderDirectory.Phone5.PhoneNumber)),
                            new XAttribute("PhoneType5", this._prescribeService.Scrub(supervisingProviderDirectory.Phone5.PhoneType)),
                            new XAttribute("Phone6", this._prescribeService.Scrub(supervisingProviderDirectory.Phone6.PhoneNumber)),
                            new XAttribute("PhoneType6", this._prescribeService.Scrub(supervisingProviderDirectory.Phone6.PhoneType)),
                            new XAttribute("Phone7", this._prescribeService.Scrub(supervisingProviderDirectory.Phone7.PhoneNumber)),
                            new XAttribute("PhoneType7", this._prescribeService.Scrub(supervisingProviderDirectory.Phone7.PhoneType)),
                            new XAttribute("Phone8", this._prescribeService.Scrub(supervisingProviderDirectory.Phone8.PhoneNumber)),
                            new XAttribute("PhoneType8", this._prescribeService.Scrub(supervisingProviderDirectory.Phone8.PhoneType)),
                            new XAttribute("DEAAuthorizingName", this._prescribeService.Scrub(supervisingProviderDirectory.DEAAuthorizingName))
                        ),

                    #endregion

                    #region Authorizing Prescriber Agent Tags

                    authorizingProviderAgent == null ? null :
                        new XElement("AuthorizingPrescriberAgent",
                            new XAttribute("PersonUid", this._prescribeService.Scrub(authorizingProviderAgent.PersonUid)),

                            new XAttribute("FullName", this._prescribeService.Scrub(authorizingProviderAgent.FullName)),
                            new XAttribute("FirstName", this._prescribeService.Scrub(authorizingProviderAgent.FirstName)),
                            new XAttribute("LastName", this._prescribeService.Scrub(authorizingProviderAgent.LastName)),
                            new XAttribute("MiddleName", this._prescribeService.Scrub(authorizingProviderAgent.MiddleName)),
                            new XAttribute("Prefix", this._prescribeService.Scrub(authorizingProviderAgent.Prefix)),
                            new XAttribute("Suffix", this._prescribeService.Scrub(authorizingProviderAgent.Suffix)),
                            new XAttribute("Address1", this._prescribeService.Scrub(authorizingProviderAgent.Address1.Address1)),
                            new XAttribute("Address2", this._prescribeService.Scrub(authorizingProviderAgent.Address1.Address2)),
                            new XAttribute("City", this._prescribeService.Scrub(authorizingProviderAgent.Address1.City)),
                            new XAttribute("State", this._prescribeService.Scrub(authorizingProviderAgent.Address1.State)),
                            new XAttribute("Zip", this._prescribeService.Scrub(authorizingProviderAgent.Address1.Zip)),
                            new XAttribute("Country", this._prescribeService.Scrub(authorizingProviderAgent.Address1.Country)),

                            new XAttribute("Phone1", this._prescribeService.Scrub(authorizingProviderAgent.Phone1.PhoneNumber)),
                            new XAttribute("PhoneType1", this._prescribeService.Scrub(authorizingProviderAgent.Phone1.PhoneType)),
                            new XAttribute("Phone2", this._prescribeService.Scrub(authorizingProviderAgent.Phone2.PhoneNumber)),
                            new XAttribute("PhoneType2", this._prescribeService.Scrub(authorizingProviderAgent.Phone2.PhoneType)),
                            new XAttribute("Phone3", this._prescribeService.Scrub(authorizingProviderAgent.Phone3.PhoneNumber)),
                            new XAttribute("PhoneType3", this._prescribeService.Scrub(authorizingProviderAgent.Phone3.PhoneType)),
                            new XAttribute("Phone4", this._prescribeService.Scrub(authorizingProviderAgent.Phone4.PhoneNumber)),
                            new XAttribute("PhoneType4", this._prescribeService.Scrub(authorizingProviderAgent.Phone4.PhoneType))
                        ),

                    #endregion

                    #region location Tag

                    serviceSite == null ? null :
                        new XElement("ServiceSite",
                            new XAttribute("ServiceSiteUid", this._prescribeService.Scrub(serviceSite.ServiceSiteUid)),
                            new XAttribute("Address1", this._prescribeService.Scrub(serviceSite.Address.Address1)),
                            new XAttribute("Address2", this._prescribeService.Scrub(serviceSite.Address.Address2)),
                            new XAttribute("City", this._prescribeService.Scrub(serviceSite.Address.City)),
                            new XAttribute("State", this._prescribeService.Scrub(serviceSite.Address.State)),
                            new XAttribute("Zip", this._prescribeService.Scrub(serviceSite.Address.Zip)),
                            new XAttribute("Country", this._prescribeService.Scrub(serviceSite.Address.Country)),
                            new XAttribute("Phone1", this._prescribeService.Scrub(serviceSite.Phone1.PhoneNumber)),
                            new XAttribute("PhoneType1", this._prescribeService.Scrub(serviceSite.Phone1.PhoneType)),
                            new XAttribute("Phone2", this._prescribeService.Scrub(serviceSite.Phone2.PhoneNumber)),
                            new XAttribute("PhoneType2", this._prescribeService.Scrub(serviceSite.Phone2.PhoneType)),
                            new XAttribute("Phone3", this._prescribeService.Scrub(serviceSite.Phone3.PhoneNumber)),
                            new XAttribute("PhoneType3", this._prescribeService.Scrub(serviceSite.Phone3.PhoneType)),
                            new XAttribute("Phone4", this._prescribeService.Scrub(serviceSite.Phone4.PhoneNumber)),
                            new XAttribute("PhoneType4", this._prescribeService.Scrub(serviceSite.Phone4.PhoneType))
                        ),

                    #endregion

                    #region Practice tag
                    
                    practiceSettings==null?  null :

                    new XElement("PracticeSettings",
                         new XAttribute("PracticeSettingsUid", this._prescribeService.Scrub(practiceSettings.PracticeSettingsUid)),
                         new XAttribute("Practice", this._prescribeService.Scrub(practiceSettings.Name)),
                         new XAttribute("Address1", this._prescribeService.Scrub(practiceSettings.MainAddress.Address1)),
                         new XAttribute("Address2", this._prescribeService.Scrub(practiceSettings.MainAddress.Address2)),
                         new XAttribute("City", this._prescribeService.Scrub(practiceSettings.MainAddress.City)),
                         new XAttribute("State", this._prescribeService.Scrub(practiceSettings.MainAddress.State)),
                         new XAttribute("Zip", this._prescribeService.Scrub(practiceSettings.MainAddress.Zip)),
                         new XAttribute("Country", this._prescribeService.Scrub(practiceSettings.MainAddress.Country)),
                         new XAttribute("Phone", this._prescribeService.Scrub(practiceSettings.MainPhone.PhoneNumber)),
                         new XAttribute("PhoneType", this._prescribeService.Scrub(practiceSettings.MainPhone.PhoneType))
                    ),

                    #endregion

                    transmissionConfiguration == null ? null :
                    new XElement("TransmissionConfiguration",
                        new XAttribute("TransmissionConfigurationUid", this._prescribeService.Scrub(SystemGuid.eRxWSMessageType_cancel_rx)),
                        new XAttribute("CorepointClientID", this._prescribeService.Scrub(transmissionConfiguration.CorepointClientID)),
                        new XAttribute("CorepointMachineID", this._prescribeService.Scrub(transmissionConfiguration.CorepointMachineID)),
                        new XAttribute("CorepointInboundConnectionID", this._prescribeService.Scrub(transmissionConfiguration.CorepointInboundConnectionID)),
                        new XAttribute("CorepointOutboundConnectionID", this._prescribeService.Scrub(transmissionConfiguration.CorepointOutboundConnectionID)),
                        new XAttribute("CorepointUsername", this._prescribeService.Scrub(transmissionConfiguration.CorepointUsername)),
                        new XAttribute("CorepointPassword", this._prescribeService.Scrub(transmissionConfiguration.CorepointPassword))
                    )

                    )
                );
            // Returns the in-memory document without serializing it. GenerateExport turns it into
            // text, while other callers can inspect or change the tree before doing so.
            return xmlDoc;
        }

        /// <summary>
        /// Builds one RelMedicationDiagnosis element with the same six attributes, in the same
        /// order, as the diagnosis query inside GenerateCancelRxRequest. The Inactive filter and
        /// DisplayOrder sorting are not applied here, so a caller must choose which diagnoses to
        /// pass in.
        /// </summary>
        private XElement GenerateRelMedicationDiagnosisOutbound(RelMedicationDiagnosis rmd)
        {

            // Each value goes through Scrub exactly as in the inline query. Elements produced here
            // and by that query therefore match for the same diagnosis.
            return
            new XElement("RelMedicationDiagnosis",
                new XAttribute("RelMedicationDiagnosisUid", this._prescribeService.Scrub(rmd.RelMedicationDiagnosisUid)),
                new XAttribute("DiagnosisCode9", this._prescribeService.Scrub(rmd.Code9)),
                new XAttribute("Inactive", this._prescribeService.Scrub(rmd.Inactive)),
                new XAttribute("IsDelete", this._prescribeService.Scrub(rmd.IsDelete)),
                new XAttribute("DiagnosisCode", this._prescribeService.Scrub(rmd.Code)),
                new XAttribute("DiagnosisCodeType", this._prescribeService.Scrub(rmd.CodeType))
            );
        }

        /// <summary>
        /// Builds one SIGDetail element with the same ten attributes as the SIG detail query inside
        /// GenerateCancelRxRequest. It applies no ordering, so the caller controls the sequence of
        /// details.
        /// </summary>
        private XElement GenerateSIGDetailTag(SIGDetail det)
        {

            // Direction and Comment come from the EPrescribe forms of those fields, and the
            // quantities come from their Trim forms. This matches the values the inline query
            // writes for the same detail.
            return
            new XElement("SIGDetail",
                new XAttribute("SIGDetailUid", this._prescribeService.Scrub(det.SIGDetailUid)),
                new XAttribute("Direction", this._prescribeService.Scrub(det.DirectionEPrescribe)),
                new XAttribute("DosageQuantity", this._prescribeService.Scrub(det.DosageQuantityTrim)),
                new XAttribute("DosageUnit", this._prescribeService.Scrub(det.DosageUnit)),
                new XAttribute("Quantity", this._prescribeService.Scrub(det.QuantityTrim)),
                new XAttribute("Frequency", this._prescribeService.Scrub(det.Frequency)),
                new XAttribute("ItemStartDate", this._prescribeService.Scrub(det.ItemStartDate)),
                new XAttribute("IsUserDefinedDrug", this._prescribeService.Scrub(det.IsUserDefinedDrug)),
                new XAttribute("Comment", this._prescribeService.Scrub(det.CommentEPrescribe)),
                new XAttribute("Duration", this._prescribeService.Scrub(det.DurationNull))
            );
        }


        #endregion
    }
}
