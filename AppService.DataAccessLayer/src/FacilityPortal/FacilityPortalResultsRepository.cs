/*
 * Builds a patient's result list for the facility portal over a date range. It rejects an empty
 * search or a patient that cannot be found, then reads result-tracking rows with the newest order
 * date first. Rows that fail the portal rules are dropped, and each remaining row is mapped, along
 * with its non-struck-out attachments, into a DTO of string fields. Empty input or an unknown
 * patient yields an empty list rather than null.
 */
using System;
using System.Collections.Generic;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using AppService.Core.Models.Patients;
using AppService.Core.Models.Attachments;
using Neo.Core;
using System.Linq;
using AppService.Core.Repositories;
using AppService.Core.Repositories.FacilityPortal;

namespace AppService.DataAccessLayer.FacilityPortal
{
    public class FacilityPortalResultsRepository : IFacilityPortalResultsRepository
    {
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly IAttachmentRepository _attachmentRepository;

        public FacilityPortalResultsRepository(
            IAppServerDbContext dbContextProvider,
            IAttachmentRepository attachmentRepository)
        {
            _dbContextProvider = dbContextProvider;
            _attachmentRepository = attachmentRepository;
        }

        public IEnumerable<FacilityPatientResultsSearchResultsDto> GetResults(FacilityPatientResultsSearchDto searchDto)
        {
            var facilityPortalResultsDtos = new List<FacilityPatientResultsSearchResultsDto>();

            // Returns early without opening a context when there is no search or no patient id.
            if (searchDto == null || searchDto.PatientUid.Equals(Guid.Empty))
            {
                return facilityPortalResultsDtos;
            }

            using (var objectContext = _dbContextProvider.GetDefaultObjectContext(
                "Facility Portal Results Repository GetResults"))
            {
                // The patient is matched on PersonUid against the searched PatientUid; if none is
                // found, the result is empty.
                var patient = new PatientFactory(objectContext).FindFirst(
                    "PersonUid = {0}", searchDto.PatientUid);
                if (patient == null)
                {
                    return facilityPortalResultsDtos;
                }
                // OrderByDescending is deferred, so the query actually runs in this foreach, which
                // is inside the using block while the context is still open.
                var viewResults = GetViewResults(objectContext, searchDto);
                foreach (var result in viewResults)
                {
                    // Each row can trigger an extra observation-order lookup, so the cost grows
                    // with the number of rows returned.
                    if (QualifiesForFacilityPortal(objectContext, result))
                    {
                        var allowedAttachments = GetAttachments(result);
                        facilityPortalResultsDtos.Add(CreateFacilityPortalResultsDto(result, allowedAttachments));
                    }
                }
                return facilityPortalResultsDtos;
            }
        }

        /// <summary>
        /// Rejects deleted rows, rows whose PK names an observation order that is deleted,
        /// cancelled, has no values or has any vitals value, and rows on private or strike-out
        /// visits. A PK that matches no observation order passes this check.
        /// </summary>
        private bool QualifiesForFacilityPortal(ObjectContext objectContext, ViewResultTracking result)
        {
            // Delete
            if (result.IsDelete == 1)
            {
                return false;
            }
            // Vitals
            if (!result.PK.Equals(Guid.Empty)) {
                var orderObservations = new ObservationOrderFactory(objectContext).FindFirst(
                    "ObservationOrderUid = {0}", result.PK);
                if (orderObservations != null)
                {
                    if (orderObservations.IsDelete || orderObservations.Cancel ||
                        orderObservations.ObservationValueObservationOrder == null ||
                        orderObservations.ObservationValueObservationOrder.Count == 0)
                    {
                        return false;
                    }
                    // A single vitals value is enough to exclude the whole result.
                    foreach (ObservationValue valueObs in orderObservations.ObservationValueObservationOrder)
                    {
                        if (valueObs.IsVitals)
                        {
                            return false;
                        }
                    }
                }
            }
            // Private and StrikeOut visits
            if (result.Visit != null)
            {
                if (result.Visit.VisitTypeUid == SystemGuid.VisitType_Private ||
                    result.Visit.VisitTypeUid == SystemGuid.VisitType_StrikeOut)
                {
                    return false;
                }
            }
            return true;
        }

        private IEnumerable<ViewResultTracking> GetViewResults(ObjectContext objectContext,
            FacilityPatientResultsSearchDto searchDto)
        {
            return (new ViewResultTrackingFactory(objectContext).Find(
                GetViewResultTrackingFetchSpecification(searchDto)))
                .OrderByDescending(result => result.OrderDate);
        }

        private FetchSpecification GetViewResultTrackingFetchSpecification(FacilityPatientResultsSearchDto searchDto)
        {
            var fetchSpecification = new FetchSpecification();
            // Matches rows whose order date falls in the range, or rows with no order date whose
            // result date falls in it. Both bounds are inclusive, so an order dated exactly on
            // SearchDateEnd is included.
            fetchSpecification.Qualifier = Qualifier.Format(
                "PatientUid = {0} AND ((OrderDate >= {1} AND OrderDate <= {2}) OR " +
                "(OrderDate = NULL AND ResultDate >= {1} AND ResultDate <= {2}))",
                searchDto.PatientUid, searchDto.SearchDateStart, searchDto.SearchDateEnd);
            return fetchSpecification;
        }

        private IEnumerable<DbAttachmentDto> GetAttachments(ViewResultTracking result)
        {
            // The attachment list is materialized first and then filtered in memory to keep only
            // entries whose StrikeOut is false.
            return _attachmentRepository.GetAttachmentInfoByRelGroupId(result.RelAttachmentGroupUid)
                .ToList().Where(attachment => attachment.StrikeOut == false);
        }

        private FacilityPatientResultsSearchResultsDto CreateFacilityPortalResultsDto(
            ViewResultTracking result,
            IEnumerable<DbAttachmentDto> allowedAttachments)
        {
            // Dates are formatted with ToShortDateString, which follows the current culture.
            // Description falls back to Template and then to an empty string, so it is never null.
            return new FacilityPatientResultsSearchResultsDto
            {
                PatientUid = result.PatientUid.ToString(),
                PK = result.PK.ToString(),
                OrderDate = result.OrderDate.ToShortDateString(),
                ResultDate = result.ResultDate.ToShortDateString(),
                Description = !string.IsNullOrEmpty(result.Description) ? result.Description
                    : (!string.IsNullOrEmpty(result.Template) ? result.Template : ""),
                AttachmentInfos = allowedAttachments
            };
        }
    }
}
