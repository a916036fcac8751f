/*
 * Registers an AutoMapper profile that builds a PersonValue from a UserPRM through its constructor
 * only, filling the id parameter from PersonUid and the name parameter from the linked Person's
 * Name.
 */
using AppService.DomainLayer.Messages.Common.Values;
using AppService.DomainLayer.Messages.TaskMessages.Entities;
using AppService.Frameworks.Validation.ModelMetadata;
using AppService.Frameworks.Validation.Repositories;
using AppService.Frameworks.Validation.ValidationRules;
using AutoMapper;
using cyviRix.FrameworkBO.Mappers;
using cyviRix.Prm.BusinessObject;

namespace AppService.DomainLayer.Messages
{
    public class MessageEntityAutoMapper : Profile
    {
        public MessageEntityAutoMapper()
        {
            CreateMap<UserPRM, PersonValue>()
                .OnlyUseConstructor()
                .ForCtorParam("id", ctorParamConfigurationExpression => ctorParamConfigurationExpression.MapFrom(s => s.PersonUid))
                .ForCtorParam("name", ctorParamConfigurationExpression => ctorParamConfigurationExpression.MapFrom(s => s.Person.Name));
        }
    }
}
