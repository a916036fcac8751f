/*
 * Maps ListCaseType to CaseTypeValue and CaseTypeValue to CaseTypeDto, returning null for a null
 * source in both directions.
 */
using AppService.Core.Models.Common;
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;

namespace AppService.DomainLayer.Common.Values
{
    public class CaseTypeValueMappers : ITypeMapper<ListCaseType, CaseTypeValue>,
                                        ITypeMapper<CaseTypeValue, CaseTypeDto>
    {
        public CaseTypeValue Map(ListCaseType source)
        {
            if (source == null)
                return null;

            return new CaseTypeValue(source.CaseTypeUid, source.Name, source.DisplayAlertsOnVisits);
        }

        public CaseTypeDto Map(CaseTypeValue source)
        {
            if (source == null)
                return null;

            // The flag is renamed on the way out: DisplayAlertsOnVisits is written to the DTO's
            // DisplayAlerts.
            return new CaseTypeDto {Id = source.Id, Name = source.Name, DisplayAlerts = source.DisplayAlertsOnVisits};
        }
    }
}
