using AppService.Core.Models.Common;
using AppService.Core.Models.Lists;
using AutoMapper;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.FrameworkBO.Mappers
{
    /// <summary>
    /// The business objects of a visit as the note's visit information lists them: its providers (named as the
    /// visit information's provider values name them), financial center, service site, access rows and note types;
    /// none of them is null.
    /// </summary>
    public class VisitInfoAutoMapper : Profile
    {
        public VisitInfoAutoMapper()
        {
            CreateMap<Provider, ProviderDto>().ConvertUsing(p => p == null ? null : new ProviderDto
            {
                Id = p.PersonUid,
                FirstName = p.Person.FirstName,
                LastName = p.Person.LastName,
                FullName = p.Person.FullName,
                Description = p.Person.FullName
            });
            CreateMap<FinancialCenter, FinancialCenterDto>().ConvertUsing(f => f == null ? null : new FinancialCenterDto { Id = f.FinancialCenterUid, Name = f.Name });
            CreateMap<ListServiceSite, ServiceSiteDto>().ConvertUsing(s => s == null ? null : new ServiceSiteDto
            {
                Id = s.ServiceSiteUid,
                Name = s.Name,
                Description = s.Name,
                FinancialCenterId = s.FinancialCenterUid,
                InternalSite = s.InternalSite
            });
            CreateMap<VisitAccess, UserGroupUserDto>().ConvertUsing(a => a == null ? null : a.UserUid != System.Guid.Empty
                ? new UserGroupUserDto { UserId = a.UserUid, Name = a.User.Person.FullName }
                : new UserGroupUserDto { UserId = a.UserGroupUid, Name = a.UserGroup.Name });
            CreateMap<ListClinicalNoteType, AppService.Core.Models.FND.ClinicalNoteTypeDto>().ConvertUsing(t => t == null ? null : new AppService.Core.Models.FND.ClinicalNoteTypeDto
            {
                Id = t.ClinicalNoteTypeUid,
                Name = t.Name
            });
        }
    }
}
