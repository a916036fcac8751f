// The database's stored procedure GetFhirPractitioner, written for the data-file store (SQL Server runs the
// database's T-SQL): answers the providers the FHIR practitioner search names (FhirSearch's arguments of the
// provider's person, @Active "true"/"false", @Identifier the person's uid or the provider's external id).
using System.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    public class GetFhirPractitioner : StoredProcedure
    {
        public GetFhirPractitioner() : base("GetFhirPractitioner", "@Active", "@Address", "@AddressCity", "@AddressState", "@AddressPostalCode", "@BirthDate",
            "@Email", "@Family", "@Phone", "@Gender", "@Given", "@Identifier", "@Name", "@Telecom")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            string identifier = FhirSearch.Text(call, "Identifier"), active = FhirSearch.Text(call, "Active");
            call.Return(new ProviderFactory(call.Context).FindAllObjects().Cast<Provider>().Where(provider =>
                (identifier == null || FhirSearch.Same(identifier, provider.ExternalID, provider.PersonUid.ToString()))
                && (active == null || !bool.TryParse(active, out bool isActive) || provider.Person?.Inactive != isActive)
                && FhirSearch.PersonMatches(call, provider.Person)).ToList());
        }
    }
}
