/*
 * Maps a case type phase in two steps: ListCaseTypePhase into CaseTypePhaseValue, then
 * CaseTypePhaseValue into CaseTypePhaseDto. Each direction returns null for a null source and
 * copies the scalar fields directly. The nested case type and time type are handed to the Map<T>
 * extension, so the mappers for their own types build them.
 */
using AppService.Core.Models.Common;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;

namespace AppService.DomainLayer.Common.Values
{
    public class CaseTypePhaseMappers : ITypeMapper<ListCaseTypePhase, CaseTypePhaseValue>,
                                        ITypeMapper<CaseTypePhaseValue, CaseTypePhaseDto>
    {
        public CaseTypePhaseValue Map(ListCaseTypePhase source)
        {
            if (source == null)
                return null;

            // CaseTypePhaseUid becomes the value's Id, and the DTO mapping below copies it back
            // out as Id.
            return new CaseTypePhaseValue(source.CaseTypePhaseUid,
                                          source.Name,
                                          source.CaseType.Map<CaseTypeValue>(),
                                          source.PhaseNumber,
                                          source.Duration,
                                          source.TimeType.Map<TimeTypeValue>());
        }

        public CaseTypePhaseDto Map(CaseTypePhaseValue source)
        {
            if (source == null)
                return null;

            return new CaseTypePhaseDto
            {
                Id = source.Id,
                CaseType = source.CaseType.Map<CaseTypeDto>(),
                Duration = source.Duration,
                Name = source.Name,
                PhaseNumber = source.PhaseNumber,
                TimeType = source.TimeType.Map<TimeTypeDto>()
            };
        }
    }
}
