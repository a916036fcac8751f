/*
 * Checks that the FHIR search parameter types read a request URI's query into name and value pairs
 * in query order, decoding percent escapes and "+".
 */
using System;
using System.Linq;
using AppService.Core.Models.Fhir.UriHandling.ResourceSearchParameters;
using Xunit;

namespace AppServiceCore.Tests
{
    public class FhirSearchParameterTests
    {
        [Fact]
        public void SearchParametersAreReadFromTheRequestQuery()
        {
            var search = new PatientSearchParameter(new Uri("http://localhost:2522/api/fhir/Patient?family=O%27Neil&given=Mary+Ann&birthdate=ge2001-02-03&active"));

            Assert.Equal(new[] { "family", "given", "birthdate", "active" }, search.Parameters.Select(p => p.name));
            // A bare name such as active, with no equals sign, is expected to give an empty
            // string, not null.
            Assert.Equal(new[] { "O'Neil", "Mary Ann", "ge2001-02-03", "" }, search.Parameters.Select(p => p.value));
        }

        [Fact]
        public void ARequestWithoutQueryHasNoSearchParameters()
        {
            // A URI with no query yields an empty list rather than null.
            Assert.Empty(new ObservationSearchParameter(new Uri("http://localhost:2522/api/fhir/Observation")).Parameters);
        }
    }
}
