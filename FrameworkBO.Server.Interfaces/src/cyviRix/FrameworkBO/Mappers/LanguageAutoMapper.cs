using AppService.Core.Models.Lists;
using AutoMapper;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.FrameworkBO.Mappers
{
    /// <summary>
    /// A language of the language list as the REST API's language: its name is the description (as a language
    /// value's is).
    /// </summary>
    public class LanguageAutoMapper : Profile
    {
        public LanguageAutoMapper()
        {
            CreateMap<ListLanguage, LanguageDto>().ConvertUsing(l => l == null ? null : new LanguageDto
            {
                Id = l.LanguageUid,
                Description = l.Name,
                ExternalId = l.ExternalID
            });
        }
    }
}
