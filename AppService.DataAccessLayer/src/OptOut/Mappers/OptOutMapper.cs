/*
 * Copies a responsible-party view row, field by field, into the opt-out statement email DTO.
 */
using AppService.Core.Models.OptOut;
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;

namespace AppService.DataAccessLayer.OptOut.Mappers
{
    public class OptOutMapper : ITypeMapper<ViewAccountResponsiblePartyInfo, OptOutAccountResponsiblePartyStatementInfoEmailDto>
    {
        /// <summary>
        /// Implemented explicitly, so Map can only be called through an ITypeMapper reference with
        /// these two type arguments, not through an OptOutMapper variable.
        /// </summary>
        OptOutAccountResponsiblePartyStatementInfoEmailDto ITypeMapper<ViewAccountResponsiblePartyInfo, OptOutAccountResponsiblePartyStatementInfoEmailDto>.Map(ViewAccountResponsiblePartyInfo source)
        {
            // A null source yields an empty DTO rather than null, so mapping a list never produces
            // null elements.
            if(null == source)
            {
                return new OptOutAccountResponsiblePartyStatementInfoEmailDto();
            }
           
            // Each property copies straight across with no conversion; only ExternalID changes
            // casing to ExternalId.
            return new OptOutAccountResponsiblePartyStatementInfoEmailDto
            {
                AccountResponsiblePartyUid = source.AccountResponsiblePartyUid,
                ResponsiblePartyUid = source.ResponsiblePartyUid,
                Type = source.Type,
                FirstName = source.FirstName,
                LastName = source.LastName,
                Name = source.Name,
                Email1 = source.Email1,
                Email2 = source.Email2,
                SendStatement = source.SendStatement,
                SendPaperlessStatements = source.SendPaperlessStatements,
                Inactive = source.Inactive,
                ExternalId = source.ExternalID
            };
        }
    }
}
