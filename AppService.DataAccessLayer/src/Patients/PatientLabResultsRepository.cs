/*
 * Loads one lab result for a patient inside a single object context that is disposed at the end.
 * It first finds the non-deleted tracking row for the order and checks that it belongs to the
 * patient. It then loads the observation order and the attachments that are not struck out, and
 * the mapper combines all three.
 */
using System;
using System.Linq;
using AppService.Core.Models.Attachments;
using AppService.Core.Models.Patients.Results;
using AppService.Core.Repositories;
using AppService.DataAccessLayer.Patients.Mappers;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;

namespace AppService.DataAccessLayer.Patients
{
    public class PatientLabResultsRepository : IPatientLabResultsRepository
    {
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly IAttachmentRepository _attachmentRepository;

        public PatientLabResultsRepository(IAppServerDbContext dbContextProvider, IAttachmentRepository attachmentRepository)
        {
            _dbContextProvider = dbContextProvider;
            _attachmentRepository = attachmentRepository;
        }

        public PatientLabResultsDto GetPatientLabResults(Guid patientId, Guid observationOrderId)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("Patient Lab Results Repo"))
            {
                // {0} is filled with observationOrderId, and FindFirst yields one row or null.
                var viewResultTracking = new ViewResultTrackingFactory(objectContext).FindFirst("ResultUid = {0} AND IsDelete = 0", observationOrderId);

                if (viewResultTracking == null)
                {
                    return null;
                }

                // A patient mismatch throws, while a missing row returns null, so callers see the
                // two cases differently.
                if (viewResultTracking.PatientUid != patientId)
                {
                    throw new Exception("PatientId does not equal Observation Order PatientId");
                }

                // FirstOrDefault means the mapper can receive a null observation order when the
                // "LoadTemplate" query finds nothing.
                var observationOrder = new ObservationOrderFactory(objectContext).FetchEntityList("LoadTemplate", new object[] { "@OUid", observationOrderId }).ToList().FirstOrDefault();

                var attachments = _attachmentRepository.GetAttachmentInfoByRelGroupId(viewResultTracking.RelAttachmentGroupUid).Where(a => !a.StrikeOut);

                return PatientLabResultsMapper.MapPatientLabResults(observationOrder, viewResultTracking, attachments);
            }
        }
    }
}
