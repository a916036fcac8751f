/*
 * Checks that DocumentSearchParameter turns a Binary request's query into values looked up by
 * name, with "+" read as a space, and gives null for a name the query lacks.
 */
using System;
using AppService.Core.Models.Fhir.UriHandling.ResourceSearchParameters;
using Xunit;

namespace AppServiceCore.Tests
{
    public class FhirDocumentSearchTests
    {
        [Fact]
        public void DocumentParametersAreReadByNameAndAMissingOneIsNull()
        {
            var parameters = new DocumentSearchParameter(new Uri("http://localhost:2522/api/v1/fhir/Binary?documentId=42&requesterName=Dr+Who")).Params;

            Assert.Equal("42", parameters["documentId"]);
            Assert.Equal("Dr Who", parameters["requesterName"]);
            Assert.Null(parameters["requesterOrg"]);
        }
    }
}
