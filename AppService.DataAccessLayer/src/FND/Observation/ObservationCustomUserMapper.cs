/*
 * Converts a ListObservationCustomUser entity into a FndObservationCustomUserDto with a flat
 * property copy. It returns null for entities marked deleted, so Map can yield null even for a
 * non-null input.
 */
using AppService.Core.Models.FND.Observation;
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;

namespace AppService.DataAccessLayer.FND.Observation
{
    public class ObservationCustomUserMapper : ITypeMapper<ListObservationCustomUser, FndObservationCustomUserDto>
    {
        public FndObservationCustomUserDto Map(ListObservationCustomUser source)
        {
            // Deleted entities yield null, while Inactive ones are still mapped and carry the
            // flag.
            if (source.IsDeleted)
            {
                return null;
            }

            // Provider and clinic center links are copied as their uid values into ProviderId and
            // ClinicCenterId.
            var observationCustomUserDto = new FndObservationCustomUserDto
            {
                ObservationCustomUserId = source.ObservationCustomUserUid,
                ExternalID = source.ExternalID,
                Inactive = source.Inactive,
                Name = source.Name,
                Notes = source.Notes,
                IncludeDividingLine = source.IncludeDividingLine,
                ProviderId = source.ProviderUid,
                ClinicCenterId = source.ClinicCenterUid,
                LastModifiedBy = source.LastModifiedByUid,
                LastModifiedDate = source.LastModifiedDate,
                UserDefined = source.UserDefined
            };

            return observationCustomUserDto;
        }
    }
}
