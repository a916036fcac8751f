/*
 * Checks how a pharmacy search request becomes a URL query. The paging pair comes first, then each
 * list entry as its own repeated key, then the specialty enum by name, and the modified-since date
 * last.
 */
using System;
using System.Collections.Generic;
using Dralerex.ServiceContracts.ErxDirectoryApi;
using FrameworkBO.Server.PlatformRx;
using Xunit;

namespace FrameworkBO.Tests
{
    /// <summary>The page query of a pharmacy directory search.</summary>
    public class PlatformRxTests
    {
        [Fact]
        public void QueryCarriesPagingCriteriaAndTheDailyDate()
        {
            var request = new PrmSurescriptsPharmaciesSearchRequest
            {
                Zip = new List<string> { "12345", "67890" },
                ExcludeSpecialties = SpecialtyType.MailOrder,
            };
            // Two Zip entries give two Zip pairs, and the colons in the time are percent-encoded
            // as %3A.
            Assert.Equal("?StartIndex=500&PageSize=500&Zip=12345&Zip=67890&ExcludeSpecialties=MailOrder&LastModifiedDate=2024-03-01T06%3A30%3A00",
                request.GetQueryString(500, 500, new DateTime(2024, 3, 1, 6, 30, 0)));
            // With no criteria and a null date only the paging pair is written.
            Assert.Equal("?StartIndex=0&PageSize=500", new PrmSurescriptsPharmaciesSearchRequest().GetQueryString(0, 500, null));
        }
    }
}
