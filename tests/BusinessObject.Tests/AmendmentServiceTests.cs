using System;
using cyviRix.Prm.BusinessObject.NonEntityObjects.Amendments;
using Xunit;

namespace BusinessObject.Tests
{
    /// <summary>A visit's plan data amended as the note saves it.</summary>
    public class AmendmentServiceTests
    {
        // Plain-text plan data amended with text that is not XML: the stored text is kept.
        [Fact]
        public void PlainTextDataIsKeptWhenTheAmendmentIsNotXml()
        {
            string result = AmendmentService.AmendData("Recheck blood pressure in two weeks", "Recheck in three weeks", Guid.NewGuid(), "ann", "s-1", false);

            Assert.Equal("Recheck blood pressure in two weeks", result);
        }
    }
}
