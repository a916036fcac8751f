/*
 * Converts provider records into FHIR Practitioner resources by running PersonMapper's identifier,
 * name, address and telecom helpers on each provider's linked person, so practitioners and persons
 * share one field layout.
 */
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.Fhir.Resources;
using AppService.Frameworks.Core.Mappers;
using Neo.Core;
using cyviRix.Prm.BusinessObject;

namespace AppService.DataAccessLayer.Fhir.Mappers
{
    public class PractitionerMapper : ITypeMapper<IEntityObjectList<Provider>, List<Practitioner>>
    {
        /// <summary>
        /// Calls ToList to build the List return type; active, birth date and gender follow the
        /// same rules as PersonMapper.Map.
        /// </summary>
        public List<Practitioner> Map(IEntityObjectList<Provider> source)
        {
            return
            source.Select(provider => new Practitioner
            {
                identifier = PersonMapper.GetPersonIdentifier(provider.Person),
                name = PersonMapper.GetName(provider.Person),
                address = PersonMapper.GetAddress(provider.Person),
                active = !provider.Person.Inactive,
                telecom = PersonMapper.GetTelecom(provider.Person),
                birthDate = provider.Person.Birthdate.ToString("yyyy-MM-dd"),
                gender = provider.Person.Gender?.Name.ToLower(),
            }).ToList();
        }
    }
}
