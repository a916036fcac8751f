/*
 * Turns a saved user filter with its sort criteria into a MedicationFilterDto, and a provider
 * default SIG record into a DefaultSigDto. Each mapping copies fields straight across and keeps no
 * state between calls.
 */
using System;
using AppService.Core.Models.FNC.Rx;
using AppService.Frameworks.Core.Mappers;
using cyviRix.FrameworkBO.Util;
using cyviRix.Prm.BusinessObject;

namespace AppService.DataAccessLayer.FNC
{
    public class RxMapper : 
        ITypeMapper<ViewUserFilter, PatientMedicationHxSortCriteria, Guid?, MedicationFilterDto>,
        ITypeMapper<ProviderDefaultSIG, DefaultSigDto>
    {
        /// <summary>
        /// Copies the name and id from the filter and both flags from the criteria. IsLastSelected
        /// is true only when lastSelectedGuid has a value equal to source.FilterUid, so a null
        /// lastSelectedGuid always gives false.
        /// </summary>
        public MedicationFilterDto Map(ViewUserFilter source, PatientMedicationHxSortCriteria criteria, Guid? lastSelectedGuid)
        {
            return new MedicationFilterDto
            {
                Name = source.Name,
                FilterId = source.FilterUid,
                ActiveFilter = criteria.ActiveFilter,
                MaintenanceFilter = criteria.MaintenanceFilter,
                IsLastSelected = lastSelectedGuid.HasValue && lastSelectedGuid == source.FilterUid

            };
        }

        /// <summary>
        /// Map ProviderDefaultSIG to DefaultSigDto
        /// </summary>
        public DefaultSigDto Map(ProviderDefaultSIG source)
        {
            // A null record maps to null rather than to an empty DTO, so callers must check the
            // result.
            if (source == null)
            {
                return null;
            }

            return new DefaultSigDto()
            {
                Name = source.Name,
                ExternalId = source.ExternalID,
                KdbConfigurationId = source.KdbConfigurationUid,
                MedicationSigId = source.MedicationSIGUid,
                Notes = source.Notes,
                ProviderDefaultSigId = source.ProviderDefaultSIGUid,
            };
        }
    }
}
