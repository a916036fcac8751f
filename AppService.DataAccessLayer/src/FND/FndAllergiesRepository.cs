/*
 * Passes allergy reads and changes for a patient visit to the injected allergy service. Each
 * method opens a default object context and tags it through ObjectContextKdbHelper with the
 * current user and the visit id, then calls the service. The tagging comes before the service call
 * so the context already has those properties while the service uses it. The using declarations
 * dispose the context when the method returns.
 */
using System;
using System.Collections.Generic;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Interfaces.FND;
using cyviRix.FrameworkBO.FND;
using AppService.Core.Models.FND.Allergies;
using AppService.Core.Repositories.FND;
using AppService.Core.Models.Patients;
using AppService.Core.Services.Users;

namespace AppService.DataAccessLayer.FND
{
    public class FndAllergiesRepository : IFndAllergiesRepository
    {
        private readonly IFndAllergiesService _allergiesService;
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly ICurrentUserContext _currentUserContext;

        public FndAllergiesRepository(IFndAllergiesService allergiesService, IAppServerDbContext dbContextProvider, ICurrentUserContext currentUserContext)
        {
            _allergiesService = allergiesService;
            _dbContextProvider = dbContextProvider;
            _currentUserContext = currentUserContext;
        }

        public IEnumerable<AllergyHistoryGroupDto> GetAllergies(Guid patientId, Guid visitId)
        {
            using var oc = _dbContextProvider.GetDefaultObjectContext("FndAllergiesRepository");
            ObjectContextKdbHelper.AddKdbExtendedProperties(oc, _currentUserContext, visitId);

            return _allergiesService.GetAllergies(oc, patientId, visitId);
        }

        public CommandResult<bool> DeleteAllergy(Guid patientId, Guid visitId, DeleteAllergyRequestDto deleteDto)
        {
            using var oc = _dbContextProvider.GetDefaultObjectContext("FndAllergiesRepository");
            ObjectContextKdbHelper.AddKdbExtendedProperties(oc, _currentUserContext, visitId);

            // The service result is cast to CommandResult<bool>; if the service returns a
            // different runtime type, the cast throws InvalidCastException instead of returning a
            // failure.
            return (CommandResult<bool>)_allergiesService.DeleteAllergy(oc, visitId, deleteDto);
        }

        public CommandResult<bool> UpdateAllergy(Guid patientId, Guid visitId, PatientAllergyDto patientAllergyDto)
        {
            using var oc = _dbContextProvider.GetDefaultObjectContext("FndAllergiesRepository");
            ObjectContextKdbHelper.AddKdbExtendedProperties(oc, _currentUserContext, visitId);
            return _allergiesService.UpdateAllergy(oc, visitId, patientAllergyDto);
        }
        
        /// <summary>
        /// Looks up the status of one allergy history group, passing historyGroupId to the service
        /// ahead of the patient and visit ids.
        /// </summary>
        public PatientAllergyStatusEnum GetPatientAllergyStatus(Guid historyGroupId, Guid patientId, Guid visitId)
        {
            using var oc = _dbContextProvider.GetDefaultObjectContext("FndAllergiesRepository");
            ObjectContextKdbHelper.AddKdbExtendedProperties(oc, _currentUserContext, visitId);
            return _allergiesService.GetPatientAllergyStatus(oc, historyGroupId, patientId, visitId);
        }
    }
}
