/*
 * Builds an XML export for a response to a pharmacy change request from one outbound transmission
 * record, and stores that XML back on the record. GenerateExport opens an object context and loads
 * the transmission and the message it points to. It asks the prescribe service for the change
 * item, stamps the item's order id, uid and time from the transmission, marks the message's change
 * data as changed, then calls GenerateChangeRxRequest and saves the rendered text.
 * GenerateChangeRxRequest looks up each related entity whose uid in the item is non-empty and
 * emits one MessageERxChangeRequest element, adding a child element only for each entity it found.
 * Nearly every value passes through the service's Scrub before it becomes an attribute.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using cyviRix.Framework.Xml;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP;
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MURxMap;
using cyviRix.Framework.Interfaces;
using NCPDP_IPrescribeService = cyviRix.FrameworkBO.Services.NCPDP.IPrescribeService;
using NCPDP_PrescribeService = cyviRix.FrameworkBO.Services.NCPDP.PrescribeService;
using ApplicationServer.Interfaces;
using Neo.Core;
using Neo.Core.Qualifiers;

namespace cyviRix.Framework.eRxCorepoint.Generator
{
    /// <summary>
    /// Exporter for the change-request response. Its only state is the prescribe service created in
    /// the constructor. GenerateExport is the entry that loads, stamps and saves, while
    /// GenerateChangeRxRequest can also be called on its own with a message and an already prepared
    /// change item, in which case nothing is saved. Each GenerateExport call opens and disposes its
    /// own object context, so nothing loaded in one call is kept on the instance for the next.
    /// </summary>
    public class eChangeRxResponseCorepointExportGenerator : ICorepointDataExporter
    {
        /// <summary>
        /// Declared as the interface but always filled with the concrete PrescribeService by the
        /// constructor. Three things here depend on it: GetChangeRxItem, which supplies the change
        /// item; GetMessageChangeRxData, whose result gets SetChanged(true); and Scrub, which
        /// nearly every attribute value goes through. The vendor, application and version
        /// attributes do not use this field: they read static members of the concrete class
        /// directly.
        /// </summary>
        private readonly NCPDP_IPrescribeService _prescribeService;

        /// <summary>
        /// No dependencies are passed in, so the service type is fixed at construction and this
        /// class cannot be handed a different IPrescribeService implementation without changing
        /// this line.
        /// </summary>
        public eChangeRxResponseCorepointExportGenerator()
        {
            // A new service object is made for each exporter instance, and every Scrub call and
            // change-item lookup made by this instance goes through it.
            _prescribeService = new NCPDP_PrescribeService();
        }

        /// <summary>
        /// Loads the outbound transmission named by transmissionOutboundUid, builds the
        /// change-response XML for it, writes that text into the transmission's RawMessage and
        /// Description, and saves. It returns the same text that was stored. saveDone reports
        /// whether SaveChanges ran to completion. The uid must name an existing transmission,
        /// because the loaded object is used directly with no null check.
        /// </summary>
        public string GenerateExport(IDBContext dbContext, Guid transmissionOutboundUid, out bool saveDone)
        {
            // The out flag is assigned first, so it already reads false if a lookup, the XML build
            // or the save throws. It becomes true only after SaveChanges returns.
            saveDone = false;
            // Starts empty so the variable is definitely assigned. On the normal path it is
            // replaced by the generated XML text before the method returns.
            string generatedMessage = "";
            // The context is named after this operation, and the using block disposes it when the
            // block ends, after the save. The transmission and message are loaded through this
            // context, and SaveChanges persists the edits made on it. GenerateChangeRxRequest runs
            // its own lookups through msg.Context rather than through this local variable.
            using (ObjectContext context = dbContext.GetObjectContext("ChangeRx.GenerateExport", true))
            {
                 // A factory bound to this context, so the transmission it returns is tracked by
                 // the same context that is saved below.
                 TransmissionOutboundFactory factory = new TransmissionOutboundFactory(context);
                 // Fetches the transmission by its primary uid. Its ForeignObjectUid, its own uid
                 // and its RawMessage and Description fields are all used below.
                 TransmissionOutbound transmisionOutbound = factory.FindObject(transmissionOutboundUid);
                 // ForeignObjectUid on the transmission is the key of the Message row this export
                 // belongs to. That message provides the context for every later lookup, the
                 // PersonUid used for the eligibility query, the MessageUid attribute and the
                 // change data that is marked changed below.
                 Message msg = context.GetObjectFromTable<Message>(transmisionOutbound.ForeignObjectUid, ObjectContext.LoadRules.Preferred);

                 // The service builds the change item from the transmission.
                 // GenerateChangeRxRequest reads every response choice from it: accept flag and
                 // index, deny reason, comment, DAW, refills, provider, pharmacy, clearinghouse,
                 // service site and the original request info. It also reads the TransmissionInfo
                 // fields stamped on the next three lines.
                 MessageChangeRxData.ChangeRxItem changeRxItem = _prescribeService.GetChangeRxItem(transmisionOutbound);
                 // Guid format "N" gives 32 hex digits with no hyphens or braces. This string
                 // becomes both the MessageID and the OrderNumber attributes of the export, so the
                 // two always carry the same value, tied to this transmission.
                 changeRxItem.TransmissionInfo.OrderID = transmisionOutbound.TransmissionOutboundUid.ToString("N");
                 // Copied into the eRxOutboundUid attribute. It is the same uid that produced
                 // OrderID above, once as a Guid and once as text.
                 changeRxItem.TransmissionInfo.OrderUid = transmisionOutbound.TransmissionOutboundUid;
                 // Local time from DateTime.Now, which becomes the OrderDate attribute. All three
                 // TransmissionInfo fields must be set before GenerateChangeRxRequest runs,
                 // because it reads them while building the document. Moving these lines after the
                 // build would export the values the service originally returned instead.
                 changeRxItem.TransmissionInfo.OrderDateTime = DateTime.Now;

                 //Set tracking changes
                 _prescribeService.GetMessageChangeRxData(msg).SetChanged(true);

                 // Called only after the stamping above and after the change data is marked.
                 // XDocument.ToString renders the document as indented text with no XML
                 // declaration. The same string is stored on the transmission and returned.
                 generatedMessage = GenerateChangeRxRequest(msg, changeRxItem).ToString();
                 // RawMessage keeps exactly the text that is returned, so the stored copy and the
                 // caller's copy are identical.
                 transmisionOutbound.RawMessage = generatedMessage;
                 // DateTime.Now is read a second time here, so the time in this description can
                 // differ slightly from OrderDate inside the XML. The time is turned into text by
                 // string concatenation, which uses the current culture's default date format.
                 transmisionOutbound.Description = ("ChangeRx Message Generated at " + DateTime.Now);
                 // Persists the edits made through this context, including RawMessage and
                 // Description set just above. If this throws, saveDone is left false and no text
                 // is returned, because the exception leaves the method.
                 context.SaveChanges(true, 30);
                 // Set only once SaveChanges has returned, so a true value means the generated
                 // text was handed to the save.
                 saveDone = true;
            }

            // Returns the same text that was written to RawMessage. This line is reached only
            // after a completed save.
            return generatedMessage;
        }

        /// <summary>
        /// Builds the export document without saving anything. Each related entity is found through
        /// msg.Context, using only uids that are non-empty on changeRxItem, and the message itself
        /// supplies MessageUid and the PersonUid for the eligibility lookup. The caller must
        /// already have filled changeRxItem.TransmissionInfo, since OrderID, OrderUid and
        /// OrderDateTime are copied into attributes. Entities that are not found, or whose uid is
        /// empty, leave their child element out instead of writing an empty one.
        /// </summary>
        public XDocument GenerateChangeRxRequest(Message msg, MessageChangeRxData.ChangeRxItem changeRxItem)
        {
            // An empty Results root. The version attributes and the single request element are
            // added to it at the end of the method.
            XDocument exportXDoc = XDocument.Parse(@"<Results />");

            // A local copy is taken so the blanking below affects only this export and not the
            // change item.
            Guid supervisingProviderUid = changeRxItem.SupervisingProviderUid;
            // When the response's supervising provider is the same as the one on the original
            // request, the local uid is cleared. For example, if both hold the same uid,
            // supervisingProviderUid becomes Guid.Empty, the SupervisingProvider and
            // SupervisingProviderDirectory elements are left out, and the SupervisingProviderUid
            // attribute gets the scrubbed empty Guid. If the two differ, the response's provider
            // is kept and both elements are written.
            if (supervisingProviderUid == changeRxItem.RequestSupervisingProviderUid)
                supervisingProviderUid = Guid.Empty;

            #region Get Objects

            // do this to make XML different than the MedicationPrescribed/MedicationDispensed/Fill/Refill/CancelRx, the patient data is obtained from RelVisitMedication,
            // not from the trassmission / RelVisitTransmission so that multiple messages with attachment outside of transmission can be more easily supported
            ListeRxMessageDenyReason listeRxMessageDenyReason = changeRxItem.eRxMessageDenyReasonUid == Guid.Empty ? null :
                new ListeRxMessageDenyReasonFactory(msg.Context).FindObject(changeRxItem.eRxMessageDenyReasonUid);

            // The deny reason above and the linked medication are each looked up only when their
            // uid is non-empty. A null medication has three effects: CreatedDate gets a null
            // value, the whole RelVisitMedication subtree (SIG, diagnoses, details, visit, patient
            // and eligibility) is left out, and, when AcceptChangeRequest is 2, the substituted
            // response values are written in place of the item's own values.
            RelVisitMedication relVisitMedication = changeRxItem.RelVisitMedicationUid == Guid.Empty ? null :
    new RelVisitMedicationFactory(msg.Context).FindObject(changeRxItem.RelVisitMedicationUid);

            // The pharmacy list entry is used only to reach its master pharmacy. None of its own
            // fields are exported, and PharmacyUid in the Pharmacy element comes from changeRxItem
            // instead.
            ListPharmacy listPharmacy = changeRxItem.PharmacyUid == Guid.Empty ? null :
                new ListPharmacyFactory(msg.Context).FindObject(changeRxItem.PharmacyUid);

            // The null check on listPharmacy comes first so that MasterPharmacyUid is never read
            // from a missing entry. The Pharmacy element is written only when a master pharmacy is
            // found, and all of its name, address, phone and identifier values come from that
            // master row.
            MasterPharmacy masterPharmacy = listPharmacy == null || listPharmacy.MasterPharmacyUid == Guid.Empty ? null :
                new MasterPharmacyFactory(msg.Context).FindObject(listPharmacy.MasterPharmacyUid);

            // Gives the PharmacyClearinghouse and PharmacyClearinghouseExternalID attributes. When
            // the uid is empty or nothing is found, both are written as Scrub(null), while
            // PharmacyClearinghouseUid still carries the item's uid.
            ListPharmacyClearinghouse listPharmacyClearingHouse = changeRxItem.PharmacyClearinghouseUid == Guid.Empty ? null :
                new ListPharmacyClearinghouseFactory(msg.Context).FindObject(changeRxItem.PharmacyClearinghouseUid);

            // The prescriber on the response. It feeds the Provider element, and together with
            // ServiceSiteUid it selects the directory entry on the next line.
            Provider requestProvider = changeRxItem.ProviderUid == Guid.Empty ? null :
                new ProviderFactory(msg.Context).FindObject(changeRxItem.ProviderUid);

            // Guarded by the same ProviderUid test as the provider lookup, so a directory is
            // looked up only when a provider uid is present. The entry is chosen by provider and
            // service site, so the same provider can get a different directory entry, and
            // therefore different SPI, licence and phone attributes, at another site.
            ProviderDirectory requestProviderDirectory = changeRxItem.ProviderUid == Guid.Empty ? null :
                ProviderDirectory.GetProviderDirectory(requestProvider, changeRxItem.ServiceSiteUid);

            // Uses the local supervisingProviderUid, not the item's value, so a supervising
            // provider equal to the requested one is never loaded.
            Provider supervisingProvider = supervisingProviderUid == Guid.Empty ? null :
                new ProviderFactory(msg.Context).FindObject(supervisingProviderUid);

            // Gets the supervising provider's directory entry for the same service site as the
            // prescriber. It is left null under the same condition as the supervising provider
            // itself, so the two supervising elements appear or disappear together.
            ProviderDirectory supervisingProviderDirectory = supervisingProviderUid == Guid.Empty ? null :
                ProviderDirectory.GetProviderDirectory(supervisingProvider, changeRxItem.ServiceSiteUid);

            // The submitting person is loaded only when it differs from the prescriber. For
            // example, if SubmitByUid equals ProviderUid, no AuthorizingPrescriberAgent element is
            // written, but the AuthorizingPrescriberAgentUid attribute still carries SubmitByUid,
            // because that attribute reads the item directly.
            Person submitByPerson = changeRxItem.SubmitByUid == Guid.Empty || changeRxItem.SubmitByUid == changeRxItem.ProviderUid ? null :
                new PersonFactory(msg.Context).FindObject(changeRxItem.SubmitByUid);

            // The service site supplies the ServiceSite element's address and phones. Its uid is
            // also the one passed to both directory lookups above.
            ListServiceSite listServiceSite = changeRxItem.ServiceSiteUid == Guid.Empty ? null :
                new ListServiceSiteFactory(msg.Context).FindObject(changeRxItem.ServiceSiteUid);

            // The configuration is found with the rx-change-response message-type uid used as its
            // key. The TransmissionConfigurationUid attribute written later repeats that same
            // constant, not a value read from the row.
            TransmissionConfiguration transmissionConfiguration = new TransmissionConfigurationFactory(msg.Context).FindObject(SystemGuid.eRxMessageType_rx_change_response);

            // Dynamic qualifier used to filter eligibility rows by patient.
            var qualifier = new DynamicQualifier();
            // Matches eligibility rows whose PatientUid equals the message's PersonUid, so the
            // message's person is the patient whose coverage is exported.
            qualifier.AppendCondition("PatientUid", msg.PersonUid);
            // Sorting by LastDownloadedDateTime in descending order puts the most recently
            // downloaded eligibility row first, and FindFirst below takes it.
            FetchSpecification<PatienteRxEligibility> fspec = new FetchSpecification<PatienteRxEligibility>(msg.Context)
            {
                Qualifier = qualifier.Qualifer,
                SortOrderings = new PropertyComparer[] { new PropertyComparer("LastDownloadedDateTime", Neo.Core.SortDirection.Descending) }
            };
            // Null when the patient has no eligibility rows, which leaves the patient-level
            // PatienteRxEligibility element out. This record is written only inside Visit/Patient,
            // and it is separate from the eligibility the medication SIG points to, which is
            // exported under MedicationSIG.
            PatienteRxEligibility patientPrimaryContract = new PatienteRxEligibilityFactory(msg.Context).FindFirst(fspec);
            // Takes the first row of all practice settings. The export therefore depends on at
            // least one such row existing, and it uses only that one row's name, main address and
            // main phone.
            PracticeSettings practiceSettings = new PracticeSettingsFactory(msg.Context).FindAllObjects()[0];

            /* NOTE: when submitting a denied change request accompanied by CancelRx/NewRx, set
             * something in the denial to avoid the XSD validation error */
            bool isDeniedChangeRequestWithNewRx = changeRxItem.AcceptChangeRequest == 2 && relVisitMedication == null;
            // The flag on the line above is true only when AcceptChangeRequest is 2 and no
            // medication is linked. This text replaces ResponseComment in that case: a non-empty
            // comment is scrubbed and followed by ". ", then "CancelRx/NewRx to follow". For
            // example, if Scrub returns the 21-character "Patient prefers brand", the result is
            // "Patient prefers brand. CancelRx/NewRx to follow", 47 characters. An empty or null
            // comment gives just the 24-character suffix.
            string deniedChangeResponseComment = (!String.IsNullOrEmpty(changeRxItem.ResponseComment) ? _prescribeService.Scrub(changeRxItem.ResponseComment) + ". " : "") + "CancelRx/NewRx to follow";
            // Caps the text at 70 characters by keeping the start. A scrubbed comment of 60
            // characters gives 60 + 2 + 24 = 86 characters, which is cut to 70, so the cut falls
            // inside the suffix. A comment of 44 or more characters leaves none of the suffix at
            // all.
            if (deniedChangeResponseComment.Length > 70) deniedChangeResponseComment = deniedChangeResponseComment.Substring(0, 70);
            #endregion

            // The root gets export version attributes 10 and 6 and one MessageERxChangeRequest
            // element. LINQ to XML skips null content, so every "condition ? null : new XElement"
            // child is simply left out, and the Where/OrderBy/Select sequences each add one
            // element per item. When the denial flag is set, AcceptChangeRequest is "0", the index
            // and deny-reason uid are empty, the reason code is "AL", and the built comment
            // replaces ResponseComment. Otherwise the deny reason's VendorID is used, or
            // Scrub(null) when no reason was found.
            exportXDoc.Root.Add(
                new XAttribute("exportMajorVersion", "10"),
                new XAttribute("exportMinorVersion", "6"),
                new XElement(
                    "MessageERxChangeRequest",

                    #region Attributes

                    new XAttribute("MessageUid", _prescribeService.Scrub(msg.MessageUid)),
                    new XAttribute("MessageXML", _prescribeService.Scrub(cyviRix.Framework.Xml.XElementObjectSerializer.ToXElement(changeRxItem.RequestInfo.RequestMessage_V10_6MUSCRIPT).ToString())),

                    // NOTE: not include the unselected requested medication. assuming the array contains index in ascending order
                    new XAttribute("EDIFACT", EDIFactMapFromNCPDP.RemoveUnselectedRequestedMedications(changeRxItem.RequestInfo.EDIFACTMessage, changeRxItem.AcceptChangeRequestIndex)),

                    new XAttribute("eRxOutboundUid", _prescribeService.Scrub(changeRxItem.TransmissionInfo.OrderUid)),
                    new XAttribute("AcceptChangeRequest", isDeniedChangeRequestWithNewRx ? "0" :  _prescribeService.Scrub(changeRxItem.AcceptChangeRequest)),
                    new XAttribute("AcceptChangeRequestIndex", isDeniedChangeRequestWithNewRx ? "" : _prescribeService.Scrub(changeRxItem.AcceptChangeRequestIndex)),
                    new XAttribute("eRxMessageDenyReasonUid", isDeniedChangeRequestWithNewRx ? "" :  _prescribeService.Scrub(changeRxItem.eRxMessageDenyReasonUid)),
                    new XAttribute("eRxMessageDenyReasonCode", isDeniedChangeRequestWithNewRx ? "AL" :  _prescribeService.Scrub(listeRxMessageDenyReason != null ? listeRxMessageDenyReason.VendorID : null)),
                    new XAttribute("ResponseComment",  isDeniedChangeRequestWithNewRx ? deniedChangeResponseComment :  _prescribeService.Scrub(changeRxItem.ResponseComment)),
                    new XAttribute("RelVisitMedicationUid", changeRxItem.RelVisitMedicationUid),
                    new XAttribute("DAW", _prescribeService.Scrub(changeRxItem.DAW)), // WARNING: dont use the one from RelVisitMedication, since DAW may change at response
                    new XAttribute("RefillQuantity",  _prescribeService.Scrub(changeRxItem.RefillQuantity)),
                    new XAttribute("SupervisingProviderUid",  _prescribeService.Scrub(supervisingProviderUid)),
                    new XAttribute("RxReferenceNumber", _prescribeService.Scrub(changeRxItem.RequestInfo.RxReferenceNumber)),//Required for ChangeRequestResponse and RxChangeResponse
                    new XAttribute("MessageID", _prescribeService.Scrub(changeRxItem.TransmissionInfo.OrderID)), //Required for ChangeRequestResponse and RxChangeResponse
                    new XAttribute("CreatedDate", _prescribeService.Scrub(relVisitMedication != null ? (DateTime?)relVisitMedication.MedicationSIG.CreatedDateTime : (DateTime?)null)),
                    new XAttribute("eRxMessageTypeUid", _prescribeService.Scrub(SystemGuid.eRxMessageType_rx_change_response)),
                    new XAttribute("AuthorizingPrescriberAgentUid", _prescribeService.Scrub(changeRxItem.SubmitByUid)),
                    new XAttribute("MessageType", _prescribeService.Scrub("CHGRES")),
                    new XAttribute("PharmacyClearinghouseUid", _prescribeService.Scrub(changeRxItem.PharmacyClearinghouseUid)), // since this has been reassigned to one matching the one in dispats/cc, CRR to the proper clearinghouse, since clearinghouse for the original may not exist anymore in the case of switch CVS to DoseSpot CVS, where the legacy pharmacy clearinghouse is removed
                    new XAttribute("PharmacyClearinghouse", _prescribeService.Scrub(listPharmacyClearingHouse != null ? listPharmacyClearingHouse.Name : null)),
                    new XAttribute("PharmacyClearinghouseExternalID", _prescribeService.Scrub(listPharmacyClearingHouse != null ? listPharmacyClearingHouse.ExternalID : null)),
                    new XAttribute("RelatesToMessageID", _prescribeService.Scrub(changeRxItem.RelatesToMessageID)), // for sending CC and CRR submission, not for CRR response
                    new XAttribute("PrescriberOrderNumber", _prescribeService.Scrub(changeRxItem.PrescriberOrderNumber)), // for sending CRR, CRR response, CC, and RxChange response
                    new XAttribute("OrderDate", _prescribeService.Scrub(changeRxItem.TransmissionInfo.OrderDateTime)), //Required for ChangeRequestResponse and RxChangeResponse
                    new XAttribute("OrderNumber", _prescribeService.Scrub(changeRxItem.TransmissionInfo.OrderID)), //Required for ChangeRequestResponse and RxChangeResponse
                    new XAttribute("PriorAuthorizationNumber", _prescribeService.Scrub(changeRxItem.PriorAuthorizationNumber)), // for Prior Auth coverage id, mandatory for CancelRx of a Prior Auth medication by spec, but not given in FillStatus so can't fill it in
                    new XAttribute("eRxVendorName",  _prescribeService.Scrub(NCPDP_PrescribeService.eRxVendorName)),
                    new XAttribute("eRxApplicationName",  _prescribeService.Scrub(NCPDP_PrescribeService.eRxApplicationName)),
                    new XAttribute("eRxAppVersion",  _prescribeService.Scrub(NCPDP_PrescribeService.eRxAppVersion)),

                    #endregion

                    relVisitMedication == null ? null : new XElement(
                        "RelVisitMedication",
                        new XAttribute("RelVisitMedicationUid", _prescribeService.Scrub(relVisitMedication.RelVisitMedicationUid)),
                        new XAttribute("CustomerNumber", _prescribeService.Scrub(relVisitMedication.CustomerNumber)),
                        new XAttribute("SigningInstance", _prescribeService.Scrub(relVisitMedication.SigningInstance)),
                        new XAttribute("SignerUserName", _prescribeService.Scrub(relVisitMedication.SignerUserName)),
                        new XAttribute("IsSpecialtySureScripts", _prescribeService.Scrub(relVisitMedication.FormularyXML.IsSpecialtySureScripts)),
                        new XAttribute("DigitalSignatureDigestValue", _prescribeService.Scrub(relVisitMedication.DigitalSignatureDigestValue)),
                        new XAttribute("DigitalSignatureSignatureValue", _prescribeService.Scrub(relVisitMedication.DigitalSignatureSignatureValue)),
                        new XAttribute("DigitalSignatureX509Data", _prescribeService.Scrub(relVisitMedication.DigitalSignatureX509Data)),

                        relVisitMedication.MedicationSIG.MedicationSIGUid == Guid.Empty ? null : new XElement(
                        "MedicationSIG",
                            new XAttribute("MedicationSIGUid", _prescribeService.Scrub(relVisitMedication.MedicationSIGUid)),
                            new XAttribute("PatienteRxEligibilityUid", _prescribeService.Scrub(relVisitMedication.MedicationSIG.PatienteRxEligibilityUid)),
                            new XAttribute("AuthorCode", _prescribeService.Scrub(relVisitMedication.MedicationSIG.AuthorCode)),
                            new XAttribute("Name", _prescribeService.Scrub(relVisitMedication.MedicationSIG.Name)), // brand name
                            new XAttribute("FDB_GCN_SEQNO", _prescribeService.Scrub(relVisitMedication.MedicationSIG.FDB_GCN_SEQNONull)), // class
                            new XAttribute("Route", _prescribeService.Scrub(relVisitMedication.MedicationSIG.Route)), // route
                            new XAttribute("SIGQuantityUnitOfMeasure", _prescribeService.Scrub(relVisitMedication.MedicationSIG.SIGQuantityUnitOfMeasure != null ? relVisitMedication.MedicationSIG.SIGQuantityUnitOfMeasure.Code : null)), // dose form
                            new XAttribute("DispenseAsWritten", _prescribeService.Scrub(relVisitMedication.MedicationSIG.DispenseAsWritten)), // DAW
                            new XAttribute("RefillQuantity", _prescribeService.Scrub(relVisitMedication.MedicationSIG.RefillQuantityNull)),
                            new XAttribute("FDB_MEDID", _prescribeService.Scrub(relVisitMedication.MedicationSIG.FDB_MEDID)),
                            new XAttribute("NDC", _prescribeService.Scrub(relVisitMedication.MedicationSIG.NDC)),
                            new XAttribute("RXNORMCode", _prescribeService.Scrub(relVisitMedication.MedicationSIG.RXNORMCode)),
                            new XAttribute("RXNORMQualifier", _prescribeService.Scrub(relVisitMedication.MedicationSIG.RXNORMQualifier)),
                            new XAttribute("SupervisingProviderDEA", _prescribeService.Scrub(relVisitMedication.MedicationSIG.SupervisingProviderDEA)),
                            new XAttribute("SupervisingProviderNPI", _prescribeService.Scrub(relVisitMedication.MedicationSIG.SupervisingProviderNPI)),
                            new XAttribute("Strength", _prescribeService.Scrub(relVisitMedication.MedicationSIG.Strength)),
                            new XAttribute("StrengthUnits", _prescribeService.Scrub(relVisitMedication.MedicationSIG.StrengthUnits)), // StrengthUOM
                            new XAttribute("ControlledScheduleTag", _prescribeService.Scrub(relVisitMedication.MedicationSIG.ControlledScheduleTag)),
                            new XAttribute("PotencyUnitCode", _prescribeService.Scrub(relVisitMedication.MedicationSIG.PotencyUnitCode)),
                            new XAttribute("IsSupply", _prescribeService.Scrub(relVisitMedication.MedicationSIG.IsSupply)),
                            new XAttribute("WrittenDate", _prescribeService.Scrub(relVisitMedication.MedicationSIG.WrittenDate)),
                            new XAttribute("EarliestFillDate", _prescribeService.Scrub(relVisitMedication.MedicationSIG.EarliestFillDate)),
                            relVisitMedication.MedicationSIG.PatienteRxEligibilityUid == Guid.Empty ? null : new XElement(
                            "PatienteRxEligibility",
                                new XAttribute("PatienteRxEligibilityUid", _prescribeService.Scrub(relVisitMedication.MedicationSIG.PatienteRxEligibilityUid)),
                                new XAttribute("PatientUid", _prescribeService.Scrub(relVisitMedication.MedicationSIG.PatienteRxEligibility.PatientUid)),
                                new XAttribute("RelationshipCode", _prescribeService.Scrub(relVisitMedication.MedicationSIG.PatienteRxEligibility.RelationshiptoCardHolder)),
                                new XAttribute("Name", _prescribeService.Scrub(relVisitMedication.MedicationSIG.PatienteRxEligibility.Name)),
                                new XAttribute("PayorID", _prescribeService.Scrub(relVisitMedication.MedicationSIG.PatienteRxEligibility.PayorID)),
                                new XAttribute("HealthPlanName", _prescribeService.Scrub(relVisitMedication.MedicationSIG.PatienteRxEligibility.HealthPlanName)),
                                new XAttribute("HealthPlanID", _prescribeService.Scrub(relVisitMedication.MedicationSIG.PatienteRxEligibility.HealthPlanID)),
                                new XAttribute("GroupName", _prescribeService.Scrub(relVisitMedication.MedicationSIG.PatienteRxEligibility.GroupName)),
                                new XAttribute("GroupID", _prescribeService.Scrub(relVisitMedication.MedicationSIG.PatienteRxEligibility.GroupID)),
                                new XAttribute("CardholderID", _prescribeService.Scrub(relVisitMedication.MedicationSIG.PatienteRxEligibility.CardholderID)),
                                new XAttribute("CardholderName", _prescribeService.Scrub(relVisitMedication.MedicationSIG.PatienteRxEligibility.CardholderName)),
                                new XAttribute("SubscriberID", _prescribeService.Scrub(relVisitMedication.MedicationSIG.PatienteRxEligibility.SubscriberID)),
                                new XAttribute("EffectiveDate", _prescribeService.Scrub(relVisitMedication.MedicationSIG.PatienteRxEligibility.EffectiveDate)),
                                new XAttribute("ExpirationDate", _prescribeService.Scrub(relVisitMedication.MedicationSIG.PatienteRxEligibility.ExpirationDate)),
                                new XAttribute("EligibilityDate", _prescribeService.Scrub(relVisitMedication.MedicationSIG.PatienteRxEligibility.EligibilityDate)),
                                new XAttribute("MailOrderEligible", _prescribeService.Scrub(relVisitMedication.MedicationSIG.PatienteRxEligibility.MailOrderEligible)),
                                new XAttribute("PharmacyEligible", _prescribeService.Scrub(relVisitMedication.MedicationSIG.PatienteRxEligibility.PharmacyEligible)),

                                new XAttribute("LastName", _prescribeService.Scrub(relVisitMedication.MedicationSIG.PatienteRxEligibility.LastName)),
                                new XAttribute("FirstName", _prescribeService.Scrub(relVisitMedication.MedicationSIG.PatienteRxEligibility.FirstName)),
                                new XAttribute("MiddleName", _prescribeService.Scrub(relVisitMedication.MedicationSIG.PatienteRxEligibility.MiddleName)),
                                new XAttribute("Prefix", _prescribeService.Scrub(relVisitMedication.MedicationSIG.PatienteRxEligibility.Prefix)),
                                new XAttribute("Suffix", _prescribeService.Scrub(relVisitMedication.MedicationSIG.PatienteRxEligibility.Suffix)),
                                new XAttribute("Address1", _prescribeService.Scrub(relVisitMedication.MedicationSIG.PatienteRxEligibility.Address1)),
                                new XAttribute("Address2", _prescribeService.Scrub(relVisitMedication.MedicationSIG.PatienteRxEligibility.Address2)),
                                new XAttribute("City", _prescribeService.Scrub(relVisitMedication.MedicationSIG.PatienteRxEligibility.City)),
                                new XAttribute("State", _prescribeService.Scrub(relVisitMedication.MedicationSIG.PatienteRxEligibility.State)),
                                new XAttribute("Zip", _prescribeService.Scrub(relVisitMedication.MedicationSIG.PatienteRxEligibility.Zip)),
                                new XAttribute("Bin", _prescribeService.Scrub(relVisitMedication.MedicationSIG.PatienteRxEligibility.Bin)),
                                new XAttribute("Pcn", _prescribeService.Scrub(relVisitMedication.MedicationSIG.PatienteRxEligibility.Pcn)),
                                new XAttribute("InsuranceTypeCode", _prescribeService.Scrub(relVisitMedication.MedicationSIG.PatienteRxEligibility.InsuranceTypeCode)),
                                new XAttribute("InterchangeControlNumber", _prescribeService.Scrub(relVisitMedication.MedicationSIG.PatienteRxEligibility.InterchangeControlNumber))
                            ),
                            relVisitMedication.MedicationSIG.RelMedicationDiagnosisMedicationSIG.Where(x => !x.Inactive).OrderBy(x => x.DisplayOrder).Select(rmd =>
                                new XElement(
                                "RelMedicationDiagnosis",
                                    new XAttribute("RelMedicationDiagnosisUid", _prescribeService.Scrub(rmd.RelMedicationDiagnosisUid)),
                                    new XAttribute("DiagnosisCode9", _prescribeService.Scrub(rmd.Code9)),
                                    new XAttribute("Inactive", _prescribeService.Scrub(rmd.Inactive)),
                                    new XAttribute("IsDelete", _prescribeService.Scrub(rmd.IsDelete)),
                                    new XAttribute("DiagnosisCode", _prescribeService.Scrub(rmd.Code)),
                                    new XAttribute("DiagnosisCodeType", _prescribeService.Scrub(rmd.CodeType))
                                )),
                            relVisitMedication.MedicationSIG.SIGDetailMedicationSIG.OrderBy(x => x.DisplayOrder).Select(det =>
                                new XElement(
                                "SIGDetail",
                                    new XAttribute("SIGDetailUid", _prescribeService.Scrub(det.SIGDetailUid)),
                                    new XAttribute("Direction", _prescribeService.Scrub(det.DirectionEPrescribe)),
                                    new XAttribute("DosageQuantity", _prescribeService.Scrub(det.DosageQuantityTrim)),
                                    new XAttribute("DosageUnit", _prescribeService.Scrub(det.DosageUnit)),
                                    new XAttribute("Quantity", _prescribeService.Scrub(det.QuantityTrim)),
                                    new XAttribute("Frequency", _prescribeService.Scrub(det.Frequency)),
                                    new XAttribute("ItemStartDate", _prescribeService.Scrub(det.ItemStartDate)),
                                    new XAttribute("IsUserDefinedDrug", _prescribeService.Scrub(det.IsUserDefinedDrug)),
                                    new XAttribute("Comment", _prescribeService.Scrub(det.CommentEPrescribe)),
                                    new XAttribute("Duration", _prescribeService.Scrub(det.DurationNull))
                                ))),

                        relVisitMedication.VisitUid == Guid.Empty  ? null : new XElement(
                        "Visit",
                            new XAttribute("VisitUid", _prescribeService.Scrub(relVisitMedication.VisitUid)),

                            relVisitMedication.VisitUid == Guid.Empty || relVisitMedication.Visit.PatientUid == Guid.Empty ? null : new XElement(
                            "Patient",
                                new XAttribute("PersonUid", _prescribeService.Scrub(relVisitMedication.Visit.PatientUid)),
                                new XAttribute("FirstName", _prescribeService.Scrub(relVisitMedication.Visit.Patient.Person.FirstName)),
                                new XAttribute("LastName", _prescribeService.Scrub(relVisitMedication.Visit.Patient.Person.LastName)),
                                new XAttribute("MiddleName", _prescribeService.Scrub(relVisitMedication.Visit.Patient.Person.MiddleName)),
                                new XAttribute("Prefix", _prescribeService.Scrub(relVisitMedication.Visit.Patient.Person.Prefix)),
                                new XAttribute("Suffix", _prescribeService.Scrub(relVisitMedication.Visit.Patient.Person.Suffix)),
                                new XAttribute("FullName", _prescribeService.Scrub(relVisitMedication.Visit.Patient.Person.FullName)),
                                new XAttribute("Address1", _prescribeService.Scrub(relVisitMedication.Visit.Patient.Person.Address1.Address1)),
                                new XAttribute("Address2", _prescribeService.Scrub(relVisitMedication.Visit.Patient.Person.Address1.Address2)),
                                new XAttribute("City", _prescribeService.Scrub(relVisitMedication.Visit.Patient.Person.Address1.City)),
                                new XAttribute("State", _prescribeService.Scrub(relVisitMedication.Visit.Patient.Person.Address1.State)),
                                new XAttribute("Zip", _prescribeService.Scrub(relVisitMedication.Visit.Patient.Person.Address1.Zip)),
                                new XAttribute("Country", _prescribeService.Scrub(relVisitMedication.Visit.Patient.Person.Address1.Country)),
                                new XAttribute("Phone1", _prescribeService.Scrub(relVisitMedication.Visit.Patient.Person.Phone1.PhoneNumber)),
                                new XAttribute("PhoneType1", _prescribeService.Scrub(relVisitMedication.Visit.Patient.Person.Phone1.PhoneType)),
                                new XAttribute("Phone2", _prescribeService.Scrub(relVisitMedication.Visit.Patient.Person.Phone2.PhoneNumber)),
                                new XAttribute("PhoneType2", _prescribeService.Scrub(relVisitMedication.Visit.Patient.Person.Phone2.PhoneType)),
                                new XAttribute("Phone3", _prescribeService.Scrub(relVisitMedication.Visit.Patient.Person.Phone3.PhoneNumber)),
                                new XAttribute("PhoneType3", _prescribeService.Scrub(relVisitMedication.Visit.Patient.Person.Phone3.PhoneType)),
                                new XAttribute("Phone4", _prescribeService.Scrub(relVisitMedication.Visit.Patient.Person.Phone4.PhoneNumber)),
                                new XAttribute("PhoneType4", _prescribeService.Scrub(relVisitMedication.Visit.Patient.Person.Phone4.PhoneType)),
                                new XAttribute("Gender", _prescribeService.Scrub(relVisitMedication.Visit.Patient.Person.Gender != null ? relVisitMedication.Visit.Patient.Person.Gender.ANSICode : null)),
                                new XAttribute("Birthdate", _prescribeService.Scrub(relVisitMedication.Visit.Patient.Person.Birthdate)),
                                new XAttribute("MaritalStatus", _prescribeService.Scrub(relVisitMedication.Visit.Patient.Person.MaritalStatus != null ? (object)relVisitMedication.Visit.Patient.Person.MaritalStatus.Name : null)),
                                new XAttribute("eRXHPatientConsent", _prescribeService.Scrub(relVisitMedication.Visit.Patient.eRXHPatientConsent)),
                                new XAttribute("SocialSecurityNumber", _prescribeService.Scrub(relVisitMedication.Visit.Patient.Person.SocialSecurityNumber)),
                                new XAttribute("ExternalID", _prescribeService.Scrub(relVisitMedication.Visit.Patient.ExternalID)),

                                #region PatienteRxEligibility
                                patientPrimaryContract == null ? null : new XElement(
                                "PatienteRxEligibility",
                                    new XAttribute("PatienteRxEligibilityUid", _prescribeService.Scrub(patientPrimaryContract.PatienteRxEligibilityUid)),
                                    new XAttribute("PatientUid", _prescribeService.Scrub(patientPrimaryContract.PatientUid)),
                                    new XAttribute("RelationshipCode", _prescribeService.Scrub(patientPrimaryContract.RelationshiptoCardHolder)),
                                    new XAttribute("Name", _prescribeService.Scrub(patientPrimaryContract.Name)),
                                    new XAttribute("PayorID", _prescribeService.Scrub(patientPrimaryContract.PayorID)),
                                    new XAttribute("HealthPlanName", _prescribeService.Scrub(patientPrimaryContract.HealthPlanName)),
                                    new XAttribute("HealthPlanID", _prescribeService.Scrub(patientPrimaryContract.HealthPlanID)),
                                    new XAttribute("GroupName", _prescribeService.Scrub(patientPrimaryContract.GroupName)),
                                    new XAttribute("GroupID", _prescribeService.Scrub(patientPrimaryContract.GroupID)),
                                    new XAttribute("CardholderID", _prescribeService.Scrub(patientPrimaryContract.CardholderID)),
                                    new XAttribute("CardholderName", _prescribeService.Scrub(patientPrimaryContract.CardholderName)),
                                    new XAttribute("SubscriberID", _prescribeService.Scrub(patientPrimaryContract.SubscriberID)),
                                    new XAttribute("EffectiveDate", _prescribeService.Scrub(patientPrimaryContract.EffectiveDate)),
                                    new XAttribute("ExpirationDate", _prescribeService.Scrub(patientPrimaryContract.ExpirationDate)),
                                    new XAttribute("EligibilityDate", _prescribeService.Scrub(patientPrimaryContract.EligibilityDate)),
                                    new XAttribute("MailOrderEligible", _prescribeService.Scrub(patientPrimaryContract.MailOrderEligible)),
                                    new XAttribute("PharmacyEligible", _prescribeService.Scrub(patientPrimaryContract.PharmacyEligible)),

                                    new XAttribute("LastName", _prescribeService.Scrub(patientPrimaryContract.LastName)),
                                    new XAttribute("FirstName", _prescribeService.Scrub(patientPrimaryContract.FirstName)),
                                    new XAttribute("MiddleName", _prescribeService.Scrub(patientPrimaryContract.MiddleName)),
                                    new XAttribute("Prefix", _prescribeService.Scrub(patientPrimaryContract.Prefix)),
                                    new XAttribute("Suffix", _prescribeService.Scrub(patientPrimaryContract.Suffix)),
                                    new XAttribute("Address1", _prescribeService.Scrub(patientPrimaryContract.Address1)),
                                    new XAttribute("Address2", _prescribeService.Scrub(patientPrimaryContract.Address2)),
                                    new XAttribute("City", _prescribeService.Scrub(patientPrimaryContract.City)),
                                    new XAttribute("State", _prescribeService.Scrub(patientPrimaryContract.State)),
                                    new XAttribute("Zip", _prescribeService.Scrub(patientPrimaryContract.Zip)),
                                    new XAttribute("Bin", _prescribeService.Scrub(patientPrimaryContract.Bin)),
                                    new XAttribute("Pcn", _prescribeService.Scrub(patientPrimaryContract.Pcn)),
                                    new XAttribute("InsuranceTypeCode", _prescribeService.Scrub(patientPrimaryContract.InsuranceTypeCode)),
                                    new XAttribute("InterchangeControlNumber", _prescribeService.Scrub(patientPrimaryContract.InterchangeControlNumber))
                                )
                                #endregion
                            )

                        )),

                        #region Pharmacy
                        masterPharmacy == null ? null : new XElement(
                        "Pharmacy",
                            // Pharmacy
                            new XAttribute("PharmacyUid", _prescribeService.Scrub(changeRxItem.PharmacyUid)),
                            new XAttribute("MasterPharmacyUid", _prescribeService.Scrub(masterPharmacy.MasterPharmacyUid)),

                            // Duplicated Pharmacy
                            new XAttribute("PharmacyClearinghouseUid", _prescribeService.Scrub(masterPharmacy.PharmacyClearinghouseUid)),
                            new XAttribute("Name", _prescribeService.Scrub(masterPharmacy.Name)),
                            new XAttribute("Address1", _prescribeService.Scrub(masterPharmacy.Address.Address1)),
                            new XAttribute("Address2", _prescribeService.Scrub(masterPharmacy.Address.Address2)),
                            new XAttribute("City", _prescribeService.Scrub(masterPharmacy.Address.City)),
                            new XAttribute("State", _prescribeService.Scrub(masterPharmacy.Address.State)),
                            new XAttribute("Zip", _prescribeService.Scrub(masterPharmacy.Address.Zip)),
                            new XAttribute("Country", _prescribeService.Scrub(masterPharmacy.Address.Country)),
                            new XAttribute("Phone1", _prescribeService.Scrub(masterPharmacy.Phone1.PhoneNumber)),
                            new XAttribute("PhoneType1", _prescribeService.Scrub(masterPharmacy.Phone1.PhoneType)),
                            new XAttribute("Phone2", _prescribeService.Scrub(masterPharmacy.Phone2.PhoneNumber)),
                            new XAttribute("PhoneType2", _prescribeService.Scrub(masterPharmacy.Phone2.PhoneType)),
                            new XAttribute("Phone3", _prescribeService.Scrub(masterPharmacy.Phone3.PhoneNumber)),
                            new XAttribute("PhoneType3", _prescribeService.Scrub(masterPharmacy.Phone3.PhoneType)),
                            new XAttribute("PharmacyID", _prescribeService.Scrub(masterPharmacy.PharmacyID)),
                            new XAttribute("Email", _prescribeService.Scrub(masterPharmacy.Email)),
                            new XAttribute("CrossStreet", _prescribeService.Scrub(masterPharmacy.CrossStreet)),
                            new XAttribute("ServiceLevelCode", _prescribeService.Scrub(masterPharmacy.ServiceLevelCode)),
                            new XAttribute("NPI", _prescribeService.Scrub(masterPharmacy.NPI)),
                            new XAttribute("SpecialtyID", _prescribeService.Scrub(masterPharmacy.SpecialtyID)),
                            new XAttribute("FileID", _prescribeService.Scrub(masterPharmacy.FileID)),
                            new XAttribute("StateLicenseNumber", _prescribeService.Scrub(masterPharmacy.StateLicenseNumber)),
                            new XAttribute("MedicareNumber", _prescribeService.Scrub(masterPharmacy.MedicareNumber)),
                            new XAttribute("MedicaidNumber", _prescribeService.Scrub(masterPharmacy.MedicaidNumber)),
                            new XAttribute("PPONumber", _prescribeService.Scrub(masterPharmacy.PPONumber)),
                            new XAttribute("PayerID", _prescribeService.Scrub(masterPharmacy.PayerID)),
                            new XAttribute("BINLocationNumber", _prescribeService.Scrub(masterPharmacy.BINLocationNumber)),
                            new XAttribute("DEANumber", _prescribeService.Scrub(masterPharmacy.DEANumber)),
                            new XAttribute("HIN", _prescribeService.Scrub(masterPharmacy.HIN)),
                            new XAttribute("SecondaryCoverage", _prescribeService.Scrub(masterPharmacy.SecondaryCoverage)),
                            new XAttribute("NAICCode", _prescribeService.Scrub(masterPharmacy.NAICCode)),
                            new XAttribute("PromotionNumber", _prescribeService.Scrub(masterPharmacy.PromotionNumber)),
                            new XAttribute("SocialSecurity", _prescribeService.Scrub(masterPharmacy.SocialSecurity)),
                            new XAttribute("PriorAuthorization", _prescribeService.Scrub(masterPharmacy.PriorAuthorization)),
                            new XAttribute("MutuallyDefined", _prescribeService.Scrub(masterPharmacy.MutuallyDefined))
                        ),
                        #endregion

                        #region Provider
                        requestProvider == null ? null : new XElement(
                        "Provider",
                            new XAttribute("PersonUid", _prescribeService.Scrub(requestProvider.PersonUid)),
                            new XAttribute("FullName", _prescribeService.Scrub(requestProvider.Person.FullName)), //Required for ChangeRequestResponse and RxChangeResponse
                            new XAttribute("FirstName", _prescribeService.Scrub(requestProvider.Person.FirstName)),
                            new XAttribute("LastName", _prescribeService.Scrub(requestProvider.Person.LastName)),
                            new XAttribute("MiddleName", _prescribeService.Scrub(requestProvider.Person.MiddleName)),
                            new XAttribute("Prefix", _prescribeService.Scrub(requestProvider.Person.Prefix)),
                            new XAttribute("Suffix", _prescribeService.Scrub(requestProvider.Person.Suffix)),

                            new XAttribute("Address1", _prescribeService.Scrub(requestProvider.Person.Address1.Address1)),
                            new XAttribute("Address2", _prescribeService.Scrub(requestProvider.Person.Address1.Address2)),
                            new XAttribute("City", _prescribeService.Scrub(requestProvider.Person.Address1.City)),
                            new XAttribute("State", _prescribeService.Scrub(requestProvider.Person.Address1.State)),
                            new XAttribute("Zip", _prescribeService.Scrub(requestProvider.Person.Address1.Zip)),
                            new XAttribute("Country", _prescribeService.Scrub(requestProvider.Person.Address1.Country)),
                            new XAttribute("Phone1", _prescribeService.Scrub(requestProvider.Person.Phone1.PhoneNumber)),
                            new XAttribute("PhoneType1", _prescribeService.Scrub(requestProvider.Person.Phone1.PhoneType)),
                            new XAttribute("Phone2", _prescribeService.Scrub(requestProvider.Person.Phone2.PhoneNumber)),
                            new XAttribute("PhoneType2", _prescribeService.Scrub(requestProvider.Person.Phone2.PhoneType)),
                            new XAttribute("Phone3", _prescribeService.Scrub(requestProvider.Person.Phone3.PhoneNumber)),
                            new XAttribute("PhoneType3", _prescribeService.Scrub(requestProvider.Person.Phone3.PhoneType)),
                            new XAttribute("Phone4", _prescribeService.Scrub(requestProvider.Person.Phone4.PhoneNumber)),
                            new XAttribute("PhoneType4", _prescribeService.Scrub(requestProvider.Person.Phone4.PhoneType)),

                            new XAttribute("NPI", _prescribeService.Scrub(requestProvider.NPI)),
                            new XAttribute("DEA", _prescribeService.Scrub(requestProvider.DEA)),
                            new XAttribute("UPIN", _prescribeService.Scrub(requestProvider.UPIN)),
                            new XAttribute("CTP", _prescribeService.Scrub(requestProvider.CTP)),
                            new XAttribute("ParticipantID", _prescribeService.Scrub(requestProvider.ParticipantID))
                        ),
                        #endregion

                        #region ProviderDirectory
                        requestProviderDirectory == null ? null : new XElement(
                        "ProviderDirectory",
                            new XAttribute("ProviderDirectoryUid", _prescribeService.Scrub(requestProviderDirectory.ProviderDirectoryUid)),
                            new XAttribute("ServiceLevel", _prescribeService.Scrub(requestProviderDirectory.ServiceLevel)),
                            new XAttribute("DefaultLocationServiceLevel", _prescribeService.Scrub(requestProviderDirectory.DefaultLocationServiceLevelNull)),
                            new XAttribute("ActiveStartTime", _prescribeService.Scrub(requestProviderDirectory.ActiveStartTime)),
                            new XAttribute("ActiveEndTime", _prescribeService.Scrub(requestProviderDirectory.ActiveEndTime)),
                            new XAttribute("SpecialtyID", _prescribeService.Scrub(requestProviderDirectory.SpecialtyID)),
                            new XAttribute("InStoreNCPDPID", _prescribeService.Scrub(requestProviderDirectory.InStoreNCPDPID)),
                            new XAttribute("SPI", _prescribeService.Scrub(requestProviderDirectory.SPI)),
                            new XAttribute("FileID", _prescribeService.Scrub(requestProviderDirectory.FileID)),
                            new XAttribute("StateLicenseNumber", _prescribeService.Scrub(requestProviderDirectory.StateLicenseNumber)),
                            new XAttribute("MedicareNumber", _prescribeService.Scrub(requestProviderDirectory.MedicareNumber)),
                            new XAttribute("MedicaidNumber", _prescribeService.Scrub(requestProviderDirectory.MedicaidNumber)),
                            new XAttribute("DentistLicenseNumber", _prescribeService.Scrub(requestProviderDirectory.DentistLicenseNumber)),
                            new XAttribute("UPIN", _prescribeService.Scrub(requestProviderDirectory.UPIN)),
                            new XAttribute("PPONumber", _prescribeService.Scrub(requestProviderDirectory.PPONumber)),
                            new XAttribute("DEANumber", _prescribeService.Scrub(requestProviderDirectory.DEANumber)),
                            new XAttribute("SocialSecurity", _prescribeService.Scrub(requestProviderDirectory.SocialSecurity)),
                            new XAttribute("NPI", _prescribeService.Scrub(requestProviderDirectory.NPI)),
                            new XAttribute("PriorAuthorization", _prescribeService.Scrub(requestProviderDirectory.PriorAuthorization)),
                            new XAttribute("MutuallyDefined", _prescribeService.Scrub(requestProviderDirectory.MutuallyDefined)),
                            new XAttribute("ClinicName", _prescribeService.Scrub(requestProviderDirectory.ClinicName)),
                            new XAttribute("LastName", _prescribeService.Scrub(requestProviderDirectory.LastName)),
                            new XAttribute("FirstName", _prescribeService.Scrub(requestProviderDirectory.FirstName)),
                            new XAttribute("MiddleName", _prescribeService.Scrub(requestProviderDirectory.MiddleName)),
                            new XAttribute("Suffix", _prescribeService.Scrub(requestProviderDirectory.Suffix)),
                            new XAttribute("Prefix", _prescribeService.Scrub(requestProviderDirectory.Prefix)),
                            new XAttribute("SpecialtyQualifier", _prescribeService.Scrub(requestProviderDirectory.SpecialtyQualifier)),
                            new XAttribute("SpecialtyCode", _prescribeService.Scrub(requestProviderDirectory.SpecialtyCode)),
                            new XAttribute("Address1", _prescribeService.Scrub(requestProviderDirectory.Address.Address1)),
                            new XAttribute("Address2", _prescribeService.Scrub(requestProviderDirectory.Address.Address2)),
                            new XAttribute("City", _prescribeService.Scrub(requestProviderDirectory.Address.City)),
                            new XAttribute("State", _prescribeService.Scrub(requestProviderDirectory.Address.State)),
                            new XAttribute("Zip", _prescribeService.Scrub(requestProviderDirectory.Address.Zip)),
                            new XAttribute("Country", _prescribeService.Scrub(requestProviderDirectory.Address.Country)),
                            new XAttribute("Email", _prescribeService.Scrub(requestProviderDirectory.Email)),
                            new XAttribute("Phone1", _prescribeService.Scrub(requestProviderDirectory.Phone1.PhoneNumber)),
                            new XAttribute("PhoneType1", _prescribeService.Scrub(requestProviderDirectory.Phone1.PhoneType)),
                            new XAttribute("Phone2", _prescribeService.Scrub(requestProviderDirectory.Phone2.PhoneNumber)),
                            new XAttribute("PhoneType2", _prescribeService.Scrub(requestProviderDirectory.Phone2.PhoneType)),
                            new XAttribute("Phone3", _prescribeService.Scrub(requestProviderDirectory.Phone3.PhoneNumber)),
                            new XAttribute("PhoneType3", _prescribeService.Scrub(requestProviderDirectory.Phone3.PhoneType)),
                            new XAttribute("Phone4", _prescribeService.Scrub(requestProviderDirectory.Phone4.PhoneNumber)),
                            new XAttribute("PhoneType4", _prescribeService.Scrub(requestProviderDirectory.Phone4.PhoneType)),
                            new XAttribute("Phone5", _prescribeService.Scrub(requestProviderDirectory.Phone5.PhoneNumber)),
                            new XAttribute("PhoneType5", _prescribeService.Scrub(requestProviderDirectory.Phone5.PhoneType)),
                            new XAttribute("Phone6", _prescribeService.Scrub(requestProviderDirectory.Phone6.PhoneNumber)),
                            new XAttribute("PhoneType6", _prescribeService.Scrub(requestProviderDirectory.Phone6.PhoneType)),
                            new XAttribute("Phone7", _prescribeService.Scrub(requestProviderDirectory.Phone7.PhoneNumber)),
                            new XAttribute("PhoneType7", _prescribeService.Scrub(requestProviderDirectory.Phone7.PhoneType)),
                            new XAttribute("Phone8", _prescribeService.Scrub(requestProviderDirectory.Phone8.PhoneNumber)),
                            new XAttribute("PhoneType8", _prescribeService.Scrub(requestProviderDirectory.Phone8.PhoneType)),
                            // WARNING: for DEA, better to use supervisingProviderNPI, as it might be reassigned
                            new XAttribute("DEAAuthorizingName", _prescribeService.Scrub(requestProviderDirectory.DEAAuthorizingName))
                        ),
                        #endregion

                        #region SupervisingProvider
                        supervisingProvider == null ? null : new XElement(
                        "SupervisingProvider",
                            new XAttribute("PersonUid", _prescribeService.Scrub(supervisingProvider.PersonUid)),
                            new XAttribute("FullName", _prescribeService.Scrub(supervisingProvider.Person.FullName)),
                            new XAttribute("FirstName", _prescribeService.Scrub(supervisingProvider.Person.FirstName)),
                            new XAttribute("LastName", _prescribeService.Scrub(supervisingProvider.Person.LastName)),
                            new XAttribute("MiddleName", _prescribeService.Scrub(supervisingProvider.Person.MiddleName)),
                            new XAttribute("Prefix", _prescribeService.Scrub(supervisingProvider.Person.Prefix)),
                            new XAttribute("Suffix", _prescribeService.Scrub(supervisingProvider.Person.Suffix)),

                            new XAttribute("Address1", _prescribeService.Scrub(supervisingProvider.Person.Address1.Address1)),
                            new XAttribute("Address2", _prescribeService.Scrub(supervisingProvider.Person.Address1.Address2)),
                            new XAttribute("City", _prescribeService.Scrub(supervisingProvider.Person.Address1.City)),
                            new XAttribute("State", _prescribeService.Scrub(supervisingProvider.Person.Address1.State)),
                            new XAttribute("Zip", _prescribeService.Scrub(supervisingProvider.Person.Address1.Zip)),
                            new XAttribute("Country", _prescribeService.Scrub(supervisingProvider.Person.Address1.Country)),
                            new XAttribute("Phone1", _prescribeService.Scrub(supervisingProvider.Person.Phone1.PhoneNumber)),
                            new XAttribute("PhoneType1", _prescribeService.Scrub(supervisingProvider.Person.Phone1.PhoneType)),
                            new XAttribute("Phone2", _prescribeService.Scrub(supervisingProvider.Person.Phone2.PhoneNumber)),
                            new XAttribute("PhoneType2", _prescribeService.Scrub(supervisingProvider.Person.Phone2.PhoneType)),
                            new XAttribute("Phone3", _prescribeService.Scrub(supervisingProvider.Person.Phone3.PhoneNumber)),
                            new XAttribute("PhoneType3", _prescribeService.Scrub(supervisingProvider.Person.Phone3.PhoneType)),
                            new XAttribute("Phone4", _prescribeService.Scrub(supervisingProvider.Person.Phone4.PhoneNumber)),
                            new XAttribute("PhoneType4", _prescribeService.Scrub(supervisingProvider.Person.Phone4.PhoneType)),

                            new XAttribute("NPI", _prescribeService.Scrub(supervisingProvider.NPI)),
                            new XAttribute("DEA", _prescribeService.Scrub(supervisingProvider.DEA)),
                            new XAttribute("UPIN", _prescribeService.Scrub(supervisingProvider.UPIN)),
                            new XAttribute("CTP", _prescribeService.Scrub(supervisingProvider.CTP)),
                            new XAttribute("ParticipantID", _prescribeService.Scrub(supervisingProvider.ParticipantID))
                        ),
                        #endregion

                        #region SupervisingProviderDirectory
                        supervisingProviderDirectory == null ? null : new XElement(
                        "SupervisingProviderDirectory",
                            new XAttribute("ProviderDirectoryUid", _prescribeService.Scrub(supervisingProviderDirectory.ProviderDirectoryUid)),
                            new XAttribute("ServiceLevel", _prescribeService.Scrub(supervisingProviderDirectory.ServiceLevel)),
                            new XAttribute("DefaultLocationServiceLevel", _prescribeService.Scrub(supervisingProviderDirectory.DefaultLocationServiceLevel)),
                            new XAttribute("ActiveStartTime", _prescribeService.Scrub(supervisingProviderDirectory.ActiveStartTime)),
                            new XAttribute("ActiveEndTime", _prescribeService.Scrub(supervisingProviderDirectory.ActiveEndTime)),
                            new XAttribute("SpecialtyID", _prescribeService.Scrub(supervisingProviderDirectory.SpecialtyID)),
                            new XAttribute("InStoreNCPDPID", _prescribeService.Scrub(supervisingProviderDirectory.InStoreNCPDPID)),
                            new XAttribute("SPI", _prescribeService.Scrub(supervisingProviderDirectory.SPI)),
                            new XAttribute("FileID", _prescribeService.Scrub(supervisingProviderDirectory.FileID)),
                            new XAttribute("StateLicenseNumber", _prescribeService.Scrub(supervisingProviderDirectory.StateLicenseNumber)),
                            new XAttribute("MedicareNumber", _prescribeService.Scrub(supervisingProviderDirectory.MedicareNumber)),
                            new XAttribute("MedicaidNumber", _prescribeService.Scrub(supervisingProviderDirectory.MedicaidNumber)),
                            new XAttribute("DentistLicenseNumber", _prescribeService.Scrub(supervisingProviderDirectory.DentistLicenseNumber)),
                            new XAttribute("UPIN", _prescribeService.Scrub(supervisingProviderDirectory.UPIN)),
                            new XAttribute("PPONumber", _prescribeService.Scrub(supervisingProviderDirectory.PPONumber)),
                            new XAttribute("DEANumber", _prescribeService.Scrub(supervisingProviderDirectory.DEANumber)),
                            new XAttribute("SocialSecurity", _prescribeService.Scrub(supervisingProviderDirectory.SocialSecurity)),
                            new XAttribute("NPI", _prescribeService.Scrub(supervisingProviderDirectory.NPI)),
                            new XAttribute("PriorAuthorization", _prescribeService.Scrub(supervisingProviderDirectory.PriorAuthorization)),
                            new XAttribute("MutuallyDefined", _prescribeService.Scrub(supervisingProviderDirectory.MutuallyDefined)),
                            new XAttribute("ClinicName", _prescribeService.Scrub(supervisingProviderDirectory.ClinicName)),
                            new XAttribute("LastName", _prescribeService.Scrub(supervisingProviderDirectory.LastName)),
                            new XAttribute("FirstName", _prescribeService.Scrub(supervisingProviderDirectory.FirstName)),
                            new XAttribute("MiddleName", _prescribeService.Scrub(supervisingProviderDirectory.MiddleName)),
                            new XAttribute("Suffix", _prescribeService.Scrub(supervisingProviderDirectory.Suffix)),
                            new XAttribute("Prefix", _prescribeService.Scrub(supervisingProviderDirectory.Prefix)),
                            new XAttribute("SpecialtyQualifier", _prescribeService.Scrub(supervisingProviderDirectory.SpecialtyQualifier)),
                            new XAttribute("SpecialtyCode", _prescribeService.Scrub(supervisingProviderDirectory.SpecialtyCode)),
                            new XAttribute("Address1", _prescribeService.Scrub(supervisingProviderDirectory.Address.Address1)),
                            new XAttribute("Address2", _prescribeService.Scrub(supervisingProviderDirectory.Address.Address2)),
                            new XAttribute("City", _prescribeService.Scrub(supervisingProviderDirectory.Address.City)),
                            new XAttribute("State", _prescribeService.Scrub(supervisingProviderDirectory.Address.State)),
                            new XAttribute("Zip", _prescribeService.Scrub(supervisingProviderDirectory.Address.Zip)),
                            new XAttribute("Country", _prescribeService.Scrub(supervisingProviderDirectory.Address.Country)),
                            new XAttribute("Email", _prescribeService.Scrub(supervisingProviderDirectory.Email)),
                            new XAttribute("Phone1", _prescribeService.Scrub(supervisingProviderDirectory.Phone1.PhoneNumber)),
                            new XAttribute("PhoneType1", _prescribeService.Scrub(supervisingProviderDirectory.Phone1.PhoneType)),
                            new XAttribute("Phone2", _prescribeService.Scrub(supervisingProviderDirectory.Phone2.PhoneNumber)),
                            new XAttribute("PhoneType2", _prescribeService.Scrub(supervisingProviderDirectory.Phone2.PhoneType)),
                            new XAttribute("Phone3", _prescribeService.Scrub(supervisingProviderDirectory.Phone3.PhoneNumber)),
                            new XAttribute("PhoneType3", _prescribeService.Scrub(supervisingProviderDirectory.Phone3.PhoneType)),
                            new XAttribute("Phone4", _prescribeService.Scrub(supervisingProviderDirectory.Phone4.PhoneNumber)),
                            new XAttribute("PhoneType4", _prescribeService.Scrub(supervisingProviderDirectory.Phone4.PhoneType)),
                            new XAttribute("Phone5", _prescribeService.Scrub(supervisingProviderDirectory.Phone5.PhoneNumber)),
                            new XAttribute("PhoneType5", _prescribeService.Scrub(supervisingProviderDirectory.Phone5.PhoneType)),
                            new XAttribute("Phone6", _prescribeService.Scrub(supervisingProviderDirectory.Phone6.PhoneNumber)),
                            new XAttribute("PhoneType6", _prescribeService.Scrub(supervisingProviderDirectory.Phone6.PhoneType)),
                            new XAttribute("Phone7", _prescribeService.Scrub(supervisingProviderDirectory.Phone7.PhoneNumber)),
                            new XAttribute("PhoneType7", _prescribeService.Scrub(supervisingProviderDirectory.Phone7.PhoneType)),
                            new XAttribute("Phone8", _prescribeService.Scrub(supervisingProviderDirectory.Phone8.PhoneNumber)),
                            new XAttribute("PhoneType8", _prescribeService.Scrub(supervisingProviderDirectory.Phone8.PhoneType)),
                            // WARNING: for DEA, better to use supervisingProviderNPI, as it might be reassigned
                            new XAttribute("DEAAuthorizingName", _prescribeService.Scrub(supervisingProviderDirectory.DEAAuthorizingName))
                        ),
                        #endregion

                        #region AuthorizingPrescriberAgent
                        submitByPerson == null ? null : new XElement(
                        "AuthorizingPrescriberAgent",
                            new XAttribute("PersonUid", _prescribeService.Scrub(submitByPerson.PersonUid)),
                            new XAttribute("FullName", _prescribeService.Scrub(submitByPerson.FullName)),
                            new XAttribute("FirstName", _prescribeService.Scrub(submitByPerson.FirstName)),
                            new XAttribute("LastName", _prescribeService.Scrub(submitByPerson.LastName)),
                            new XAttribute("MiddleName", _prescribeService.Scrub(submitByPerson.MiddleName)),
                            new XAttribute("Prefix", _prescribeService.Scrub(submitByPerson.Prefix)),
                            new XAttribute("Suffix", _prescribeService.Scrub(submitByPerson.Suffix)),
                            new XAttribute("Address1", _prescribeService.Scrub(submitByPerson.Address1.Address1)),
                            new XAttribute("Address2", _prescribeService.Scrub(submitByPerson.Address1.Address2)),
                            new XAttribute("City", _prescribeService.Scrub(submitByPerson.Address1.City)),
                            new XAttribute("State", _prescribeService.Scrub(submitByPerson.Address1.State)),
                            new XAttribute("Zip", _prescribeService.Scrub(submitByPerson.Address1.Zip)),
                            new XAttribute("Country", _prescribeService.Scrub(submitByPerson.Address1.Country)),
                            new XAttribute("Phone1", _prescribeService.Scrub(submitByPerson.Phone1.PhoneNumber)),
                            new XAttribute("PhoneType1", _prescribeService.Scrub(submitByPerson.Phone1.PhoneType)),
                            new XAttribute("Phone2", _prescribeService.Scrub(submitByPerson.Phone2.PhoneNumber)),
                            new XAttribute("PhoneType2", _prescribeService.Scrub(submitByPerson.Phone2.PhoneType)),
                            new XAttribute("Phone3", _prescribeService.Scrub(submitByPerson.Phone3.PhoneNumber)),
                            new XAttribute("PhoneType3", _prescribeService.Scrub(submitByPerson.Phone3.PhoneType)),
                            new XAttribute("Phone4", _prescribeService.Scrub(submitByPerson.Phone4.PhoneNumber)),
                            new XAttribute("PhoneType4", _prescribeService.Scrub(submitByPerson.Phone4.PhoneType))
                        ),
                        #endregion

                        #region ServiceSite
                        listServiceSite == null ? null : new XElement(
                        "ServiceSite",
                            new XAttribute("ServiceSiteUid", _prescribeService.Scrub(listServiceSite.ServiceSiteUid)),
                            new XAttribute("Address1", _prescribeService.Scrub(listServiceSite.Address.Address1)),
                            new XAttribute("Address2", _prescribeService.Scrub(listServiceSite.Address.Address2)),
                            new XAttribute("City", _prescribeService.Scrub(listServiceSite.Address.City)),
                            new XAttribute("State", _prescribeService.Scrub(listServiceSite.Address.State)),
                            new XAttribute("Zip", _prescribeService.Scrub(listServiceSite.Address.Zip)),
                            new XAttribute("Country", _prescribeService.Scrub(listServiceSite.Address.Country)),
                            new XAttribute("Phone1", _prescribeService.Scrub(listServiceSite.Phone1.PhoneNumber)),
                            new XAttribute("PhoneType1", _prescribeService.Scrub(listServiceSite.Phone1.PhoneType)),
                            new XAttribute("Phone2", _prescribeService.Scrub(listServiceSite.Phone2.PhoneNumber)),
                            new XAttribute("PhoneType2", _prescribeService.Scrub(listServiceSite.Phone2.PhoneType)),
                            new XAttribute("Phone3", _prescribeService.Scrub(listServiceSite.Phone3.PhoneNumber)),
                            new XAttribute("PhoneType3", _prescribeService.Scrub(listServiceSite.Phone3.PhoneType)),
                            new XAttribute("Phone4", _prescribeService.Scrub(listServiceSite.Phone4.PhoneNumber)),
                            new XAttribute("PhoneType4", _prescribeService.Scrub(listServiceSite.Phone4.PhoneType))
                        ),
                        #endregion

                        #region PracticeSettings
                        practiceSettings == null ? null : new XElement(
                        "PracticeSettings",
                            new XAttribute("PracticeSettingsUid", _prescribeService.Scrub(practiceSettings.PracticeSettingsUid)),
                            new XAttribute("Practice", _prescribeService.Scrub(practiceSettings.Name)),
                            new XAttribute("Address1", _prescribeService.Scrub(practiceSettings.MainAddress.Address1)),
                            new XAttribute("Address2", _prescribeService.Scrub(practiceSettings.MainAddress.Address2)),
                            new XAttribute("City", _prescribeService.Scrub(practiceSettings.MainAddress.City)),
                            new XAttribute("State", _prescribeService.Scrub(practiceSettings.MainAddress.State)),
                            new XAttribute("Zip", _prescribeService.Scrub(practiceSettings.MainAddress.Zip)),
                            new XAttribute("Country", _prescribeService.Scrub(practiceSettings.MainAddress.Country)),
                            new XAttribute("Phone", _prescribeService.Scrub(practiceSettings.MainPhone.PhoneNumber)),
                            new XAttribute("PhoneType", _prescribeService.Scrub(practiceSettings.MainPhone.PhoneType))
                        ),
                        #endregion

                        #region TransmissionConfiguration
                        transmissionConfiguration == null ? null : new XElement(
                            "TransmissionConfiguration",
                                new XAttribute("TransmissionConfigurationUid", _prescribeService.Scrub(SystemGuid.eRxMessageType_rx_change_response)),
                                new XAttribute("CorepointClientID", _prescribeService.Scrub(transmissionConfiguration.CorepointClientID)),
                                new XAttribute("CorepointMachineID", _prescribeService.Scrub(transmissionConfiguration.CorepointMachineID)),
                                new XAttribute("CorepointInboundConnectionID", _prescribeService.Scrub(transmissionConfiguration.CorepointInboundConnectionID)),
                                new XAttribute("CorepointOutboundConnectionID", _prescribeService.Scrub(transmissionConfiguration.CorepointOutboundConnectionID)),
                                new XAttribute("CorepointUsername", _prescribeService.Scrub(transmissionConfiguration.CorepointUsername)),
                                new XAttribute("CorepointPassword", _prescribeService.Scrub(transmissionConfiguration.CorepointPassword))
                        )
                        #endregion
                        )
            );

            // The nesting is: RelVisitMedication, containing MedicationSIG (with its own
            // eligibility, the active diagnoses and all SIG details, each ordered by DisplayOrder)
            // and Visit/Patient/PatienteRxEligibility; then Pharmacy, Provider, ProviderDirectory,
            // the two supervising elements, AuthorizingPrescriberAgent, ServiceSite,
            // PracticeSettings and TransmissionConfiguration. Because inactive diagnoses are
            // filtered out first, every exported diagnosis has an Inactive value of false.
            // GenerateExport renders this document with ToString before saving it.
            return exportXDoc;
        }
    }
}
