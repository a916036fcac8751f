/*
 * Maps a stored HIE patient record to an HIEPatientDto, copying its ids, its partner and provider
 * UIDs and its new-documents flag; a null record maps to null.
 */
using AppService.Core.Models.IntegrationPartners;
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;

using DralanoResource = AppService.Core.Models.Fhir.Resources;

namespace AppService.DataAccessLayer.IntegrationPartners.Mappers
{
    public class HIEPatientMapper :
        ITypeMapper<HIEPatient, HIEPatientDto>
    {
        public HIEPatientDto Map(HIEPatient source)
        {
            if (source == null)
            {
                return null;
            }

            // The DTO's PatientUid is taken from the record's PersonUid, so the two names hold the
            // same value.
            var Dto = new HIEPatientDto
            {
                PatientUid = source.PersonUid,
                PatientId = source.PatientId,
                IntegrationPartnerUid = source.IntegrationPartnerUid,
                ProviderUid = source.ProviderUid,
                HasNewDocuments = source.HasNewDocuments
            };
            return Dto;
        }
    }
}
