/*
 * Maps a visit to the medication visit info DTO, carrying its id and both providers converted
 * through the injected provider mapper.
 */
using AppService.DataAccessLayer.Common.Mappers;
using cyviRix.Prm.BusinessObject;
using AppService.Core.Models.Common;
using AppService.Core.Models.Medication;
using AppService.Frameworks.Core.Mappers;

namespace AppService.DataAccessLayer.Medication
{
	public class MedicationMapper : ITypeMapper<Visit, MedicationVisitInfoDto>
	{
		private readonly IAutoTypeMapper<Provider, ProviderDto> _providerMapper;

		public MedicationMapper(IAutoTypeMapper<Provider, ProviderDto> providerMapper)
		{
			_providerMapper = providerMapper;
		}

		public MedicationVisitInfoDto Map(Visit source)
		{
			// A null visit maps to null, and each provider goes through CheckForEmptyPerson before
			// it is mapped.
			return source == null ? null : new MedicationVisitInfoDto
			{
				RenderingProvider = _providerMapper.Map(source.RenderingProvider.CheckForEmptyPerson()),
				SupervisingProvider = _providerMapper.Map(source.SupervisingProvider.CheckForEmptyPerson()),
				VisitId = source.VisitUid
			};
		}
	}
}
