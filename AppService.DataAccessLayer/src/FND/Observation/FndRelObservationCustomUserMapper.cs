/*
 * Converts a RelObservationCustomUser entity into a FndRelObservationCustomUserDto. It returns
 * null instead of a DTO when the entity is flagged as deleted, so callers of Map must expect null
 * results.
 */
using AppService.Core.Models.FND.Observation;
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;

namespace AppService.DataAccessLayer.FND.Observation
{
    public class FndRelObservationCustomUserMapper : ITypeMapper<RelObservationCustomUser, FndRelObservationCustomUserDto>
    {
        public FndRelObservationCustomUserDto Map(RelObservationCustomUser source)
        {
            // A null source fails here with a NullReferenceException, since IsDeleted is read
            // first.
            if (source.IsDeleted)
            {
                return null;
            }

            // Uid-suffixed keys map to Id-suffixed DTO properties, and LastModifiedByUid becomes
            // LastModifiedBy.
            var fndRelObservationCustomUserDto = new FndRelObservationCustomUserDto
            {
                RelObservationCustomUserId = source.RelObservationCustomUserUid,
                LabelText = source.LabelText,
                ReviewDefined = source.ReviewDefined,
                DisplayOrder = source.DisplayOrder,
                ObservationCustomUserId = source.ObservationCustomUserUid,
                ObservationItemId = source.ObservationItemUid,
                UserDefined = source.UserDefined,
                LastModifiedBy = source.LastModifiedByUid,
                LastModifiedDate = source.LastModifiedDate
            };

            return fndRelObservationCustomUserDto;

        }
    }
}
