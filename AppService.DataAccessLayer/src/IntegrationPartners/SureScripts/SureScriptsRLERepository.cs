/*
 * Connects the application to a partner record-exchange service through a relay endpoint, and
 * serves stored and generated CCDA documents back to that partner. Every outbound call posts a
 * JSON CorepointResource envelope to config.CorepointUrl, which is read fresh from the partner
 * row's XML each time. The envelope names the remote resource, method, headers and query
 * parameters. The patient lookup turns a local patient into a partner identifier.
 * LoadPartnerDocuments uses that identifier to fetch document references, which are merged with
 * those stored on the HIE patient row; ProcessDocuments then downloads the chosen ones into
 * attachments. In the other direction, GetDocumentList and GetDocument list and return XML
 * attachments and log each release, and PreviewDocument renders a document as HTML or a data URI.
 * Each method opens its own object context, and HTTP calls block on .Result.
 */
using FrameworkBO.Util;
using AppService.Core.Models.Fhir.Request;
using AppService.Core.Models.Fhir.Resources;
using AppService.Core.Models.Fhir.Structures;
using AppService.Core.Models.IntegrationPartners;
using AppService.Core.Models.IntegrationPartners.SureScripts;
using AppService.Core.Models.IntegrationPartners.SureScripts.JsonObjects;
using AppService.Core.Models.Surescripts.SPE;
using AppService.Core.Repositories;
using AppService.Core.Repositories.IntegrationPartner;
using AppService.Frameworks.Core.Extensions;
using AppService.DataAccessLayer.IntegrationPartners.CommonWell;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Neo.Database;
using Neo.Framework;
using Newtonsoft.Json;
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Security;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using FrameworkBO.Util.Cat1Config;
using FrameworkBO.Util.ChartDocParsing;
using Patient = cyviRix.Prm.BusinessObject.Patient;
using Person = cyviRix.Prm.BusinessObject.Person;
using Attachment = cyviRix.Prm.BusinessObject.Attachment;
using DocumentReference = AppService.Core.Models.IntegrationPartners.SureScripts.JsonObjects.DocumentReference;

namespace AppService.DataAccessLayer.IntegrationPartners.SureScripts
{
    /// <summary>
    /// One HttpClient is built per repository instance in the constructor and shared by every relay
    /// call the instance makes.
    /// </summary>
    public class SureScriptsRLERepository : ISureScriptsRLERepository
    {
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly IPatientAttachmentRepository _patientAttachmentRepo;
        private readonly IHIEPartnerRepository _hiePartnerRepo;
        private readonly RLEPartnerDocumentService _partnerDocumentService;
        private readonly HttpClient _httpClient;
        /// <summary>
        /// GetDocumentReferences, TryLoadAttachment and SaveVisitCCDA use these two strings to mark
        /// generated documents. The visit name is both written by SaveVisitCCDA and searched for by
        /// TryLoadAttachment, so a saved visit CCDA is found again only while the two agree.
        /// </summary>
        private readonly string GeneratedAttachmentName = "Generated Visit CCDA for HIE export";
        private readonly string GeneratedLongitudinalName = "Longitudinal CCDA";
        /// <summary>
        /// Base header list for every envelope; request methods copy it before adding their own
        /// entries, so it holds only this entry plus the one the constructor appends.
        /// </summary>
        private readonly List<HeaderInfo> _headers = new() { new HeaderInfo() { Key = "Content-Type", Value = "application/json" } };

        public SureScriptsRLERepository(
            IAppServerDbContext dbContextProvider,
            IPatientAttachmentRepository patientAttachmentRepo,
            IHIEPartnerRepository hiePartnerRepo,
            RLEPartnerDocumentService partnerDocumentService)
        {
            _dbContextProvider = dbContextProvider;
            _patientAttachmentRepo = patientAttachmentRepo;
            _hiePartnerRepo = hiePartnerRepo;
            // This must be assigned before the header setup below, which reads DRALANO_OID from
            // the service.
            _partnerDocumentService = partnerDocumentService;

            // The handler accepts a server certificate only when the platform reports no SSL
            // policy errors for it.
            var handler = new WebRequestHandler
            {
                ServerCertificateValidationCallback = (sender, certificate, chain, sslPolicyErrors) => { return sslPolicyErrors == SslPolicyErrors.None; }
            };
            _httpClient = new HttpClient(handler);
            // Every request from this instance carries the base home community id header, and the
            // request methods add more entries to their own copies of this list.
            _headers.Add(new HeaderInfo() { Key = "Originator-Home-Community-Id", Value = _partnerDocumentService.DRALANO_OID });
        }

        /// <summary>
        /// Finds or creates the HIE patient row for this partner and refreshes its PatientId with a
        /// live patient lookup on every call. It then maps the row to a DTO and fills ProviderName.
        /// GetPatientId opens its own context and makes an HTTP request, so each call costs one
        /// relay round trip.
        /// </summary>
        public HIEPatientDto GetHIEPatient(Guid patientUid)
        {
            using var context = _dbContextProvider.GetDefaultObjectContext(GetType().FullName);
            var hiePatient = _hiePartnerRepo.GetHIEPatient(context, patientUid, SystemGuid.ListIntegrationPartnerSureScriptsNRLEUid);

            if (hiePatient == null)
            {
                // A new row starts with HasNewDocuments false and is saved at once, so a later
                // SetPatientDocumentStatus finds it as an existing row.
                hiePatient = new HIEPatientFactory(context).CreateObject();
                hiePatient.PersonUid = patientUid;
                hiePatient.PatientId = GetPatientId(patientUid);
                hiePatient.IntegrationPartnerUid = SystemGuid.ListIntegrationPartnerSureScriptsNRLEUid;
                hiePatient.HasNewDocuments = false;
                context.SaveChanges();
            }
            else
            {
                // Saves only when the identifier changed or none was stored before. For example,
                // stored "A" with lookup "A" skips the save. Stored "" is always saved, even when
                // the lookup also returns "".
                var old = "";
                if (!string.IsNullOrEmpty(hiePatient.PatientId))
                {
                    old = hiePatient.PatientId;
                }
                hiePatient.PatientId = GetPatientId(patientUid);
                if (old != hiePatient.PatientId || string.IsNullOrEmpty(old))
                {
                    context.SaveChanges();
                }
            }
            var hiePatientDto = hiePatient.Map<HIEPatientDto>();
            // A Guid.Empty provider skips the person lookup and leaves ProviderName as the mapping
            // set it; a provider uid with no person row is skipped as well.
            if (hiePatientDto.ProviderUid != Guid.Empty)
            {
                var provider = context.GetObjectFromTable<Person>(hiePatientDto.ProviderUid, ObjectContext.LoadRules.Preferred);
                if (provider != null)
                {
                    hiePatientDto.ProviderName = provider.FullName;
                }
            }
            return hiePatientDto;
        }

        /// <summary>
        /// Returns null when no patient row exists for the uid. It returns an empty string when the
        /// relay call fails or the bundle has no entries, and otherwise the mapped
        /// PatientIdentifier.
        /// </summary>
        public string GetPatientId(Guid patientUid)
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext(GetType().FullName))
            {
                return SendPatientRequest(context, patientUid);
            }
        }
        public string SendPatientRequest(ObjectContext context, Guid patientUid)
        {
            // The loaded patient may be null; the overload below returns null for that case
            // without any HTTP call.
            var patient = context.GetObjectFromTable<Patient>(patientUid, ObjectContext.LoadRules.Preferred);
            return SendPatientRequest(patient);
        }

        /// <summary>
        /// Costs two relay calls: one patient lookup here, then one document query inside the
        /// overload.
        /// </summary>
        public List<DocumentReferenceDto> GetPatientDocumentList(Guid patientUid)
        {
            var patientId = GetPatientId(patientUid);
            return GetPatientDocumentList(patientUid, patientId);
        }

        /// <summary>
        /// When patientIdentifier is blank, LoadPartnerDocuments returns null. The merge then
        /// yields only stored documents whose status is ApprovedAccepted or Approve.
        /// </summary>
        public List<DocumentReferenceDto> GetPatientDocumentList(Guid patientUid, string patientIdentifier)
        {
            var existingDocs = GetPatientExistingDocumentList(patientUid);
            var partnerDocs = LoadPartnerDocuments(patientIdentifier);

            return MergeDocumentLists(existingDocs, partnerDocs);
        }

        public List<DocumentReferenceDto> GetPatientExistingDocumentList(Guid patientUid)
        {
            using var context = _dbContextProvider.GetDefaultObjectContext(GetType().FullName);
            return _hiePartnerRepo.GetPartnerExistingDocuments(context, patientUid, SystemGuid.ListIntegrationPartnerSureScriptsNRLEUid);
        }

        /// <summary>
        /// Renders only the first entry of dto.Documents; an empty array returns a ViewDocumentDto
        /// with nothing set. A set AttachmentUid means the stored attachment is used and nothing is
        /// downloaded. Otherwise the document is fetched by its Url. XML becomes HTML through
        /// display, and other types become data URIs through addPrefix.
        /// </summary>
        public ViewDocumentDto PreviewDocument(HIEPatientDto dto)
        {
            using var context = _dbContextProvider.GetDefaultObjectContext(GetType().FullName);
            var viewDoc = new ViewDocumentDto();
            if (dto.Documents.Any())
            {
                var document = dto.Documents.First();
                var xmlDoc = new XmlDocument();
                // Once AttachmentUid is set, this branch always returns, so a missing attachment
                // row gives an empty result instead of falling back to a download.
                if (!(document.AttachmentUid == Guid.Empty || document.AttachmentUid == null))
                {
                    var attach = context.GetObjectFromTable<Attachment>(document.AttachmentUid, ObjectContext.LoadRules.Preferred);
                    if (attach != null)
                    {
                        // The stored bytes are turned into base64 because the conversion helpers
                        // and addPrefix take base64 text; the XML branch decodes them straight
                        // back to UTF-8 text.
                        var file = Convert.ToBase64String(attach.AttachmentData);
                        if (document.Type == DralanoSupportedMimeTypes.XML)
                        {
                            file = Encoding.UTF8.GetString(Convert.FromBase64String(file));
                            xmlDoc.LoadXml(file);
                            var docType = ClinicalDocumentType.DetermineDocumentTypeFromXml(file);
                            viewDoc.document = display(xmlDoc, docType);

                        }
                        else if (document.Type == DralanoSupportedMimeTypes.TIFF)
                        {
                            file = cyviRix.FrameworkBO.Util.ClincalDocument.DocumentConversionUtil.TiffToJpeg(file);
                            viewDoc.document = addPrefix(file, DralanoSupportedMimeTypes.JPEG);
                        }
                        else if (document.Type == DralanoSupportedMimeTypes.DICOM)
                        {
                            file = cyviRix.FrameworkBO.Util.ClincalDocument.DocumentConversionUtil.DicomToJpeg(file);
                            viewDoc.document = addPrefix(file, DralanoSupportedMimeTypes.JPEG);
                        }
                        else if (document.Type == DralanoSupportedMimeTypes.PNG)
                        {
                            // PNG and BMP go through the same TiffToJpeg helper as TIFF and are
                            // labelled JPEG. mimeType below still reports the original
                            // document.Type.
                            file = cyviRix.FrameworkBO.Util.ClincalDocument.DocumentConversionUtil.TiffToJpeg(file);
                            viewDoc.document = addPrefix(file, DralanoSupportedMimeTypes.JPEG);
                        }
                        else if (document.Type == DralanoSupportedMimeTypes.BMP)
                        {
                            file = cyviRix.FrameworkBO.Util.ClincalDocument.DocumentConversionUtil.TiffToJpeg(file);
                            viewDoc.document = addPrefix(file, DralanoSupportedMimeTypes.JPEG);
                        }
                        else
                        {
                            viewDoc.document = addPrefix(file, document.Type);
                        }
                        // mimeType keeps the requested type even when the content was converted. A
                        // TIFF input, for example, returns a data:image/jpg URI with mimeType
                        // TIFF.
                        viewDoc.mimeType = document.Type;
                        return viewDoc;
                    }
                    return viewDoc;
                }

                var resource = new PatientResource
                {
                    Url = document.Url
                };
                // Only Url is set on the resource; DownloadDocument forwards just its query
                // parameters to the fixed Binary resource.
                var downloadedFile = DownloadDocument(resource);
                // A failed download returns null, and an empty body returns zero bytes; both leave
                // viewDoc with no document and no mimeType.
                if (downloadedFile != null && downloadedFile.Length > 0)
                {
                    // DownloadDocument encoded the response text as UTF-8, so decoding here gives
                    // back that exact text. That text is XML for XML documents and base64 for the
                    // other types, matching what the stored-attachment branch passes to the same
                    // helpers.
                    var str = Encoding.UTF8.GetString(downloadedFile);
                    if (document.Type == DralanoSupportedMimeTypes.XML)
                    {
                        xmlDoc.LoadXml(str);
                        var docType = ClinicalDocumentType.DetermineDocumentTypeFromXml(str);
                        viewDoc.document = display(xmlDoc, docType);


                    }
                    else if (document.Type == DralanoSupportedMimeTypes.TIFF)
                    {
                        str = cyviRix.FrameworkBO.Util.ClincalDocument.DocumentConversionUtil.TiffToJpeg(str);
                        viewDoc.document = addPrefix(str, DralanoSupportedMimeTypes.JPEG);
                    }
                    else if (document.Type == DralanoSupportedMimeTypes.DICOM)
                    {
                        str = cyviRix.FrameworkBO.Util.ClincalDocument.DocumentConversionUtil.DicomToJpeg(str);
                        viewDoc.document = addPrefix(str, DralanoSupportedMimeTypes.JPEG);
                    }
                    else if (document.Type == DralanoSupportedMimeTypes.PNG)
                    {
                        str = cyviRix.FrameworkBO.Util.ClincalDocument.DocumentConversionUtil.TiffToJpeg(str);
                        viewDoc.document = addPrefix(str, DralanoSupportedMimeTypes.JPEG);
                    }
                    else if (document.Type == DralanoSupportedMimeTypes.BMP)
                    {
                        str = cyviRix.FrameworkBO.Util.ClincalDocument.DocumentConversionUtil.TiffToJpeg(str);
                        viewDoc.document = addPrefix(str, DralanoSupportedMimeTypes.JPEG);
                    }
                    else
                    {
                        viewDoc.document = addPrefix(str, document.Type);
                    }
                    viewDoc.mimeType = document.Type;
                }
            }
            return viewDoc;
        }

        #region Patient Request
        /// <summary>
        /// Posts the mapped patient to the partner's patient resource and reads back the
        /// identifier. Returns null for a null patient. It returns an empty string for a
        /// non-success status or a bundle without entries.
        /// </summary>
        public string SendPatientRequest(Patient patient)
        {
            if (patient == null)
            {
                return null;
            }

            // Configuration is re-read from the database on every request, so edits to the partner
            // XML take effect on the next call.
            var config = GetIntegrationPartnerDetails();

            var requestMessage = new HttpRequestMessage(HttpMethod.Post, config.CorepointUrl);

            // This is a copy of the shared _headers list, so these Add calls do not change it for
            // later calls on the same instance.
            var headers = new List<HeaderInfo>(_headers);
            // The copied list now has two Originator-Home-Community-Id entries. The constructor's
            // entry carries the bare OID, and this one carries the OID plus "." and the
            // registration number; for an OID X and registration 7 they are X and X.7.
            headers.Add(new HeaderInfo() { Key = "Originator-Home-Community-Id", Value = _partnerDocumentService.DRALANO_OID + "." + _partnerDocumentService.getCustomerRegistrationNumber() });
            headers.Add(new HeaderInfo() { Key = "Originator-Organization-Name", Value = _partnerDocumentService.getOrgName() });

            // The envelope Body carries the FHIR patient as JSON, encoded as UTF-8 and then
            // base64. The relay is addressed by Resource and Method rather than by the HTTP verb,
            // which is always POST.
            var fhirPatient = patient.Map<PatientRequest>();
            var content = new StringContent(
                JsonConvert.SerializeObject(new CorepointResource
                {
                    Body = Convert.ToBase64String(Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(fhirPatient))),
                    Resource = config.PatientRequestUri,
                    Method = "POST",
                    Action = "",
                    Async = "true",
                    Service = "SurescriptsRLE",
                    Environment = config.Environment,
                    Headers = headers,
                    QueryParams = new List<HeaderInfo>()
                })
                , Encoding.UTF8, "application/json");

            // StringContent adds a charset parameter when given an encoding; clearing it sends a
            // bare application/json Content-Type.
            content.Headers.ContentType.CharSet = null;
            requestMessage.Content = content;
            // Blocking on .Result ties up the calling thread for the whole round trip. A transport
            // failure comes out as an AggregateException that this method does not catch.
            var response = _httpClient.SendAsync(requestMessage).Result;
            if (response.IsSuccessStatusCode)
            {
                var str = response.Content.ReadAsStringAsync().Result;
                var data = Newtonsoft.Json.JsonConvert.DeserializeObject<Bundle<AppService.Core.Models.Fhir.Resources.Patient>>(str);
                // A bundle with no entry list returns the empty string below, the same as a failed
                // request, so callers cannot tell the two apart.
                if (data.entry != null)
                {
                    var patientDto = data.Map<PatientDto>();
                    return patientDto.PatientIdentifier;
                }
            }

            return string.Empty;
        }
        #endregion

        #region Load Partner Documents 
        /// <summary>
        /// Asks the relay for the patient's document references, limited by DocumentBackPullMonths
        /// from configuration. A blank identifier returns null before any call, while a non-success
        /// status returns an empty list. MergeDocumentLists and CheckPatientDocuments treat both as
        /// no partner documents.
        /// </summary>
        public List<DocumentReferenceDto> LoadPartnerDocuments(string patientIdentifier)
        {
            if (string.IsNullOrWhiteSpace(patientIdentifier))
            {
                return null;
            }
            var config = GetIntegrationPartnerDetails();

            var requestMessage = new HttpRequestMessage(HttpMethod.Post, config.CorepointUrl);

            var headers = new List<HeaderInfo>(_headers);
            headers.Add(new HeaderInfo() { Key = "Originator-Home-Community-Id", Value = _partnerDocumentService.DRALANO_OID + "." + _partnerDocumentService.getCustomerRegistrationNumber() });
            headers.Add(new HeaderInfo() { Key = "Originator-Organization-Name", Value = _partnerDocumentService.getOrgName() });
            // Only this request adds Originator-Message-Id, set to the bare OID.
            headers.Add(new HeaderInfo() { Key = "Originator-Message-Id", Value = _partnerDocumentService.DRALANO_OID  });
            var content = new StringContent(
                JsonConvert.SerializeObject(new CorepointResource
                {
                    Resource = config.DocumentRequestUri,
                    Method = "GET",
                    Action = "",
                    Async = "true",
                    Service = "SurescriptsRLE",
                    Environment = config.Environment,
                    Headers = headers,
                    QueryParams = new List<HeaderInfo>()
                    {
                        new HeaderInfo() {Key = "patient", Value = patientIdentifier},
                        new HeaderInfo() {Key = "DocumentBackPullMonths", Value = config.DocumentBackPullMonths.ToString()}
                    }
                })
                , Encoding.UTF8, "application/json");

            content.Headers.ContentType.CharSet = null;
            requestMessage.Content = content;
            var response = _httpClient.SendAsync(requestMessage).Result;
            if (response.IsSuccessStatusCode)
            {
                var str = response.Content.ReadAsStringAsync().Result;
                var data = Newtonsoft.Json.JsonConvert.DeserializeObject<Bundle<DocumentReference>>(str);
                // Each bundle entry is mapped to a DocumentReferenceDto; Id, Url and DateCreated
                // on these DTOs drive the merge and the new-document check.
                return data.Map<List<DocumentReferenceDto>>();
            }
            return new List<DocumentReferenceDto>();
        }

        /// <summary>
        /// Fetches one document's content through the relay's Binary resource. The Url is joined to
        /// CorepointUrl only so the Uri class can parse its query string; the path part of the Url
        /// is never sent. Returns null on a non-success status.
        /// </summary>
        public byte[] DownloadDocument(PatientResource patientResource)
        {
            var config = GetIntegrationPartnerDetails();

            var requestMessage = new HttpRequestMessage(HttpMethod.Post, config.CorepointUrl);

            var url = config.CorepointUrl;
            // Adds a single slash only when neither side has one. For example, a base without a
            // trailing slash and the Url "Binary?id=5" join to base/Binary?id=5, and only id=5
            // reaches QueryParams.
            if (!config.CorepointUrl.EndsWith("/") && !patientResource.Url.StartsWith("/"))
            {
                url += "/";
            }
            url += patientResource.Url;
            var uri = new Uri(url);
            var queryparams = uri.ParseQueryString();

            var headers = new List<HeaderInfo>(_headers);
            headers.Add(new HeaderInfo() { Key = "Originator-Home-Community-Id", Value = _partnerDocumentService.DRALANO_OID + "." + _partnerDocumentService.getCustomerRegistrationNumber() });
            headers.Add(new HeaderInfo() { Key = "Originator-Organization-Name", Value = _partnerDocumentService.getOrgName() });

            CorepointResource jsonResource = new CorepointResource
            {
                Resource = "Binary",
                Method = "GET",
                Action = "",
                Async = "true",
                Service = "SurescriptsRLE",
                Environment = config.Environment,
                Headers = headers,
                QueryParams = new List<HeaderInfo>()
            };


            // Keys that are blank, and keys whose value is blank, are dropped. A key repeated in
            // the query string yields one entry whose value NameValueCollection.Get joins with
            // commas.
            foreach (var key in queryparams.Keys)
            {
                if (!string.IsNullOrWhiteSpace(key as string))
                {
                    var value = queryparams.Get(key as string);
                    if (!string.IsNullOrWhiteSpace(value))
                    {
                        jsonResource.QueryParams.Add(new HeaderInfo() { Key = key as string, Value = value });
                    }
                }
            }
            var content = new StringContent(JsonConvert.SerializeObject(jsonResource), Encoding.UTF8, "application/json");

            content.Headers.ContentType.CharSet = null;
            requestMessage.Content = content;
            var response = _httpClient.SendAsync(requestMessage).Result;
            if (!response.IsSuccessStatusCode)
            {
                return null;
            }
            // The body is read only for a successful status. The text is turned back into UTF-8
            // bytes, so for non-XML documents the bytes are base64 text, and CreateAttachment
            // decodes them.
            var str = response.Content.ReadAsStringAsync().Result;
            return Encoding.UTF8.GetBytes(str);
        }
        #endregion

        #region Set Document Status
        /// <summary>
        /// Refreshes the HIE patient row for options.PatientUid and sets ProviderUid, then stores
        /// the merged document list when the partner has any new document id. It sets
        /// HasNewDocuments to match and returns true. Any exception, including relay failures
        /// raised through .Result, is caught and reported as false.
        /// </summary>
        public bool SetPatientDocumentStatus(HIEPatientDto options)
        {
            try
            {
                using (var context = _dbContextProvider.GetDefaultObjectContext(GetType().FullName))
                {
                    var hiePatientFactory = new HIEPatientFactory(context);
                    var hiePatient = hiePatientFactory.FindUnique("PersonUid = {0} AND IntegrationPartnerUid = {1}", options.PatientUid, SystemGuid.ListIntegrationPartnerSureScriptsNRLEUid);
                    var documents = new List<DocumentReferenceDto>();
                    // A newly created row leaves documents empty, so every partner document counts
                    // as new and the merge writes them all.
                    if (hiePatient == null)
                    {
                        hiePatient = hiePatientFactory.CreateObject(Guid.NewGuid());
                        hiePatient.PersonUid = options.PatientUid;
                        hiePatient.IntegrationPartnerUid = SystemGuid.ListIntegrationPartnerSureScriptsNRLEUid;
                        var patientId = GetPatientId(options.PatientUid);
                        hiePatient.PatientId = patientId;
                    }
                    else
                    {
                        // PatientId is overwritten with the fresh lookup, so an empty lookup
                        // result clears the stored identifier. LoadPartnerDocuments then returns
                        // null, and hasNewDocs becomes false.
                        hiePatient.PatientId = GetPatientId(options.PatientUid);
                        documents = GetPatientExistingDocumentList(options.PatientUid);
                    }
                    hiePatient.ProviderUid = options.ProviderUid;
                    // The lookup and the document queries inside this block open their own
                    // contexts and relay calls while this context stays open.
                    var newDocuments = LoadPartnerDocuments(hiePatient.PatientId);
                    var hasNewDocs = CheckPatientDocuments(documents, newDocuments);
                    hiePatient.HasNewDocuments = hasNewDocs;
                    // When nothing new arrived, the stored document list is left as it is, and
                    // only the row's PatientId, ProviderUid and HasNewDocuments change.
                    if (hasNewDocs)
                    {
                        var docs = MergeDocumentLists(documents, newDocuments);
                        _hiePartnerRepo.SavePartnerDocuments(context, hiePatient.HIEPatientUid, hiePatient.ProviderUid, docs);
                    }
                    context.SaveChanges();
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public HIEPatientDto ProcessPatientDocuments(HIEPatientDto patientDto)
        {
            using var context = _dbContextProvider.GetDefaultObjectContext(GetType().FullName);
            return ProcessDocuments(patientDto);
        }

        /// <summary>
        /// Handles each document not yet Completed and returns them as the new Documents array.
        /// Documents already Completed on entry are left out of the result. Save and Approve
        /// documents are downloaded and stored as attachments, and every other status passes
        /// through unchanged apart from AttachmentUid.
        /// </summary>
        public HIEPatientDto ProcessDocuments(HIEPatientDto patientDto)
        {
            var docsToSave = new List<DocumentReferenceDto>();
            using (var context = _dbContextProvider.GetDefaultObjectContext(GetType().FullName))
            {
                foreach (var document in patientDto.Documents.Where(d => !d.Completed))
                {
                    // Every pending document loses its AttachmentUid first, so one that fails or
                    // is not acted on comes back with Guid.Empty.
                    document.AttachmentUid = Guid.Empty;
                    if (document.Status == HIEDocumentStatus.Save || document.Status == HIEDocumentStatus.Approve)
                    {
                        var def = new PatientResource
                        {
                            Url = document.Url
                        };
                        var referenceFile = DownloadDocument(def);
                        // A failed download stays pending, so a later call tries it again.
                        if (referenceFile == null)
                        {
                            docsToSave.Add(document);
                            continue;
                        }
                        // CreateAttachment reads document.Status to choose an approval message or
                        // an approval record, so the status change below must come after this
                        // call.
                        var uid = CreateAttachment(referenceFile, document, patientDto.PatientUid, patientDto.ProviderUid);
                        document.AttachmentUid = uid;
                        // Save becomes ApprovedAccepted, while Approve stays Approve. For example,
                        // [Save, Approve] returns [ApprovedAccepted, Approve], both Completed and
                        // both with new attachment uids.
                        if (document.Status == HIEDocumentStatus.Save)
                        {
                            document.Status = HIEDocumentStatus.ApprovedAccepted;
                        }
                        document.Completed = true;
                    }
                    docsToSave.Add(document);
                }
            }
            patientDto.Documents = docsToSave.ToArray();
            return patientDto;
        }

        /// <summary>
        /// Stores downloaded content as an attachment group linked to the patient, with one
        /// attachment. A Save document gets an approval message addressed to a user; any other
        /// status gets an approval record dated now. The method saves its own context and returns
        /// the new attachment uid. On failure it rejects pending changes and rethrows, which stops
        /// ProcessDocuments partway; attachments made earlier in that loop stay saved.
        /// </summary>
        private Guid CreateAttachment(byte[] content, DocumentReferenceDto document, Guid patientUid, Guid providerUid)
        {
            using var context = _dbContextProvider.GetDefaultObjectContext(GetType().FullName);
            try
            {
                // The document's own ProviderUid wins when it is set; otherwise the provider
                // passed by the caller is the approving or notified user.
                var userUid = providerUid;
                if (document.ProviderUid != Guid.Empty)
                {
                    userUid = document.ProviderUid;
                }
                // Only the exact string "text/xml" keeps the bytes as they are. Any other type is
                // read as base64 text and decoded, so content that is not base64 throws
                // FormatException and lands in the catch below.
                if (document.Type != "text/xml")
                {
                    content = Convert.FromBase64String(Encoding.UTF8.GetString(content));
                }
                var attachGroup = new AttachmentGroupFactory(context).CreateObject(Guid.NewGuid());
                attachGroup.AttachmentTypeUid = SystemGuid.AttachmentTypeSureScriptsNRLE;
                attachGroup.Name = document.Name;
                attachGroup.Notes = "Surescripts RLE document approved on: " + document.DateCreated;
                // The rel group ties the attachment group to the patient, and the approval message
                // points at this rel group.
                var relAttachGroup = new RelAttachmentGroupFactory(context).CreateObject(Guid.NewGuid());
                relAttachGroup.AttachmentGroupUid = attachGroup.AttachmentGroupUid;
                relAttachGroup.PersonUid = patientUid;
                var attach = new AttachmentFactory(context).CreateObject(Guid.NewGuid());
                attach.AttachmentGroupUid = attachGroup.AttachmentGroupUid;
                attach.FileName = document.Name + "_" + document.Creator;
                attach.FileExtension = DralanoSupportedMimeTypes.getFileExtension(document.Type);
                // The content type is the file extension without its dot. For example, an
                // extension of ".pdf" stores "pdf".
                attach.AttachmentContentType = DralanoSupportedMimeTypes.getFileExtension(document.Type).Replace(".", "");
                attach.AttachmentContentSize = content.Length;
                attach.AttachmentTypeUid = SystemGuid.AttachmentTypeSureScriptsNRLE;
                attach.DisplayOrder = 0;
                attach.RawAttachment.AttachmentContent = content;
                if (document.Status == HIEDocumentStatus.Save)
                {
                    // The message, its MessageAA row and its MessageUser row share the new message
                    // uid, which routes the approval request to userUid.
                    var message = new MessageFactory(context).CreateObject(Guid.NewGuid());
                    message.PersonUid = patientUid;
                    message.MessageTypeUid = SystemGuid.AAMessageType;
                    message.Header = "New Surescripts RLE Document For Approval";
                    message.MessageUrgencyUid = SystemGuid.RoutineMessageUrgency;

                    var messageAA = new MessageAAFactory(context).CreateObject(message.MessageUid);
                    messageAA.RelAttachmentGroupUid = relAttachGroup.RelAttachmentGroupUid;
                    var messageUser = new MessageUserFactory(context).CreateObject(Guid.NewGuid());
                    messageUser.UserUid = userUid;
                    messageUser.MessageUid = message.MessageUid;
                }
                else
                {
                    // The approval record is keyed by the attachment's own uid, which gives
                    // exactly one approval row per attachment.
                    var attachmentApproval = new AttachmentApprovalFactory(context).CreateObject(attach.AttachmentUid);
                    attachmentApproval.ApprovedByUserPRMUid = userUid;
                    attachmentApproval.ApprovedDate = DateTime.Now;
                }
                context.SaveChanges();
                return attach.AttachmentUid;
            }
            catch (Exception)
            {
                if (context.HasChanges)
                {
                    context.RejectChanges();
                }
                throw;
            }
        }
        #endregion

        #region Helpers
        /// <summary>
        /// Builds the list of documents to store. The latest partner version of each distinct Id is
        /// kept, and a stored copy with that Id takes over the partner's DateCreated, Id and Url.
        /// Stored documents the partner no longer lists are kept only when ApprovedAccepted or
        /// Approve. For example, partner [X dated 1, X dated 3, Y] and stored [X Approve, Z
        /// ApprovedAccepted, W of any other status] give [stored X dated 3, Y, Z].
        /// </summary>
        private List<DocumentReferenceDto> MergeDocumentLists(List<DocumentReferenceDto> existingDocuments, List<DocumentReferenceDto> newDocuments)
        {
            List<DocumentReferenceDto> finalDocuments = new List<DocumentReferenceDto>();
            if (newDocuments != null && newDocuments.Count > 0)
            {
                foreach (var Id in newDocuments.Select(d => d.Id).Distinct())
                {
                    var sameIdDocs = newDocuments?.Where(d => d.Id.Equals(Id))?.ToList();
                    var latestDate = sameIdDocs.Max(d => d.DateCreated);
                    // When two versions share the latest DateCreated, the first one in the partner
                    // list wins.
                    var latestDoc = sameIdDocs.First(d => d.DateCreated.Equals(latestDate));
                    var existingDoc = existingDocuments?.FirstOrDefault(d => d.Id.Equals(Id));
                    if (existingDoc == null)
                    {
                        finalDocuments.Add(latestDoc);
                    }
                    else
                    {
                        // This mutates the stored DTO in place, so its status, attachment and
                        // completion flags survive the merge.
                        existingDoc.DateCreated = latestDoc.DateCreated;
                        existingDoc.Id = latestDoc.Id;
                        existingDoc.Url = latestDoc.Url;
                        finalDocuments.Add(existingDoc);
                    }
                }
            }
            if (existingDocuments != null && existingDocuments.Count() > 0)
            {
                // The All check runs against the list built so far, so stored documents already
                // merged above are not added a second time.
                var oldDocuments = existingDocuments.Where(d => finalDocuments.All(document => document.Id != d.Id) &&
                    (d.Status == HIEDocumentStatus.ApprovedAccepted || d.Status == HIEDocumentStatus.Approve));
                finalDocuments.AddRange(oldDocuments);
            }
            return finalDocuments;
        }

        /// <summary>
        /// Answers whether the partner lists any document id not yet stored for the patient. It
        /// costs a patient lookup and a document query, and changes nothing.
        /// </summary>
        public bool CheckPatientDocuments(Guid patientUid)
        {
            using var context = _dbContextProvider.GetDefaultObjectContext(GetType().FullName);
            var patientId = SendPatientRequest(context, patientUid);
            var newDocuments = LoadPartnerDocuments(patientId);
            _hiePartnerRepo.GetHIEPatient(patientUid, SystemGuid.ListIntegrationPartnerSureScriptsNRLEUid);
            var existingDocs = GetPatientExistingDocumentList(patientUid);
            return CheckPatientDocuments(existingDocs, newDocuments);
        }

        /// <summary>
        /// Returns false when the partner returned null or nothing. With partner documents but none
        /// stored, it returns true. Otherwise it returns true only when some partner Id has no
        /// stored match; for example, partner [A, B] against stored [A] gives true, and against
        /// stored [A, B, C] gives false.
        /// </summary>
        private bool CheckPatientDocuments(List<DocumentReferenceDto> existingDocuments, List<DocumentReferenceDto> newDocuments)
        {
            if (newDocuments == null || newDocuments.Count == 0)
            {
                return false;
            }
            if (existingDocuments == null || existingDocuments.Count == 0)
            {
                return true;
            }
            return newDocuments.Any(document => existingDocuments.All(d => d.Id != document.Id));
        }
        #endregion
        /// <summary>
        /// Reads the partner row's AdditionalOutboundXML as a SureScriptsPartnerConfiguration and
        /// returns its Test or Production section according to the row's TestMode. A missing row or
        /// blank XML yields a new EnvironmentConfiguration with default fields, and requests are
        /// then built from those.
        /// </summary>
        private EnvironmentConfiguration GetIntegrationPartnerDetails()
        {
            var config = new EnvironmentConfiguration();
            using (var context = _dbContextProvider.GetDefaultObjectContext(GetType().FullName))
            {
                var partner = context.GetObjectFromTable<ListIntegrationPartner>(SystemGuid.ListIntegrationPartnerSureScriptsNRLEUid, ObjectContext.LoadRules.Preferred);
                if (!string.IsNullOrWhiteSpace(partner?.AdditionalOutboundXML))
                {
                    using (var memoryStream = new MemoryStream(Encoding.UTF8.GetBytes(partner.AdditionalOutboundXML)))
                    {
                        var serializer = new XmlSerializer(typeof(SureScriptsPartnerConfiguration));
                        var details = (SureScriptsPartnerConfiguration)serializer.Deserialize(memoryStream);
                        config = partner.TestMode ? details.Test : details.Production;
                        // The chosen section gets the row's TestMode flag stamped onto it, so the
                        // returned object records which section was picked.
                        config.TestMode = partner.TestMode;
                        config.DocumentBackPullMonths = partner.TestMode ? details.Test.DocumentBackPullMonths : details.Production.DocumentBackPullMonths;
                    }
                }
            }
            return config;
        }

        #region  HieResourceRepository
        /// <summary>
        /// Wraps the document references in a searchset bundle whose total equals the number of
        /// entries, the longitudinal entry included when longCCDA is true.
        /// </summary>
        public Bundle GetDocumentList(Guid patientId, bool longCCDA, DateTime? start, DateTime? end)
        {
            var list = GetDocumentReferences(patientId, longCCDA, start, end);
            var bundle = new Bundle
            {
                total = list.Count,
                type = "searchset",
                entry = list.Select(documentReference => new Entry<Resource> { resource = documentReference }).ToList()
            };
            return bundle;


        }

        private List<DocumentReference> GetDocumentReferences(Guid patientId, bool longCCDA = false, DateTime? start = null, DateTime? end = null)
        {
            var dto = new AppService.Core.Models.IntegrationPartners.SureScripts.JsonObjects.SurescriptsRLEDocumentListDto { error = false };
            if (dto.error) return null;
            var documents = new List<PartnerAttachmentDto>();
            using (var context = _dbContextProvider.GetDefaultObjectContext("Get Patient Attachment List"))
            {
                // The longitudinal entry is not stored anywhere. Its documentId, the patient guid,
                // "_Longitudinal_" and the org OID, is the form GetAttachment splits on '_' to
                // generate the CCDA on request.
                if (longCCDA)
                {
                    documents.Add(new PartnerAttachmentDto
                    {
                        title = GeneratedLongitudinalName,
                        patientId = patientId,
                        generatedDocument = true,
                        documentType = "XML",
                        mimeType = MimeTypes.XML,
                        documentId = patientId.ToString() + "_Longitudinal_" + _partnerDocumentService.GetOrgOid(),
                        authorInstitution = _partnerDocumentService.getOrgName()
                    });
                }
                // The stored procedure returns its list as a single scalar string, which
                // CreateAttachmentList turns into attachment DTOs. A missing start or end is sent
                // as DBNull, which leaves that bound as NULL.
                var command = new DbObjectContextCommand("GetPatientAttachmentList");
                command.AddParameter("@patientId", patientId);
                //Id for SureScripts - ListIntegrationPartnerSureScriptsNRLEUid
                command.AddParameter("@integrationPartnerId", SystemGuid.ListIntegrationPartnerSureScriptsNRLEUid);
                command.AddParameter("@xmlonly", true);
                if (start.HasValue)
                {
                    command.AddParameter("@start", start);
                }
                else
                {
                    command.AddParameter("@start", DBNull.Value);
                }
                if (end.HasValue)
                {
                    command.AddParameter("@end", end);
                }
                else
                {
                    command.AddParameter("@end", DBNull.Value);
                }
                var result = context.ExecuteScalar(command) as string;
                documents.AddRange(_partnerDocumentService.CreateAttachmentList(result, true));

            }
            return documents.Map<List<DocumentReference>>();
        }

        /// <summary>
        /// Looks for the visit CCDA saved by SaveVisitCCDA by matching the group name. It returns
        /// the first attachment's content as base64 and sets the out values. When no group matches
        /// or the content is null, it returns an empty string with foundAttachment false.
        /// </summary>
        private string TryLoadAttachment(Visit visit, out bool foundAttachment, out Attachment attachment)
        {
            var ruleMeas = new RelAttachmentGroupFactory(visit.Context).Find("VisitUid={0}", visit.VisitUid);
            var relAttachGroup = ruleMeas?.FirstOrDefault(rg => rg.AttachmentGroup.Name == GeneratedAttachmentName);
            if (relAttachGroup != null)
            {
                var attach = new AttachmentFactory(visit.Context).FindFirst("AttachmentGroupUid={0}", relAttachGroup.AttachmentGroupUid);
                if (attach?.RawAttachment.AttachmentContent != null)
                {
                    foundAttachment = true;
                    attachment = attach;
                    return Convert.ToBase64String(attach.RawAttachment.AttachmentContent);
                }
            }

            attachment = null;
            foundAttachment = false;
            return string.Empty;
        }

        /// <summary>
        /// Saves a generated visit CCDA as an attachment group linked to both patient and visit,
        /// under GeneratedAttachmentName so TryLoadAttachment finds it next time.
        /// attachmentDto.document must be base64 text because it is decoded here. Saves through the
        /// visit's own context.
        /// </summary>
        private void SaveVisitCCDA(Visit visit, PartnerAttachmentDto attachmentDto, out Guid attachmentUid)
        {
            var attachFactory = new AttachmentFactory(visit.Context);
            var attachGroupFactory = new AttachmentGroupFactory(visit.Context);
            var relAttachmentGroupFactory = new RelAttachmentGroupFactory(visit.Context);
            var attachmentGroup = attachGroupFactory.CreateObject();
            attachmentGroup.AttachmentTypeUid = SystemGuid.AttachmentType_CCDCDataExchangExport;
            attachmentGroup.Name = GeneratedAttachmentName;
            attachmentGroup.Notes = GeneratedAttachmentName;
            var relAttachmentGroup = relAttachmentGroupFactory.CreateObject();
            relAttachmentGroup.AttachmentGroupUid = attachmentGroup.AttachmentGroupUid;
            relAttachmentGroup.PersonUid = visit.PatientUid;
            relAttachmentGroup.VisitUid = visit.VisitUid;
            var byteContent = Convert.FromBase64String(attachmentDto.document);
            var attach = attachFactory.CreateObject();
            attach.AttachmentGroupUid = attachmentGroup.AttachmentGroupUid;
            // Slashes become dashes, so a title holding a short date such as x/y/z is stored as
            // x-y-z.
            attach.FileName = attachmentDto.title.Replace("/", "-");
            attach.Name = attachmentDto.title.Replace("/", "-");
            attach.FileExtension = ".xml";
            attach.AttachmentContentType = ".xml";
            attach.AttachmentContentSize = byteContent.Length;
            attach.Notes = GeneratedAttachmentName;
            attach.AttachmentTypeUid = SystemGuid.AttachmentType_CCDCDataExchangExport;
            attach.DisplayOrder = 1;
            attach.RawAttachment.AttachmentContent = byteContent;
            visit.Context.SaveChanges();
            attachmentUid = attach.AttachmentUid;
        }

        /// <summary>
        /// Returns null when the id matches no attachment, or when visit CCDA generation fails,
        /// because that path returns a response without a document.
        /// </summary>
        public Binary GetDocument(string attachmentId, string requesterName, string requesterOrg, bool base64 = true)
        {
            var attachment = GetAttachment(attachmentId, requesterName, requesterOrg, base64);
            if (attachment?.document == null)
            {
                return null;
            }
            return new Binary { contentType = attachment.document.mimeType, content = attachment.document.document };
        }

        /// <summary>
        /// Splits attachmentId on '_'. With three or more parts and "Longitudinal" second, a CCDA
        /// is generated for the patient in part one. With "Visit" second, the visit CCDA is loaded
        /// or generated and saved. Any other id is read with its first part as an attachment uid.
        /// The base64 flag picks base64 or plain text output for the generated and visit cases.
        /// Each path that produces a document records a release before returning.
        /// </summary>
        private SurescriptsRLEDocumentDto GetAttachment(string attachmentId, string requesterName, string requesterOrg, bool base64 = true)
        {
            var errorResponse = new SurescriptsRLEDocumentDto { error = true };
            var documentResponse = new PartnerAttachmentDto();
            var provider = false;

            using (var context = _dbContextProvider.GetDefaultObjectContext("Getting attachment"))
            {
                Guid attachmentUid;
                var isLongCCDA = attachmentId.Split('_');
                // Exactly two parts, such as "a_Visit", do not count as a visit id and fall
                // through to the attachment lookup with "a".
                var visitAttach = isLongCCDA.Length > 2 && isLongCCDA[1] == "Visit";
                if (isLongCCDA.Length > 2 && isLongCCDA[1] == "Longitudinal")
                {

                    documentResponse.title = GeneratedLongitudinalName;
                    documentResponse.patientId = Guid.Parse(isLongCCDA[0]);
                    documentResponse.document = base64 ? Base64Tools.Base64Encode(_partnerDocumentService.CreateCCDA(documentResponse.patientId, Guid.Empty, out provider)) : _partnerDocumentService.CreateCCDA(documentResponse.patientId, Guid.Empty, out provider);
                    documentResponse.mimeType = _partnerDocumentService.setType("XML", out _).mimeType;
                    // A generated longitudinal CCDA is not stored, so the release is recorded
                    // against Guid.Empty.
                    attachmentUid = Guid.Empty;
                }
                else if (visitAttach)
                {
                    var visitFactory = new VisitFactory(context);
                    var visit = visitFactory.FindUnique("VisitUid={0}", isLongCCDA[0]);
                    var file = TryLoadAttachment(visit, out var foundAttachment, out var attachment);

                    #region Save Attachment

                    var patientId = visit.PatientUid;
                    documentResponse = _partnerDocumentService.setType("XML", out _);
                    documentResponse.patientId = patientId;
                    documentResponse.documentId = attachmentId;
                    if (base64)
                    {
                        // A found attachment is already base64, so only a generated CCDA needs
                        // encoding here.
                        documentResponse.document = foundAttachment ? file : Base64Tools.Base64Encode(_partnerDocumentService.CreateCCDA(patientId, new Guid(isLongCCDA[0]), out provider));
                    }
                    else
                    {
                        documentResponse.document = foundAttachment ? Base64Tools.Base64Decode(file) : _partnerDocumentService.CreateCCDA(patientId, new Guid(isLongCCDA[0]), out provider);
                    }
                    documentResponse.generatedDocument = true;
                    documentResponse.title = $"CCDA for Visit - {visit.VisitDate.ToShortDateString()}";
                    // The provider flag is set only by CreateCCDA, so a found attachment never
                    // reports an error here. When generation sets it, the method returns below
                    // without saving or logging a release.
                    errorResponse.errorMessage = !foundAttachment && provider ? "Error creating ccda" : null;
                    errorResponse.error = !foundAttachment && provider;
                    if (provider)
                    {
                        return errorResponse;
                    }
                    if (!foundAttachment)
                    {
                        // SaveVisitCCDA decodes base64, so plain text is encoded for saving and
                        // decoded back before it is returned.
                        if (!base64)
                        {
                            documentResponse.document = Base64Tools.Base64Encode(documentResponse.document);
                            SaveVisitCCDA(visit, documentResponse, out attachmentUid);
                            documentResponse.document = Base64Tools.Base64Decode(documentResponse.document);
                        }
                        else
                        {
                            SaveVisitCCDA(visit, documentResponse, out attachmentUid);
                        }
                    }
                    else
                    {
                        attachmentUid = attachment.AttachmentUid;
                    }

                    #endregion
                }
                else
                {
                    var attachFactory = new AttachmentFactory(context);
                    var attachment = attachFactory.FindUnique("AttachmentUid={0}", isLongCCDA[0]);
                    if (attachment == null)
                    {
                        return null;
                    }
                    // The patient is taken from the first rel group of the attachment group, as
                    // CreateAttachment and SaveVisitCCDA each make one.
                    var person = attachment.AttachmentGroup.RelAttachmentGroupAttachmentGroup[0].Person;


                    attachmentUid = attachment.AttachmentUid;
                    documentResponse = _partnerDocumentService.setType(attachment.FileType, out _);
                    documentResponse.generatedDocument = false;
                    documentResponse.title = attachment.FileName;
                    documentResponse.documentId = attachmentId;
                    documentResponse.patientId = person.PersonUid;
                    errorResponse.error = false;

                    // This branch ignores the base64 flag and always returns the stored bytes
                    // decoded as UTF-8 text.
                    documentResponse.document = Encoding.UTF8.GetString(attachment.RawAttachment.AttachmentContent);
                }
                _partnerDocumentService.SaveDocumentRelease(requesterName, requesterOrg, documentResponse, attachmentUid);
            }
            errorResponse.document = documentResponse;
            return errorResponse;

        }

        #endregion

        #region CCDA Rendering
        /// <summary>
        /// Turns a CCDA or similar XML document into an HTML string using the stylesheet GetXsl
        /// chooses. When no stylesheet is found, it returns the raw XML HTML-encoded, so it shows
        /// as text instead of being parsed as markup. The stylesheet is compiled again on every
        /// call.
        /// </summary>
        public string display(XmlDocument documentToDisplay, XMLChartDocumentType docType)
        {
            var xslDoc = GetXsl(documentToDisplay, docType);
            if (xslDoc.DocumentElement == null)
            {
                return System.Net.WebUtility.HtmlEncode(documentToDisplay.OuterXml);
            }
            var xslTransformer = new System.Xml.Xsl.XslCompiledTransform();
            xslTransformer.Load(xslDoc);
            using var writer = new StringWriter();
            xslTransformer.Transform(documentToDisplay, null, writer);
            return writer.ToString();
        }

        /// <summary>
        /// Picks a stylesheet in order: the first matching custom rule measure, then the Cat1Xsl
        /// configured for the document type. It returns an empty XmlDocument when the type is
        /// unknown or its Cat1Xsl is blank.
        /// </summary>
        protected XmlDocument GetXsl(XmlDocument documentToDisplay, XMLChartDocumentType docType)
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext("GetXSL"))
            {
                var returnDoc = new XmlDocument();
                if (FindCustomXsl(documentToDisplay, ref returnDoc))
                {
                    return returnDoc;
                }
                var docTypeUid = ClinicalDocumentType.ToDocumentTypeId(docType);
                // An unknown document type returns an empty XmlDocument, for which display then
                // shows the escaped raw XML.
                if (docTypeUid == Guid.Empty)
                {
                    return returnDoc;
                }
                var configLookup = new Cat1DocumentConfigurationLookup();
                var docConfig = configLookup.Lookup(context, docTypeUid);
                var cat1Xsl = docConfig.Cat1Xsl;
                if (!string.IsNullOrEmpty(cat1Xsl))
                {
                    returnDoc.LoadXml(cat1Xsl);
                }
                return returnDoc;
            }
        }

        /// <summary>
        /// Tests each active rule measure's CustomMatchingQualifier as an XPath against the
        /// document. The prefix df is bound to the root element's namespace, so qualifiers must use
        /// df to name namespaced nodes. The first match with a Cat1_XSL loads it into returnDoc and
        /// returns true. Any exception from a bad XPath or stylesheet is swallowed, and the loop
        /// moves on to the next measure.
        /// </summary>
        private bool FindCustomXsl(XmlDocument documentToDisplay, ref XmlDocument returnDoc)
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext("FindCustomXSL"))
            {

                var ruleMeasureFactory = new ListRuleMeasureFactory(context);
                var ruleMeasures = ruleMeasureFactory.Find("CustomMatchingQualifier != {0} and Inactive = {1}", null, false);
                foreach (var ruleMeasure in ruleMeasures)
                {

                    try
                    {
                        var nsmgr = new XmlNamespaceManager(documentToDisplay.NameTable);
                        nsmgr.AddNamespace("df", documentToDisplay.DocumentElement.NamespaceURI);
                        var matchNode = documentToDisplay.SelectSingleNode(ruleMeasure.CustomMatchingQualifier, nsmgr);

                        if (matchNode != null && ruleMeasure.Cat1_XSL != null)
                        {
                            returnDoc.LoadXml(ruleMeasure.Cat1_XSL);
                            return true;
                        }
                    }
                    catch { }
                }

                return false;
            }
        }

        #endregion

        #region  Util
        /// <summary>
        /// Turns base64 content into something a browser can show. PDF and PD become a PDF data
        /// URI, and JPEG, TIFF and DICOM an image/jpg one. GIF becomes an image/gif URI, and TEXT
        /// is decoded and HTML-encoded into a styled div. Any other type comes back unchanged as
        /// bare base64 with no prefix.
        /// </summary>
        string addPrefix(string data, string type)
        {
            if (type == DralanoSupportedMimeTypes.PDF || type == DralanoSupportedMimeTypes.PD)
            {
                return "data:application/pdf;base64," + data;
            }
            else if (type == DralanoSupportedMimeTypes.JPEG ||
                            type == DralanoSupportedMimeTypes.TIFF ||
                            type == DralanoSupportedMimeTypes.DICOM)
            {
                return "data:image/jpg;base64," + data;
            }
            else if (type == DralanoSupportedMimeTypes.GIF)
            {
                return "data:image/gif;base64," + data;
            }
            else if (type == DralanoSupportedMimeTypes.TEXT)
            {
                // TEXT content is decoded from base64 to UTF-8 and HTML-encoded, so any markup in
                // it shows as literal characters.
                return "<div style=\"font-family: Verdana, Tahoma, sans-serif; font-size: 16px; \">" + System.Net.WebUtility.HtmlEncode(Encoding.UTF8.GetString(Convert.FromBase64String(data))) + "</div>";
            }
            return data;
        }
        #endregion
    }
}
