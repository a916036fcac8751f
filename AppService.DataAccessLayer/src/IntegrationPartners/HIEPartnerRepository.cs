/*
 * Reads and writes HIE partner records, the patients linked to each partner, and those patients'
 * document rows. Methods without a context argument open their own context from the injected
 * provider and dispose of it on return. Overloads that take an ObjectContext work inside the
 * caller's context, so their reads and edits share one set of pending changes. SavePatient drives
 * the write path: for each incoming patient it finds or creates the patient row, calls
 * SavePartnerDocuments to match, create, update and delete that patient's documents, and then
 * commits the whole batch with one SaveChanges.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.IntegrationPartners;
using AppService.Core.Repositories.IntegrationPartner;
using AppService.Frameworks.Core.Extensions;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Neo.Extensions;

namespace AppService.DataAccessLayer.IntegrationPartners
{
    public class HIEPartnerRepository : IHIEPartnerRepository
    {
        /// <summary>
        /// Only used to open a new context per call; no context is held between calls.
        /// </summary>
        private readonly IAppServerDbContext _dbContextProvider;

        public HIEPartnerRepository(IAppServerDbContext dbContextProvider)
        {
            _dbContextProvider = dbContextProvider;
        }

        public HIEPartnerDto GetHIEPartner(Guid integrationPartnerUid)
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext(GetType().FullName))
            {
                var partner = context.GetObjectFromTable<ListIntegrationPartner>(integrationPartnerUid);
                // An unknown id gives null rather than an exception, so callers must check the
                // result.
                if (partner == null)
                {
                    return null;
                }

                return new HIEPartnerDto
                {
                    IntegrationPartnerUid = integrationPartnerUid,
                    Name = partner.Name
                };
            }
        }

        public List<HIEPartnerDto> GetHIEPartners(List<Guid> integrationPartnerUids)
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext(GetType().FullName))
            {
                var results = context.GetAllById<ListIntegrationPartner>(integrationPartnerUids);

                // An empty result is returned as null, not as an empty list, so callers need a
                // null check in both cases.
                if (results == null || results.Count() == 0)
                {
                    return null;
                }

                return results.Select(p => new HIEPartnerDto
                {
                    IntegrationPartnerUid = p.IntegrationPartnerUid,
                    Name = p.Name
                }).ToList();
            }
        }

        public HIEPatient GetHIEPatient(Guid patientUid, Guid integrationPartnerUid)
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext(GetType().FullName))
            {
                return GetHIEPatient(context, patientUid, integrationPartnerUid);
            }
        }

        /// <summary>
        /// Uses the caller's context, so a patient found here can be edited and saved with that
        /// caller's other changes; the pair of person and partner ids identifies one patient row.
        /// </summary>
        public HIEPatient GetHIEPatient(ObjectContext context, Guid patientUid, Guid integrationPartnerUid)
        {
            return new HIEPatientFactory(context).FindUnique("PersonUid = {0} AND IntegrationPartnerUid = {1}", patientUid, integrationPartnerUid);
        }

        public HIEPatient CreateHIEPatient(ObjectContext context, Guid patientUid, Guid integrationPartnerUid, Guid providerUid, string patientId, bool? hasNewDocuments)
        {
            HIEPatient patient = new HIEPatientFactory(context).CreateObject();
            patient.PersonUid = patientUid;
            patient.IntegrationPartnerUid = integrationPartnerUid;
            patient.PatientId = patientId;
            patient.ProviderUid = providerUid;
            // When hasNewDocuments is null, the property keeps whatever value the new object
            // starts with.
            if (hasNewDocuments != null)
            {
                patient.HasNewDocuments = hasNewDocuments.Value;
            }
            // Commits at once, which also commits any other pending edits already made in the
            // caller's context.
            context.SaveChanges();

            return patient;
        }

        public List<DocumentReferenceDto> GetPartnerExistingDocuments(ObjectContext context, Guid patientUid, Guid integrationPartnerUid)
        {
            var existingPatient = GetHIEPatient(context, patientUid, integrationPartnerUid);
            // Null covers both "no patient row for this partner" and, below, "patient has no
            // documents".
            if (existingPatient == null)
            {
                return null;
            }

            var results = new HIEPatientDocumentFactory(context).Find("HIEPatientUid = {0}", existingPatient.HIEPatientUid);
            if (results == null || results.Count == 0)
            {
                return null;
            }
            return results.Select(d =>
            {
                var doc = d.Map<DocumentReferenceDto>();
                // The provider name is filled in only for a set, non-empty provider id that
                // resolves to a Person; otherwise ProviderName is left as mapped.
                if (d.ProviderUid != null)
                {
                    if (d.ProviderUid != Guid.Empty)
                    {
                        var p = context.GetObjectFromTable<Person>(d.ProviderUid);
                        if (p != null)
                        {
                            doc.ProviderName = p.FullName;
                        }
                    }
                }

                return doc;
            }).ToList();
        }

        public bool SavePatient(List<HIEPatientDto> patientData)
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext(GetType().FullName))
            {
                try
                {
                    var patientFactory = new HIEPatientFactory(context);
                    // Rows are matched on person id plus partner id. PatientId is written only
                    // when a row is created, while ProviderUid and HasNewDocuments are overwritten
                    // on every save.
                    foreach (var patient in patientData)
                    {
                        var existingPatient = patientFactory.FindUnique("PersonUid = {0} AND IntegrationPartnerUid = {1}", patient.PatientUid,
                            patient.IntegrationPartnerUid);
                        if (existingPatient == null)
                        {
                            existingPatient = patientFactory.CreateObject(Guid.NewGuid());
                            existingPatient.PersonUid = patient.PatientUid;
                            existingPatient.PatientId = patient.PatientId;
                            existingPatient.IntegrationPartnerUid = patient.IntegrationPartnerUid;
                        }

                        existingPatient.ProviderUid = patient.ProviderUid;
                        existingPatient.HasNewDocuments = patient.HasNewDocuments;
                        SavePartnerDocuments(context, existingPatient.HIEPatientUid, existingPatient.ProviderUid, patient.Documents.ToList());
                    }

                    // A single commit after the loop means no patient in the batch is written
                    // until every patient and document has been processed.
                    context.SaveChanges();

                    return true;
                }
                catch (Exception e)
                {
                    // On any exception the context's pending changes are discarded and the caller
                    // only sees false; the exception itself is not passed on.
                    context.RejectChanges();
                    return false;
                }
            }
        }

        /// <summary>
        /// Does not call SaveChanges itself; creations, edits and deletes stay pending in the given
        /// context until the caller commits.
        /// </summary>
        public void SavePartnerDocuments(ObjectContext context, Guid hiePatientUid, Guid hieProviderUid, List<DocumentReferenceDto> documents)
        {
            var documentFactory = new HIEPatientDocumentFactory(context);

            //Get List of document in the repository:
            var existingDocuments = documentFactory.Find("HIEPatientUid = {0}", hiePatientUid);
            // Starts out as every existing document, so if the incoming list is null or empty, all
            // of the patient's documents are deleted, completed ones included.
            var documentsToRemove = existingDocuments.ToList();

            if (documents != null && documents.Count > 0)
            {
                foreach (var documentReferenceDto in documents)
                {
                    // Matching runs from the most specific key to the least: id and name together,
                    // then id alone (the name is taken from the incoming entry), then name alone
                    // (the id is taken from the incoming entry).
                    var existingDocument = documentFactory.FindUnique("HIEPatientUid = {0} AND DocumentId = {1} AND Name = {2}", hiePatientUid,
                        documentReferenceDto.Id, documentReferenceDto.Name);
                    if (existingDocument == null)
                    {
                        existingDocument = documentFactory.FindUnique("HIEPatientUid = {0} AND DocumentId = {1}", hiePatientUid, documentReferenceDto.Id);
                        if (existingDocument == null)
                        {
                            existingDocument = documentFactory.FindUnique("HIEPatientUid = {0} AND Name = {1}", hiePatientUid, documentReferenceDto.Name);
                            if (existingDocument != null)
                            {
                                existingDocument.DocumentId = documentReferenceDto.Id;
                                existingDocument.LastModifiedDate = DateTime.Today;
                            }
                        }
                        else
                        {
                            existingDocument.Name = documentReferenceDto.Name;
                        }
                    }


                    // No match on any key, so the incoming entry becomes a new row for this
                    // patient.
                    if (existingDocument == null)
                    {
                        existingDocument = documentFactory.CreateObject(Guid.NewGuid());
                        existingDocument.HIEPatientUid = hiePatientUid;
                        existingDocument.DocumentId = documentReferenceDto.Id;
                        existingDocument.Name = documentReferenceDto.Name;
                    }

                    // A per-document provider wins over the patient's provider; for example, an
                    // entry whose ProviderUid is Guid.Empty gets hieProviderUid.
                    var newProvide = hieProviderUid;
                    if (documentReferenceDto.ProviderUid != Guid.Empty)
                    {
                        newProvide = documentReferenceDto.ProviderUid;
                    }

                    // A missing attachment id is stored as Guid.Empty rather than null.
                    existingDocument.AttachmentUid = documentReferenceDto.AttachmentUid ?? Guid.Empty;
                    existingDocument.DocumentStatusUid = GetDocumentStatus((int)documentReferenceDto.Status);
                    existingDocument.Url = documentReferenceDto.Url;
                    existingDocument.DocumentType = documentReferenceDto.Type;
                    existingDocument.Completed = documentReferenceDto.Completed;
                    existingDocument.ProviderUid = newProvide;
                    // Only month/day/year dates are accepted, e.g. "3/07/2024" or "03/7/2024";
                    // "3/7/2024" is accepted as well.
                    var formats = new[]
                        {"MM/dd/yyyy", "M/dd/yyyy", "MM/d/yyyy", "M/d/yyyy"};
                    DateTime lastModifiedDate;
                    if (DateTime.TryParseExact(documentReferenceDto.DateCreated, formats, System.Globalization.CultureInfo.InvariantCulture,
                        System.Globalization.DateTimeStyles.None, out lastModifiedDate))
                    {
                        existingDocument.LastModifiedDate = lastModifiedDate;
                    }
                    else
                    {
                        // A DateCreated that is null, has a time part or uses another separator
                        // fails every format and gets the current time instead.
                        existingDocument.LastModifiedDate = DateTime.Now;
                    }
                }

                if (existingDocuments != null && existingDocuments.Count > 0)
                {
                    // With incoming documents present, only rows whose name is absent from the
                    // incoming list and that are not Completed are deleted; names are compared
                    // with Equals, so letter case matters.
                    documentsToRemove = existingDocuments.Where(e =>
                        !documents.Any(d => d.Name.Equals(e.Name)) &&
                        !e.Completed).ToList();
                }
            }

            documentsToRemove.ForEach(d => d.Delete());
        }

        private static Guid GetDocumentStatus(int status)
        {
            // Maps the numeric value of the incoming status to a status id: 1 send for approval, 2
            // approve, 3 ignore, 4 sent; 0 and any other number, such as 7, map to None.
            switch (status)
            {
                case 3:
                    return SystemGuid.HIEDocumentStatusIgnore;
                case 1:
                    return SystemGuid.HIEDocumentStatusSendForApproval;
                case 2:
                    return SystemGuid.HIEDocumentStatusApprove;
                case 4:
                    return SystemGuid.HIEDocumentStatusSent;
                case 0:
                default:
                    return SystemGuid.HIEDocumentStatusNone;
            }
        }
    }
}
