/*
 * Maps visit business objects to three DTO shapes: recent-visit rows to RecentVisitDto, and a
 * Visit to either AslvVisitDto or IncompleteVisit. Both Visit mappings share the parameter type
 * Visit, so the IncompleteVisit one is implemented explicitly and can be called only through
 * ITypeMapper<Visit, IncompleteVisit>. Provider mapping for incomplete visits is handed to the
 * injected auto mapper.
 */
using System;
using cyviRix.Prm.BusinessObject;
using AppService.Frameworks.Core.Mappers;
using AppService.Frameworks.Core.Extensions;

using AppService.Core.Models.Common;
using AppService.Core.Models.FND.ActivitySinceLastVisit;
using AppService.Core.Models.FND.RecentVisits;
using AppService.Core.Models.FND.IncompleteVisits;

namespace AppService.DataAccessLayer.FND
{
    public class VisitMapper: ITypeMapper<ViewRPNVisit, RecentVisitDto>, ITypeMapper<Visit, AslvVisitDto>, ITypeMapper<Visit, IncompleteVisit>

    {
        private readonly IAutoTypeMapper<Provider, ProviderDto> _providerMapper;

        public VisitMapper(IAutoTypeMapper<Provider, ProviderDto> providerMapper)
        {
            _providerMapper = providerMapper;
        }
        /// <summary>
        /// Maps ViewRPNVisit business object to RecentVisitDto instance.
        /// </summary>
        /// <param name="source"></param>
        /// <returns>An instance of RecentVisitDto.</returns>
        public RecentVisitDto Map(ViewRPNVisit source)
        {
            // Both provider names are trimmed. Status is copied into both Status and NoteStatus.
            return new RecentVisitDto()
            {
                BillingProvider = source.BillingProviderName.Trim(),
                Status = source.Status,
                RenderingProvider = source.RenderingProviderName.Trim(),
                RenderingProviderUid = source.RenderingProviderUid,
                VisitDate = source.VisitDate,
                VisitId = source.VisitUid,
                VisitActionItem = source.VisitActionItem,
                IsCompleted = source.IsComplete,
                NoteStatus = source.Status

            };
        }

        /// <summary>
        /// Maps Visit business object to AslvVisitDto instance.
        /// </summary>
        /// <param name="source"></param>
        /// <returns>An instance of AslvVisitDto.</returns>
        public AslvVisitDto Map(Visit source)
        {
            // ProviderName is read through Provider.Person, so the visit's Provider and its Person
            // must both be set.
            return new AslvVisitDto()
            {
                VisitDate = (DateTime)source.VisitDate,
                VisitId = source.VisitUid,
                ProviderName = source.Provider.Person.Name,
            };
        }
        /// <summary>
        /// This is an explicit implementation because it has the same parameter type as the public
        /// Map(Visit) above.
        /// </summary>
        IncompleteVisit ITypeMapper<Visit, IncompleteVisit>.Map(Visit source)
        {
            return new IncompleteVisit
            {
                BillingProvider = _providerMapper.Map(source.Provider) ?? new ProviderDto { Id = Guid.Empty },
                RenderingProvider = _providerMapper.Map(source.RenderingProvider) ?? new ProviderDto { Id = Guid.Empty },
                VisitDate = source.VisitDate.ToString("M/d/yyyy"),
                VisitId = source.VisitUid,
                ClinicalNoteType = source.ClinicalNoteType?.Name,
                AppointmentId = source.AppointmentUid.AsNullable(),
            };
        }
    }
}
