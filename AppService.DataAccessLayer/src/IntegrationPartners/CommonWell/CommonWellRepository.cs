/*
 * Keeps one local patient tied to a patient, a person and its documents in CommonWell, and tracks
 * what the user does with each document. Each public method opens its own object context, loads
 * the CommonWell integration partner row and builds a per-call parameter bundle: the OID from the
 * license XML, the provider and practice names, an API client and an object factory. It then hands
 * off to a private overload that does the work. HIEPatient rows hold the remote patient id and a
 * JSON cache of the document list. HIEPatientDocument rows hold each document's status. Every
 * remote result passes through GetResponseAndSendError, which throws on error, so a failed call
 * ends the whole public method.
 */
using AppService.Core.Models.IntegrationPartners;
using AppService.Core.Services.Users;
using AppService.WebApi.Core.Interfaces;
using FrameworkBO.Util.Cat1Config;
using FrameworkBO.Util.ChartDocParsing;
using cyviRix.Framework.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Neo.Framework;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Xsl;

namespace AppService.DataAccessLayer.IntegrationPartners.CommonWell
{
    /// <summary>
    /// No state is shared between calls apart from the injected services, so each public method
    /// stands alone and can be called in any order once a patient has been initialized.
    /// </summary>
    public class CommonWellRepository : ICommonWellRepository
    {
        /// <summary>
        /// Used to open a named context for each public call. Its DBContext is also handed to every
        /// CommonWellApiRepository built in SetupParameterDto.
        /// </summary>
        private readonly IDBContextProvider _dbContextProvider;
        /// <summary>
        /// The current user's UserId is the provider whose name goes to the API client. It is also
        /// the ProviderUid on document acknowledgements and the LastModifiedByUid on consent rows.
        /// </summary>
        private readonly ICurrentUserContext _currentUserContext;

        private const string Test = "TEST";
        private const string Production = "PROD";
        /// <summary>
        /// Passed as the purpose argument to every CommonWellApiRepository created in
        /// SetupParameterDto.
        /// </summary>
        private const string _purpose = "Treatment";


        /// <summary>
        /// Prefix of every context label, so SaveDocumentActions opens a context named
        /// "CommonWellRepository SaveDocumentActions".
        /// </summary>
        private string _contextName = typeof(CommonWellRepository).Name;
        private string _transmissionType = "CommonWell";

        private string _action = "COMMONWELL";


        /// <summary>
        /// Status MiscUid that SaveNewDocuments gives to a document it sees for the first time.
        /// </summary>
        readonly Guid None = new Guid("341B5BB5-2D25-4214-A533-5ECF94ACC4DB");
        /// <summary>
        /// If a saved document status has either this MiscUid or SendForApproval,
        /// SaveDocumentActions writes one outbound transmission for the call.
        /// </summary>
        readonly Guid Approve = new Guid("A034EE10-ED3F-488E-8967-CB714FC31FBC");
        readonly Guid SendForApproval = new Guid("E5B05833-6421-4BEE-A688-F836B3FF228A");

        /// <summary>
        /// Only stores the services; no context or remote client exists until a public method runs.
        /// </summary>
        public CommonWellRepository(IDBContextProvider dbContextProvider, ICurrentUserContext currentUserContext)
        {
            _dbContextProvider = dbContextProvider;
            _currentUserContext = currentUserContext;
        }



        /// <summary>
        /// Returns the full patient picture: the remote patient, the linked or candidate persons,
        /// the network links and the documents. It returns null when no remote patient can be
        /// fetched even after one is created.
        /// </summary>
        public CommonWellCompletePatientInfoDto InitializePatient(Guid patientUid)
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext(_contextName + " InitializePatient"))
            {
                var lip = GetCommonWellIntegrationPartner(context);
                var parameterDto = SetupParameterDto(context, lip);
                return InitializePatient(context, lip, parameterDto, patientUid);
            }
        }

        /// <summary>
        /// The context is used only to build the parameter bundle; the person is created and linked
        /// purely through remote calls.
        /// </summary>
        public CommonWellCompletePatientInfoDto NewPerson(PatientResponse currentPatient, Guid patientUid)
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext(_contextName + " NewPerson"))
            {
                var lip = GetCommonWellIntegrationPartner(context);
                var parameterDto = SetupParameterDto(context, lip);
                return NewPerson(parameterDto, currentPatient);
            }
        }
        /// <summary>
        /// Asks CommonWell to raise the assurance of one network link, then returns refreshed
        /// network links, plus documents when the upgrade reports 1.
        /// </summary>
        public CommonWellCompletePatientInfoDto UpgradeNetworkLink(CommonWellNetworkLinkDto networkDto, Guid patientUid)
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext(_contextName + " UpgradeNetworkLink"))
            {
                var lip = GetCommonWellIntegrationPartner(context);
                var parameterDto = SetupParameterDto(context, lip);
                return UpgradeNetworkLink(lip, parameterDto, networkDto, patientUid);
            }
        }

        /// <summary>
        /// Lowers one network link; when that succeeds, the whole patient is initialized again so
        /// the person and candidate data reflect the change.
        /// </summary>
        public CommonWellCompletePatientInfoDto DowngradeNetworkLink(CommonWellNetworkLinkDto networkDto, Guid patientUid)
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext(_contextName + " DowngradeNetworkLink"))
            {
                var lip = GetCommonWellIntegrationPartner(context);
                var parameterDto = SetupParameterDto(context, lip);
                return DowngradeNetworkLink(lip, parameterDto, networkDto, patientUid);
            }
        }

        /// <summary>
        /// Links the chosen person to the current patient, then refreshes network links and the
        /// document list. pullFromDatabase stays false here, so the list is fetched remotely when
        /// the patient has an identifier.
        /// </summary>
        public CommonWellCompletePatientInfoDto LinkPerson(CommonWellCompletePatientInfoDto inputDto, Guid patientUid)
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext(_contextName + " LinkPerson"))
            {
                var lip = GetCommonWellIntegrationPartner(context);
                var parameterDto = SetupParameterDto(context, lip);
                CommonWellCompletePatientInfoDto cwci = new CommonWellCompletePatientInfoDto { CurrentPatient = inputDto.CurrentPatient, ConnectedPerson = LinkPerson(parameterDto, inputDto.ConnectedPerson, inputDto.CurrentPatient) };

                // After linking, the linked person is the only candidate shown.
                cwci.PossiblePersons = new List<PersonResponse> { cwci.ConnectedPerson };

                cwci.ConnectedPatients = GetConnectedPatients(parameterDto.CommonWellApiRepository, inputDto.CurrentPatient);
                cwci.DocumentList = GetDocumentList(lip, cwci.CurrentPatient, parameterDto, patientUid);
                return cwci;
            }
        }

        /// <summary>
        /// Resets the link between the given person and the stored patient, then returns a fresh
        /// candidate list built from new strong and weak searches.
        /// </summary>
        public CommonWellCompletePatientInfoDto UnlinkPerson(CommonWellCompletePatientInfoDto inputDto, Guid patientUid)
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext(_contextName + " UnlinkPerson"))
            {
                var lip = GetCommonWellIntegrationPartner(context);
                // The HIEPatient supplies both the remote PatientId used in the reset and the
                // local Person used for the new candidate search.
                var hiePatient = GetHIEPatient(context, patientUid);
                var parameterDto = SetupParameterDto(context, lip);
                return new CommonWellCompletePatientInfoDto { CurrentPatient = inputDto.CurrentPatient, PossiblePersons = UnlinkPerson(hiePatient, parameterDto, inputDto.ConnectedPerson, inputDto.CurrentPatient) };
            }
        }

        /// <summary>
        /// Returns the names of the CommonWellDocumentStatus list rows in DisplayOrder.
        /// SaveDocumentActions matches these same names against DocumentInfo.Action.
        /// </summary>
        public List<string> GetDocumentStatusList()
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext(_contextName + " GetDocumentStatusList"))
            {
                var factory = new ListMiscFactory(context);
                return factory.Find("ListType={0}", "CommonWellDocumentStatus").ToList().OrderBy(x => x.DisplayOrder).Cast<ListMisc>().ToList().Select(documentStatus => documentStatus.Name).ToList();
            }
        }

        /// <summary>
        /// Each inner list is a pair: the state's driver's license OID, then a label such as the
        /// state name followed by " DL".
        /// </summary>
        public List<List<string>> GetStrongIdTypesList()
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext(_contextName + " GetStrongIdTypesList"))
            {
                List<List<string>> stateList = new List<List<string>>();
                new ListStateFactory(context).FindAllObjects().ToList().ForEach(listState => stateList.Add(new List<string> { listState.DriversLicenseOid, listState.Name + " DL" }));
                return stateList;
            }
        }

        /// <summary>
        /// Returns the support message only when the COMMONWELL asset has no LicenseKey. When the
        /// asset element itself is missing, GetOid throws instead.
        /// </summary>
        public string GetErrorIfNoOid()
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext(_contextName + " GetErrorIfNoOid"))
            {
                var oid = GetOid(context);
                return string.IsNullOrEmpty(oid) ? "There is no oid associated with CommonWell for this account, please contact support." : string.Empty;
            }
        }

        /// <summary>
        /// Returns false when the patient Person row does not exist; otherwise it checks consent
        /// against the CommonWell partner record.
        /// </summary>
        public bool GetConsent(System.Guid patientUid)
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext(_contextName + " GetConsent"))
            {
                var patient = context.GetObjectFromTable<Person>(patientUid);
                if (patient == null)
                {
                    return false;
                }
                return GetConsent(patient);
            }
        }

        /// <summary>
        /// Returns true once the consent row is saved; any exception from the save propagates to
        /// the caller.
        /// </summary>
        public bool UpdatePatientConsent(Guid patientUid, bool consent)
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext(_contextName + " UpdateConsent"))
            {
                this.UpdatePatientConsent(context, patientUid, consent);
                return true;
            }
        }

        /// <summary>
        /// With pullFromDatabase true, a cached list less than a day old is used instead of a
        /// remote query.
        /// </summary>
        public CommonWellRetrievedDocumentListDto GetDocumentList(PatientResponse currentPatient, Guid patientUid, bool pullFromDatabase = false)
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext(_contextName + " GetDocuments"))
            {

                var listIntegrationPartner = GetCommonWellIntegrationPartner(context);
                var parameterDto = SetupParameterDto(context, listIntegrationPartner);
                return GetDocumentList(listIntegrationPartner, currentPatient, parameterDto, patientUid, pullFromDatabase);
            }
        }

        /// <summary>
        /// Downloads the content at docInfo.content.location and turns it into something a browser
        /// can show. XML becomes HTML through XSL, TIFF and DICOM become JPEG data URIs, and other
        /// types get the prefix from AddPrefix.
        /// </summary>
        public ViewDocumentDto GetDocument(DocumentInfo docInfo, Guid patientUid)
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext(_contextName + " GetDocument"))
            {
                var listIntegrationPartner = GetCommonWellIntegrationPartner(context);
                var parameterDto = SetupParameterDto(context, listIntegrationPartner);
                var xmlDoc = new XmlDocument();
                var data = GetResponseAndSendError(parameterDto.CommonWellApiRepository.retrieveDocument(docInfo.content.location));

                // No content yields no view.
                if (data == null)
                {
                    return null;
                }
                // XML and plain text are decoded as UTF-8 text. All other types become base64,
                // because they end up in data URIs or go to the image converters as base64
                // strings.
                string dataString = IsBinary(docInfo) ? Convert.ToBase64String(data) : System.Text.Encoding.UTF8.GetString(data);
                var viewDocumentDto = new ViewDocumentDto { mimeType = docInfo.content.mimeType };
                if (docInfo.content.mimeType == DralanoSupportedMimeTypes.XML)
                {
                    // The parsed document feeds the XSL transform, and the raw string is used to
                    // detect the clinical document type that selects the stylesheet.
                    xmlDoc.LoadXml(dataString);
                    XMLChartDocumentType docType = ClinicalDocumentType.DetermineDocumentTypeFromXml(dataString);
                    viewDocumentDto.document = Display(context, xmlDoc, docType);
                }
                else if (docInfo.content.mimeType == DralanoSupportedMimeTypes.TIFF)
                {
                    // The TIFF is converted to JPEG and then prefixed as JPEG, so the image/jpg
                    // data URI matches the bytes.
                    dataString = cyviRix.FrameworkBO.Util.ClincalDocument.DocumentConversionUtil.TiffToJpeg(dataString);
                    viewDocumentDto.document = AddPrefix(dataString, DralanoSupportedMimeTypes.JPEG);
                }
                else if (docInfo.content.mimeType == DralanoSupportedMimeTypes.DICOM)
                {
                    dataString = cyviRix.FrameworkBO.Util.ClincalDocument.DocumentConversionUtil.DicomToJpeg(dataString);
                    viewDocumentDto.document = AddPrefix(dataString, DralanoSupportedMimeTypes.JPEG);
                }
                else
                {
                    // PDF, GIF, JPEG and text take their own prefix or wrapper; unknown types are
                    // returned as the raw string.
                    viewDocumentDto.document = AddPrefix(dataString, docInfo.content.mimeType);
                }
                return viewDocumentDto;
            }
        }

        /// <summary>
        /// Applies the user's chosen status names to stored documents. Each DocumentInfo.Action is
        /// mapped to a status row and copied onto the matching HIEPatientDocument. The input list
        /// is returned as given.
        /// </summary>
        public List<DocumentInfo> SaveDocumentActions(List<DocumentInfo> updatedDocumentActions, Guid patientUid)
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext(_contextName + " SaveDocumentActions"))
            {
                var listMiscFactory = new ListMiscFactory(context);
                var patient = context.GetObjectFromTable<Person>(patientUid);
                var hiePatient = GetHIEPatient(context, patientUid);
                var documentFActory = new HIEPatientDocumentFactory(context);
                bool sendAck = false;

                // A null list returns before anything is changed or saved.
                if (updatedDocumentActions == null)
                {
                    return null;
                }

                foreach (var documentAction in updatedDocumentActions)
                {
                    // The stored document id is the part of content.location after "/Binary/", the
                    // same key SaveNewDocuments used when it created the row.
                    var identifier = ParseDocumentId(documentAction.content.location);
                    Guid documentStatus = Guid.Empty;

                    // The status list is read again for each document. The last row whose Name
                    // equals the Action wins. If no name matches, documentStatus stays Guid.Empty
                    // and the document is skipped.
                    foreach (var status in listMiscFactory.Find("ListType={0}", "CommonWellDocumentStatus").ToList())
                    {
                        if (documentAction.Action == status.Name)
                        {
                            documentStatus = status.MiscUid;
                        }
                    }


                    var hiePAtientDocument = GetHIEPAtientDocumentByDocId(hiePatient, documentFActory, identifier);
                    // Only documents already recorded by SaveNewDocuments are updated; this loop
                    // never creates rows.
                    if (hiePAtientDocument != null && documentStatus != Guid.Empty)
                    {
                        hiePAtientDocument.HIEPatientUid = hiePatient.HIEPatientUid;
                        hiePAtientDocument.DocumentId = identifier;
                        // The status object is looked up by its MiscUid so the navigation property
                        // is set, not only an id.
                        hiePAtientDocument.DocumentStatus = listMiscFactory.FindUnique("MiscUid={0}", documentStatus);
                        if (hiePAtientDocument.DocumentStatus.MiscUid == Approve || hiePAtientDocument.DocumentStatus.MiscUid == SendForApproval)
                        {
                            sendAck = true;
                        }
                    }
                }
                // One acknowledgement is written per call, however many documents reached Approve
                // or SendForApproval.
                if (sendAck)
                {
                    // The acknowledgement names the patient both as the foreign object and as the
                    // patient, and names the current user as provider.
                    TransmissionOutbound documentAck = new TransmissionOutboundFactory(context).CreateObject();
                    documentAck.TransmissionType = "CommonWell Documents";
                    documentAck.ForeignObjectUid = patient.PersonUid;
                    documentAck.LastModifiedDate = DateTime.UtcNow;
                    documentAck.PatientUid = patient.PersonUid;
                    documentAck.ProviderUid = _currentUserContext.CurrentUser.UserId;
                    documentAck.RawMessage = "Save CommonWell Documents";
                }
                // Commits the status changes and any acknowledgement together; it runs even when
                // no document changed.
                context.SaveChanges();
                return updatedDocumentActions;
            }
        }

        /// <summary>
        /// Builds the per-call bundle. GetOid throws when the license has no COMMONWELL asset, so
        /// every public method that sets up a bundle fails before any remote call.
        /// </summary>
        private CommonWellRepositoryParameterDto SetupParameterDto(ObjectContext context, ListIntegrationPartner lip)
        {
            var orgOid = GetOid(context);
            var providerName = GetProviderName(_currentUserContext.CurrentUser.UserId, context);
            var orgName = GetOrgName(context);

            // lip.TestMode is passed straight to the API client. Provider name, practice name, OID
            // and purpose travel with every request it makes.
            var repository = new CommonWellApiRepository(_dbContextProvider.DBContext, lip.TestMode, providerName, orgName, orgOid, _purpose);
            // The factory uses the OID to build the "urn:oid:" assigner on patient identifiers, so
            // a change of OID changes the key comparison in UpdatePatient.
            var fac = new CommonWellObjectFactory(orgOid);

            return new CommonWellRepositoryParameterDto
            {
                CommonWellApiRepository = repository,
                CommonWellObjectFactory = fac,
                OrgName = orgName,
                OrgOid = orgOid,
                ProviderName = providerName
            };
        }

        /// <summary>
        /// Main flow: find the stored HIEPatient, then fetch the remote patient. If there is none,
        /// create one and store its id; otherwise update it, possibly re-keying it. Next refresh
        /// the linked person if there is one. Finally fill in network links and documents, or
        /// search for candidate persons, creating and linking a new person when none are found.
        /// </summary>
        private CommonWellCompletePatientInfoDto InitializePatient(ObjectContext oc, ListIntegrationPartner lip,
            CommonWellRepositoryParameterDto parameterDto, Guid patientUid)
        {
            var patient = oc.GetObjectFromTable<Person>(patientUid);
            CommonWellCompletePatientInfoDto completeData = new CommonWellCompletePatientInfoDto();
            bool updatedKey = false;
            HIEPatientFactory factory = new HIEPatientFactory(oc);

            // The HIEPatient row is the only local link between the Person and the remote patient
            // id.
            HIEPatient patientReference = factory.FindFirst("PersonUid={0} AND IntegrationPartnerUid={1}", patientUid, SystemGuid.ListIntegrationPartnerCommonWellUid);
            if (patientReference != null)
            {
                completeData.CurrentPatient = GetResponseAndSendError(parameterDto.CommonWellApiRepository.getPatientWithID(patientReference.PatientId));
            }

            // This covers both a missing HIEPatient row and a stored id that no longer returns a
            // patient.
            if (completeData.CurrentPatient == null)
            {
                // The id is cut out of the new patient's self link; with no link, patientId stays
                // empty.
                string patientId = AddPatient(parameterDto, patient, completeData.CurrentPatient)?._links?.self?.href ?? "";
                if (!string.IsNullOrEmpty(patientId))
                {
                    // The match ignores case, so a self link ending in "x/Patient/42" gives the id
                    // "42".
                    var split = patientId.IndexOf("/patient/", StringComparison.OrdinalIgnoreCase);
                    patientId = patientId.Substring(split + "/patient/".Length);
                }

                completeData.CurrentPatient = GetResponseAndSendError(parameterDto.CommonWellApiRepository.getPatientWithID(patientId));
                if (completeData.CurrentPatient == null)
                {
                    return null;
                }


                // The new row stores the id with a trailing slash, so "42" is saved as "42/". It
                // is saved at once so GetDocumentList and later calls in this flow can find it.
                var newPatientReference = factory.CreateObject();
                newPatientReference.PersonUid = patientUid;
                newPatientReference.PatientId = EnsureTrailingSlash(patientId);
                newPatientReference.IntegrationPartnerUid = SystemGuid.ListIntegrationPartnerCommonWellUid;

                oc.SaveChanges();
                // UpdatePerson below needs this reference to match the patient's link on the
                // person.
                patientReference = newPatientReference;
            }
            else
            {
                // UpdatePatient sets updatedKey when it had to create and merge a new remote
                // patient. UpdatePersonInformation then links the person again.
                completeData.CurrentPatient = UpdatePatient(parameterDto, patientReference, completeData.CurrentPatient, out updatedKey);
            }


            // A person link on the remote patient means a person is already connected; without it
            // the code goes to the candidate search further down.
            if (completeData.CurrentPatient._links.person != null)
            {
                // The person is fetched, then updated with the patient's identifiers if this
                // practice enrolled it, then tagged with the assurance level of its link to this
                // patient.
                completeData.ConnectedPerson = GetResponseAndSendError(parameterDto.CommonWellApiRepository.getPerson(completeData.CurrentPatient._links.person.href));
                completeData.ConnectedPerson = UpdatePersonInformation(oc, parameterDto, completeData.ConnectedPerson,
                    completeData.CurrentPatient, updatedKey);
                completeData.ConnectedPerson = UpdatePerson(parameterDto, patientReference, completeData.ConnectedPerson);
            }

            if (completeData.CurrentPatient != null)
            {
                // With a connected person, the cached document list may be used (pullFromDatabase
                // true), and the person is the only candidate.
                if (completeData.ConnectedPerson != null)
                {
                    completeData.ConnectedPatients = GetConnectedPatients(parameterDto.CommonWellApiRepository, completeData.CurrentPatient);
                    completeData.DocumentList = GetDocumentList(lip, completeData.CurrentPatient, parameterDto, patientUid, true);

                    completeData.PossiblePersons = new List<PersonResponse> { completeData.ConnectedPerson };
                }
                else
                {
                    // With no connected person, strong and weak matches are searched. Only when
                    // both come back empty is a new person created from the patient and linked.
                    completeData.PossiblePersons = GetPossiblePersons(parameterDto, patient, completeData.CurrentPatient);
                    if (completeData.PossiblePersons == null || !completeData.PossiblePersons.Any())
                    {
                        completeData.ConnectedPerson = CreatePerson(parameterDto, completeData.CurrentPatient);
                        if (completeData.ConnectedPerson != null)
                        {
                            completeData.ConnectedPerson = LinkPerson(parameterDto, completeData.ConnectedPerson, completeData.CurrentPatient);
                            completeData.PossiblePersons = new List<PersonResponse> { completeData.ConnectedPerson };
                        }
                    }
                }
            }

            return completeData;
        }

        /// <summary>
        /// If person creation returns null, the result holds no data at all. On success, empty
        /// network links and an empty document list stamped with the current time are returned
        /// instead of being queried.
        /// </summary>
        private CommonWellCompletePatientInfoDto NewPerson(CommonWellRepositoryParameterDto parameterDto, PatientResponse currentPatient)
        {
            CommonWellCompletePatientInfoDto completeData = new CommonWellCompletePatientInfoDto();
            var createdPerson = CreatePerson(parameterDto, currentPatient);

            if (createdPerson != null)
            {
                completeData.CurrentPatient = currentPatient;
                completeData.ConnectedPerson = LinkPerson(parameterDto, createdPerson, currentPatient);
                completeData.PossiblePersons = new List<PersonResponse> { completeData.ConnectedPerson };

                completeData.ConnectedPatients = new LinkChange[] { };
                completeData.DocumentList = new CommonWellRetrievedDocumentListDto
                {
                    documentList = new DocumentInfo[] { },
                    timeRetrieved = DateTime.UtcNow
                };
            }

            return completeData;
        }

        /// <summary>
        /// The LinkedPatient must carry an upgrade link. A response of 1 triggers a remote document
        /// fetch; network links are refreshed whatever the response.
        /// </summary>
        private CommonWellCompletePatientInfoDto UpgradeNetworkLink(ListIntegrationPartner lip,
            CommonWellRepositoryParameterDto parameterDto, CommonWellNetworkLinkDto networkDto, Guid patientUid)
        {
            CommonWellCompletePatientInfoDto completeData = new CommonWellCompletePatientInfoDto();

            int repositoryResponse = GetResponseAndSendError(parameterDto.CommonWellApiRepository.upgradePatientNetworkLink(networkDto.LinkedPatient._links.upgrade.href));

            if (repositoryResponse == 1)
            {
                completeData.DocumentList = GetDocumentList(lip, networkDto.CurrentPatient, parameterDto, patientUid);
            }

            completeData.ConnectedPatients = GetConnectedPatients(parameterDto.CommonWellApiRepository, networkDto.CurrentPatient);
            return completeData;
        }

        /// <summary>
        /// On a response of 1, InitializePatient runs again on the partner row's context, and its
        /// DocumentList is replaced by a remote fetch. If initialization returns null, a blank
        /// result is used so the network links can still be attached.
        /// </summary>
        private CommonWellCompletePatientInfoDto DowngradeNetworkLink(ListIntegrationPartner lip,
            CommonWellRepositoryParameterDto parameterDto, CommonWellNetworkLinkDto networkDto, Guid patientUid)
        {
            CommonWellCompletePatientInfoDto completeData = new CommonWellCompletePatientInfoDto();
            int repositoryResponse = GetResponseAndSendError(parameterDto.CommonWellApiRepository.downgradePatientNetworkLink(networkDto.LinkedPatient._links.downgrade.href));
            if (repositoryResponse == 1)
            {
                completeData = InitializePatient(lip.Context, lip, parameterDto, patientUid) ?? new CommonWellCompletePatientInfoDto();
                completeData.DocumentList = GetDocumentList(lip, networkDto.CurrentPatient, parameterDto, patientUid);
            }

            completeData.ConnectedPatients = GetConnectedPatients(parameterDto.CommonWellApiRepository, networkDto.CurrentPatient);
            return completeData;
        }

        /// <summary>
        /// Picks the source: the cached JSON when allowed and fresh, else a remote query by the
        /// patient's first identifier key, else null. Unsupported MIME types are then dropped, and
        /// SaveNewDocuments fills each Action with the stored status. timeRetrieved is the cache
        /// date or the current time.
        /// </summary>
        private CommonWellRetrievedDocumentListDto GetDocumentList(ListIntegrationPartner lip,
            PatientResponse currentPatient, CommonWellRepositoryParameterDto parameterDto, Guid patientUid, bool pullFromDatabase = false)
        {
            DocumentInfo[] documentInfoArray = null;
            bool pulledFromDatabase = false;
            DateTime documentListDate = DateTime.UtcNow;
            var factory = new HIEPatientFactory(lip.Context);
            // hiePatient is looked up again here so the cache and document rows belong to the same
            // record.
            var hiePatient = factory.FindFirst("PersonUid={0} AND IntegrationPartnerUid={1}", patientUid, SystemGuid.ListIntegrationPartnerCommonWellUid);
            string documentListString = pullFromDatabase ? GetDocumentsFromDatabase(hiePatient) : null;

            if (!string.IsNullOrEmpty(documentListString))
            {
                // The cache date is reported with it, so the caller sees how old the list is.
                documentInfoArray = JsonConvert.DeserializeObject<DocumentInfo[]>(documentListString);
                documentListDate = hiePatient.DocumentListDate;
                pulledFromDatabase = true;
            }
            else if (currentPatient.identifier != null && currentPatient.identifier.Length > 0)
            {
                // Only the first identifier's key is used to search for documents.
                documentInfoArray = GetResponseAndSendError(parameterDto.CommonWellApiRepository.findDocuments(currentPatient.identifier[0].key));
                documentListDate = DateTime.UtcNow;
            }

            if (documentInfoArray == null)
            {
                return null;
            }

            List<DocumentInfo> documentsList = documentInfoArray.ToList();

            // Any entry whose content.mimeType is missing from SupportedTypes is removed before
            // caching and before it is returned, so the stored JSON holds only viewable types.
            documentsList.RemoveAll(doc => !DralanoSupportedMimeTypes.SupportedTypes.Contains(doc.content.mimeType));
            documentInfoArray = documentsList.ToArray();

            // When the list came from the cache, its JSON and date stay as they were; statuses are
            // still merged in.
            SaveNewDocuments(hiePatient, documentInfoArray, pulledFromDatabase);

            return new CommonWellRetrievedDocumentListDto
            {
                documentList = documentInfoArray,
                timeRetrieved = documentListDate
            };
        }

        /// <summary>
        /// The new person carries only the patient's identifiers, as built by MapPatientToPerson.
        /// </summary>
        private PersonResponse CreatePerson(CommonWellRepositoryParameterDto parameterDto, PatientResponse currentPatient)
        {
            var possibleNewPerson = parameterDto.CommonWellObjectFactory.MapPatientToPerson(currentPatient);
            return GetResponseAndSendError(parameterDto.CommonWellApiRepository.addNewPerson(possibleNewPerson)); ;
        }

        /// <summary>
        /// Builds the candidate list. A strong search by the first identifier's key and assigner
        /// runs only when the patient has identifiers and a local driver's license state and
        /// number; its results get lola "3". A weak search by the patient's self link gives lola
        /// "2". The two lists are then merged.
        /// </summary>
        private List<PersonResponse> GetPossiblePersons(CommonWellRepositoryParameterDto parameterDto, Person patient, PatientResponse currentPatient)
        {
            List<PersonResponse> persons = null;

            if (currentPatient != null)
            {
                // The license fields only decide whether the strong search runs; they are not sent
                // in it.
                if ((currentPatient.identifier != null && patient.DriverLicenseState != null && patient.DriverLicenseNumber != null))
                {
                    PersonResponse[] strongPersons = GetResponseAndSendError(parameterDto.CommonWellApiRepository.getPersons(currentPatient.identifier[0].key, currentPatient.identifier[0].assigner));

                    if (strongPersons != null)
                    {
                        persons = strongPersons.ToList();
                        for (int i = 0; i < persons.Count; i++)
                        {
                            persons[i].lola = "3";
                        }
                    }
                }

                // Without strong matches, the weak results alone are returned, all tagged "2".
                if (persons == null || !persons.Any())
                {
                    persons = GetResponseAndSendError(parameterDto.CommonWellApiRepository.findPersons(currentPatient._links.self.href)).ToList();
                    for (int i = 0; i < persons.Count; i++)
                    {
                        persons[i].lola = "2";
                    }

                    return persons;
                }
                else
                {
                    // Each strong person is looked for in the weak list by self href. A match is
                    // retagged "3"; a strong person with no weak match is appended.
                    List<PersonResponse> weakPersons = GetResponseAndSendError(parameterDto.CommonWellApiRepository.findPersons(currentPatient._links.self.href)).ToList(); ;
                    for (int i = 0; i < persons.Count; i++)
                    {
                        bool foundMatch = false;
                        for (int x = 0; x < weakPersons.Count; x++)
                        {
                            weakPersons[x].lola = "2";
                            if (weakPersons[x]._links.self.href == persons[i]._links.self.href)
                            {
                                weakPersons[x].lola = "3";
                                foundMatch = true;
                                break;
                            }
                        }
                        if (!foundMatch)
                        {
                            weakPersons.Add(persons[i]);
                        }
                    }

                    // The ascending sort followed by Reverse puts "3" entries ahead of "2". For
                    // example, [weak "2", strong "3"] becomes [strong "3", weak "2"].
                    weakPersons = weakPersons.OrderBy(item => item.lola).ToList();
                    weakPersons.Reverse();
                    return weakPersons;

                }

            }

            return null;
        }

        /// <summary>
        /// Returns null for a null person or a failed link. The patient's first identifier is sent
        /// as an extra identifier when another assigner issued it and the person has identifiers;
        /// its system is set to its assigner first. On success lola takes the assurance level the
        /// link reports.
        /// </summary>
        private PersonResponse LinkPerson(CommonWellRepositoryParameterDto parameterDto, PersonResponse pr, PatientResponse currentPatient)
        {
            if (pr == null)
            {
                return null;
            }

            CommonWellIdentifier lala = null;
            if (currentPatient.identifier != null && currentPatient.identifier.Length > 0 && currentPatient.identifier[0].assigner != "urn:oid:" + parameterDto.OrgOid)
            {
                if (pr.details?.identifier != null)
                {
                    lala = currentPatient.identifier[0];
                    lala.system = lala.assigner;
                }
            }

            var pcl = GetResponseAndSendError(parameterDto.CommonWellApiRepository.addPatientLinkToPerson(currentPatient._links.self.href, pr._links.self.href, lala));
            if (pcl == null)
            {
                return null;
            }

            // lola carries the assurance level the rest of this class and its callers read.
            pr.lola = pcl.assuranceLevel;
            return pr;
        }

        /// <summary>
        /// A true response from the reset triggers a fresh candidate search for the HIEPatient's
        /// Person; false yields null.
        /// </summary>
        private List<PersonResponse> UnlinkPerson(HIEPatient hiePatient, CommonWellRepositoryParameterDto parameterDto, PersonResponse pr, PatientResponse currentPatient)
        {

            var returnedValue = GetResponseAndSendError(parameterDto.CommonWellApiRepository.resetPatientLink(pr._links.self.href, hiePatient.PatientId));

            return returnedValue ? GetPossiblePersons(parameterDto, hiePatient.Person, currentPatient) : null;
        }

        /// <summary>
        /// A null patient gives null without a remote call.
        /// </summary>
        private LinkChange[] GetConnectedPatients(CommonWellApiRepository commonWellRepository, PatientResponse currentPatient)
        {

            return currentPatient == null ? null : GetResponseAndSendError(commonWellRepository.getPatientNetworkLinks(currentPatient._links.self.href));
        }

        /// <summary>
        /// Makes sure each listed document has an HIEPatientDocument row, creating missing rows
        /// with the None status. It copies each row's status name into Action and caches the list
        /// as JSON with the current time unless it came from the cache. The HIEPatient's own
        /// context is saved.
        /// </summary>
        public void SaveNewDocuments(HIEPatient hiePatient, DocumentInfo[] currentDocuments, bool pulledFromDatabase = false)
        {
            HIEPatientDocumentFactory hiePatientDocumentFactory = new HIEPatientDocumentFactory(hiePatient.Context);
            ListMiscFactory listMiscFactory = new ListMiscFactory(hiePatient.Context);
            for (int i = 0; i < currentDocuments.Length; i++)
            {
                // The document id comes from the "/Binary/" part of the location, the same key
                // SaveDocumentActions uses.
                string identifier = ParseDocumentId(currentDocuments[i].content.location);
                var hiePatientDocument = GetHIEPAtientDocumentByDocId(hiePatient, hiePatientDocumentFactory, identifier);

                if (hiePatientDocument == null)
                {
                    hiePatientDocument = hiePatientDocumentFactory.CreateObject();
                    hiePatientDocument.HIEPatientUid = hiePatient.HIEPatientUid;
                    hiePatientDocument.DocumentId = identifier;
                    hiePatientDocument.DocumentStatus = listMiscFactory.FindUnique("MiscUid={0}", None);
                }

                // Set after any creation, so a new document shows the None status's name.
                currentDocuments[i].Action = hiePatientDocument.DocumentStatus.Name;
            }

            if (!pulledFromDatabase)
            {
                // Serialized after the Actions are filled in, so the cached JSON carries the
                // status names of this moment.
                hiePatient.DocumentList = JsonConvert.SerializeObject(currentDocuments);
                hiePatient.DocumentListDate = DateTime.UtcNow;
            }
            hiePatient.Context.SaveChanges();
        }

        /// <summary>
        /// Reads the person's patient links. Every link whose patient href contains the stored
        /// PatientId sets lola to that link's assurance level; if several match, the last one wins.
        /// </summary>
        private PersonResponse UpdatePerson(CommonWellRepositoryParameterDto parameterDto,
            HIEPatient hiePatient, PersonResponse currentPerson)
        {
            PatientLinkChange[] currentLinks = GetResponseAndSendError(parameterDto.CommonWellApiRepository.getPatientLink(currentPerson._links.patientLink.href));
            foreach (PatientLinkChange link in currentLinks)
            {
                if (link.patient.Contains(hiePatient.PatientId))
                {
                    currentPerson.lola = link.assuranceLevel;
                }
            }
            return currentPerson;
        }

        private PersonResponse UpdatePersonInformation(ObjectContext oc, CommonWellRepositoryParameterDto parameterDto,
            PersonResponse currentPerson, PatientResponse currentPatient, bool keyChanged)
        {
            // Just return the person, we do not manage this person in CommonWell
            if (currentPerson.enrollmentSummary.enroller != GetOrgName(oc))
            {
                return currentPerson;
            }

            // The update payload holds only the current patient's identifiers.
            PersonResponse updatedPerson = GetResponseAndSendError(parameterDto.CommonWellApiRepository.updatePerson(parameterDto.CommonWellObjectFactory.MapPatientToPerson(currentPatient), currentPerson._links.self.href));
            if (keyChanged)
            {
                // After a re-key the person must be linked to the new remote patient, and
                // LinkPerson also resets lola from that link.
                updatedPerson = LinkPerson(parameterDto, updatedPerson, currentPatient);
            }

            return updatedPerson;
        }

        /// <summary>
        /// Compares the identifier the factory builds (the Person's uid as key, the practice OID as
        /// assigner) with the remote patient's first identifier. If either differs, a new patient
        /// is added and the old one merged into it, and the stored id moves to the new patient. In
        /// every case the partial patient is then sent as an update to the stored id.
        /// </summary>
        private PatientResponse UpdatePatient(CommonWellRepositoryParameterDto parameterDto, HIEPatient hiePatient,
            PatientResponse currentPatient, out bool keyChanged)
        {
            keyChanged = false;
            var newPartialPatient = parameterDto.CommonWellObjectFactory.mapToCommonWellPatient(hiePatient.Person, currentPatient);

            // The key has changed we need to create a new patient and merge the old one
            if (newPartialPatient.identifier[0].key != currentPatient.identifier[0].key ||
                newPartialPatient.identifier[0].assigner != currentPatient.identifier[0].assigner)
            {
                var updatedPatient = AddPatient(parameterDto, hiePatient.Person, currentPatient);
                // The new patient's id is taken from its self link, so "x/patient/77" gives "77".
                string patientId = GetPatientIdFromLink(updatedPatient?._links?.self?.href ?? "");

                if (updatedPatient != null && GetResponseAndSendError(
                        parameterDto.CommonWellApiRepository.mergePatient(currentPatient._links.self.href, patientId)))
                {
                    // The old and new patients are swapped only after both the add and the merge
                    // succeed; otherwise keyChanged stays false and the stored id is kept.
                    currentPatient = updatedPatient;
                    keyChanged = true;

                    var pid = GetPatientIdFromLink(currentPatient._links.self.href);

                    if (hiePatient.PatientId != EnsureTrailingSlash(pid))
                    {
                        hiePatient.PatientId = EnsureTrailingSlash(pid);
                    }

                    // Saved here so the new id persists before the final update call.
                    hiePatient.Context.SaveChanges();
                }
            }

            // This uses hiePatient.PatientId, which points at the new patient after a successful
            // re-key.
            return GetResponseAndSendError(parameterDto.CommonWellApiRepository.updatePatient(newPartialPatient, hiePatient.PatientId, ""));
        }

        /// <summary>
        /// The new remote patient carries only the single practice-assigned identifier.
        /// </summary>
        private PatientResponse AddPatient(CommonWellRepositoryParameterDto paramterDto, Person person, PatientResponse currentPatient)
        {
            var newPatient = paramterDto.CommonWellObjectFactory.mapToCommonWellPatient(person, currentPatient);
            return GetResponseAndSendError(paramterDto.CommonWellApiRepository.addPatient(newPatient));
        }

        /// <summary>
        /// The cache is valid for 24 hours. A list saved at 10:00 yesterday is used at 09:59 today
        /// and ignored at 10:01. A missing row or list also gives null.
        /// </summary>
        private string GetDocumentsFromDatabase(HIEPatient hiePatient)
        {
            if (hiePatient != null && hiePatient.DocumentList != null)
            {
                if (hiePatient.DocumentListDate > DateTime.UtcNow.AddDays(-1))
                {
                    return hiePatient.DocumentList;
                }
            }

            return null;
        }

        /// <summary>
        /// Consent is judged against the CommonWell integration partner row.
        /// </summary>
        private bool GetConsent(Person patient)
        {
            return patient.HasConsented(new ListIntegrationPartnerFactory(patient.Context).FindUnique("IntegrationPartnerUid={0}", SystemGuid.ListIntegrationPartnerCommonWellUid));
        }

        /// <summary>
        /// Updates the existing consent row for this patient and CommonWell, or creates one. The
        /// date, flag and modifier are set on every call.
        /// </summary>
        private void UpdatePatientConsent(ObjectContext oc, Guid patientUid, bool consented)
        {
            RelHL7PartnerPatientConsentFactory fac = new RelHL7PartnerPatientConsentFactory(oc);
            RelHL7PartnerPatientConsent consent = fac.FindUnique("IntegrationPartnerUid={0} AND PatientUid={1}",
                                                                SystemGuid.ListIntegrationPartnerCommonWellUid,
                                                                patientUid) ?? fac.CreateObject();
            consent.IntegrationPartnerUid = SystemGuid.ListIntegrationPartnerCommonWellUid;
            consent.PatientUid = patientUid;
            consent.ConsentDate = (NeoDate)DateTime.UtcNow;
            consent.ConsentAgreed = consented;
            consent.LastModifiedByUid = _currentUserContext.CurrentUser.UserId;
            consent.LastModifiedDate = DateTime.UtcNow;
            oc.SaveChanges();
        }

        /// <summary>
        /// Returns the first HIEPatient for this person and CommonWell, or null when there is none.
        /// </summary>
        private HIEPatient GetHIEPatient(ObjectContext oc, Guid patientUid)
        {
            HIEPatientFactory factory = new HIEPatientFactory(oc);
            return factory.FindFirst("PersonUid={0} AND IntegrationPartnerUid={1}", patientUid, SystemGuid.ListIntegrationPartnerCommonWellUid);
        }

        /// <summary>
        /// The OID is the LicenseKey attribute of the Asset named COMMONWELL in the
        /// RegistrationCustomerLicense XML. A missing asset throws; a missing attribute returns an
        /// empty string.
        /// </summary>
        private string GetOid(ObjectContext context)
        {
            var licenseKey = new ListProductParameterFactory(context).FindFirst("ParameterName={0}", "RegistrationCustomerLicense");
            XmlDocument licenses = new XmlDocument();
            licenses.LoadXml(licenseKey.XMLValue);
            XmlNode node = licenses.SelectSingleNode("//Asset[@Name='COMMONWELL']");
            if (node == null || node.Attributes == null)
            {
                throw new Exception("No asset found for: COMMONWELL");
            }
            if (node.Attributes["LicenseKey"] != null)
            {
                return node.Attributes["LicenseKey"].Value;
            }

            return string.Empty;
        }

        /// <summary>
        /// Returns null without a query when either the HIEPatient or the factory is missing.
        /// </summary>
        private HIEPatientDocument GetHIEPAtientDocumentByDocId(HIEPatient hiePatient, HIEPatientDocumentFactory hpdf,
            string documentId)
        {
            if (hiePatient == null || hpdf == null)
            {
                return null;
            }

            return hpdf.FindFirst("DocumentId={0} AND HIEPatientUid={1}", documentId, hiePatient.HIEPatientUid);
        }

        /// <summary>
        /// Returns null for a null context rather than throwing.
        /// </summary>
        private ListIntegrationPartner GetCommonWellIntegrationPartner(ObjectContext oc)
        {
            return oc?.GetObjectFromTable<ListIntegrationPartner>(SystemGuid.ListIntegrationPartnerCommonWellUid);
        }

        /// <summary>
        /// Gives an empty name when the user has no Person row.
        /// </summary>
        private string GetProviderName(Guid providerUid, ObjectContext oc)
        {
            var provider = oc?.GetObjectFromTable<Person>(providerUid);
            return provider?.FullName ?? string.Empty;
        }

        /// <summary>
        /// The practice name is also the enroller name that UpdatePersonInformation compares
        /// against.
        /// </summary>
        private string GetOrgName(ObjectContext oc)
        {
            var practice = PracticeSettings.GetPracticeSettings(oc, true);
            return practice.Name;
        }

        /// <summary>
        /// Unwraps every remote result. An error becomes a plain Exception carrying ErrorText, so
        /// callers never see a partial response.
        /// </summary>
        private T GetResponseAndSendError<T>(ErrorDto<T> errorDto)
        {
            if (errorDto.Error)
            {
                throw new Exception(errorDto.ErrorText);
            }

            return errorDto.Response;
        }

        /// <summary>
        /// Returns the text after "/Binary/", so "x/Binary/abc" gives "abc".
        /// </summary>
        private string ParseDocumentId(string link)
        {
            string identifierName = "/Binary/";
            int identifierLocation = link.IndexOf(identifierName) + identifierName.Length;
            return link.Substring(identifierLocation);
        }

        /// <summary>
        /// Only XML and plain text are treated as text; every other MIME type is treated as binary
        /// and base64-encoded.
        /// </summary>
        private bool IsBinary(DocumentInfo documentInfo)
        {
            if (documentInfo.content.mimeType == DralanoSupportedMimeTypes.XML ||
                documentInfo.content.mimeType == DralanoSupportedMimeTypes.TEXT)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Applies the chosen stylesheet to the document with no arguments and returns the output
        /// as a string.
        /// </summary>
        private string Display(ObjectContext oc, XmlDocument documentToDisplay, XMLChartDocumentType docType)
        {
            XmlDocument xsl = GetXsl(oc, documentToDisplay, docType);
            XslCompiledTransform transform = new XslCompiledTransform();
            transform.Load(xsl);
            StringWriter sw = new StringWriter();
            transform.Transform(documentToDisplay, null, sw);
            return sw.ToString();
        }

        /// <summary>
        /// Order of preference: a matching custom rule-measure XSL, then the configured XSL for the
        /// detected document type, then an empty document when the type is unknown or no XSL is
        /// configured.
        /// </summary>
        private XmlDocument GetXsl(ObjectContext oc, XmlDocument documentToDisplay, XMLChartDocumentType docType)
        {
            XmlDocument xsl = new XmlDocument();

            if (FindCustomXsl(oc, documentToDisplay, ref xsl))
            {
                return xsl;
            }

            Guid documentType = ClinicalDocumentType.ToDocumentTypeId(docType);
            if (documentType == Guid.Empty)
            {
                return xsl;
            }

            Cat1DocumentConfigurationLookup lookup = new Cat1DocumentConfigurationLookup();
            Cat1DocumentConfiguration docResult = lookup.Lookup(oc, documentType);

            string xslString = docResult.Cat1Xsl;
            if (!string.IsNullOrEmpty(xslString))
            {
                xsl.LoadXml(xslString);
            }

            return xsl;
        }

        /// <summary>
        /// Checks active rule measures that have a matching qualifier, each an XPath run against
        /// the document. The prefix "df" is bound to the root's namespace so qualifiers can name
        /// elements. The first match with an XSL is loaded into returnDoc. A measure that throws is
        /// skipped and the next one is tried.
        /// </summary>
        private bool FindCustomXsl(ObjectContext oc, XmlDocument documentToDisplay, ref XmlDocument returnDoc)
        {
            ListRuleMeasureFactory lrmFactory = new ListRuleMeasureFactory(oc);
            var listOfRuleMeasures = lrmFactory.Find("CustomMatchingQualifier != {0} and Inactive = {1}", null,
                false).ToList();

            foreach (ListRuleMeasure measure in listOfRuleMeasures)
            {
                try
                {
                    XmlNamespaceManager m = new XmlNamespaceManager(documentToDisplay.NameTable);
                    m.AddNamespace("df", documentToDisplay.DocumentElement.NamespaceURI);

                    if (documentToDisplay.SelectSingleNode(measure.CustomMatchingQualifier, m) != null)
                    {
                        if (measure.Cat1_XSL != null)
                        {
                            returnDoc.LoadXml(measure.Cat1_XSL);
                            return true;
                        }
                    }
                }
                catch
                {
                }
            }

            return false;
        }

        /// <summary>
        /// Turns content into something displayable. PDF and PD become PDF data URIs; JPEG, TIFF
        /// and DICOM become image/jpg data URIs; GIF becomes a GIF data URI. Text is HTML-encoded
        /// inside a styled div, and any other type is returned unchanged.
        /// </summary>
        private string AddPrefix(string data, string type)
        {
            if (type == DralanoSupportedMimeTypes.PDF || type == DralanoSupportedMimeTypes.PD)
            {
                return "data:application/pdf;base64," + data;
            }

            if (type == DralanoSupportedMimeTypes.JPEG || type == DralanoSupportedMimeTypes.TIFF || type == DralanoSupportedMimeTypes.DICOM)
            {
                return "data:image/jpg;base64," + data;
            }

            if (type == DralanoSupportedMimeTypes.GIF)
            {
                return "data:image/gif;base64," + data;
            }

            if (type == DralanoSupportedMimeTypes.TEXT)
            {
                return "<div style=\"font-family: Verdana, Tahoma, sans-serif; font-size: 16px; \">" + System.Net.WebUtility.HtmlEncode(data) + "</div>";
            }

            return data;
        }

        /// <summary>
        /// Turns "42" into "42/" and leaves "42/" as it is; null and empty pass through. With the
        /// slash, the Contains check in UpdatePerson does not match "42/" against a link ending in
        /// "420/".
        /// </summary>
        private string EnsureTrailingSlash(string pid)
        {
            if (string.IsNullOrEmpty(pid))
            {
                return pid;
            }
            if (!pid.EndsWith("/"))
            {
                pid += "/";
            }

            return pid;
        }

        /// <summary>
        /// Returns the text after the first "/patient/", ignoring case, or the whole link when that
        /// marker is absent. "x/Patient/42" gives "42".
        /// </summary>
        private string GetPatientIdFromLink(string selfLink)
        {
            string patientId = selfLink;
            var split = patientId.IndexOf("/patient/", StringComparison.OrdinalIgnoreCase);
            if (split != -1)
            {
                patientId = patientId.Substring(split + "/patient/".Length);
            }

            return patientId;
        }


        /// <summary>
        /// Built once per public call by SetupParameterDto and passed through the private
        /// overloads, so all remote calls in one request share one client and one factory.
        /// </summary>
        private class CommonWellRepositoryParameterDto
        {
            public string OrgOid { get; set; }
            public string ProviderName { get; set; }
            public string OrgName { get; set; }

            public CommonWellApiRepository CommonWellApiRepository { get; set; }
            public CommonWellObjectFactory CommonWellObjectFactory { get; set; }
        }

        /// <summary>
        /// Result returned to callers. Which fields are filled depends on the path: a linked person
        /// brings network links and documents, while an unlinked patient brings candidate persons.
        /// </summary>
        public class CommonWellCompletePatientInfoDto
        {
            public LinkChange[] ConnectedPatients { get; set; }
            public PersonResponse ConnectedPerson { get; set; }
            public PatientResponse CurrentPatient { get; set; }
            public CommonWellRetrievedDocumentListDto DocumentList { get; set; }
            public List<PersonResponse> PossiblePersons { get; set; }
        }

        /// <summary>
        /// Input for upgrade and downgrade: the network link to change, and the patient whose links
        /// and documents are refreshed.
        /// </summary>
        public class CommonWellNetworkLinkDto
        {
            public LinkChange LinkedPatient { get; set; }
            public PatientResponse CurrentPatient { get; set; }
        }

        /// <summary>
        /// timeRetrieved is the cache's save time when the list came from the database, otherwise
        /// the time of the fetch.
        /// </summary>
        public class CommonWellRetrievedDocumentListDto
        {
            public DocumentInfo[] documentList { get; set; }
            public DateTime timeRetrieved { get; set; }
        }
    }
}
