/*
 * Maps a person-contact view row to a ContactDto. The contact uid and the HIPAA release flag
 * become strings, while the name, relationship and decision authorization are copied as they are.
 */
using cyviRix.Prm.BusinessObject;
using AppService.Core.Models.Patients.PatientInformation;
using AppService.Frameworks.Core.Mappers;

namespace AppService.DataAccessLayer.Patients.Mappers
{
    public class ContactMapper : ITypeMapper<ViewPersonContact, ContactDto>
    {
        /// <summary>
        /// A null row maps to null, so callers projecting a list of rows can get null entries back.
        /// </summary>
        public ContactDto Map(ViewPersonContact source)
        {
            if (source == null)
                return null;
            else
                return new ContactDto()
                {
                    Id = source.PersonContactUid.ToString(),
                    FullName = source.FullName,
                    Relationship = source.Relationship,
                    AuthorizedToMakzenmeRiaDecisions = source.AuthorizedToMakzenmeRiaDecisions,
                    AllowHIPAARelease = source.AllowHIPAARelease.ToString()
                };
        }
  
    }
}
