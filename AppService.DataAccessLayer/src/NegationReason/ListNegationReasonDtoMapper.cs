/*
 * Copies a negation reason entity's identifier, external ID, name and SNOMED concept ID into a new
 * DTO.
 */
using AppService.Core.Models.Lists;
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;

namespace AppService.DataAccessLayer.NegationReason
{
    public class ListNegationReasonDtoMapper : ITypeMapper<ListNegationReason, ListNegationReasonDto>
    {
        public ListNegationReasonDto Map(ListNegationReason source)
        {
            // A null source yields a null DTO instead of an exception, so mapped results can
            // contain nulls.
            if (source == null)
            {
                return null;
            }
            return new ListNegationReasonDto
            {
                NegationReasonUid = source.NegationReasonUid,
                ExternalID = source.ExternalID,
                Name = source.Name,
                SnomedConceptID = source.SnomedConceptID
            };
        }
    }
}
