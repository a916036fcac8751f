// The database's stored procedure GetFhirPerson, written for the data-file store (SQL Server runs the database's
// T-SQL): answers the persons the FHIR person search names (FhirSearch's arguments).
using System.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    public class GetFhirPerson : StoredProcedure
    {
        public GetFhirPerson() : base("GetFhirPerson", "@Address", "@AddressCity", "@AddressState", "@BirthDate", "@Email", "@Phone", "@Gender", "@Name")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            call.Return(new PersonFactory(call.Context).FindAllObjects().Cast<Person>().Where(person => FhirSearch.PersonMatches(call, person)).ToList());
        }
    }
}
