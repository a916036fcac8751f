/*
 * Carries Surescripts prescriber search fields with a MaxLength limit on each string. Through
 * IValidatableObject it adds a whole-object rule: each entry in the SPI list must be non-empty and
 * exactly 13 characters long.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Dralerex.ServiceContracts;
using Dralerex.ServiceContracts.EnterpriseErx;

namespace Dralerex.ServiceContracts.ErxDirectoryApi.Models.SearchRequest
{
    public class SurescriptsPrescriberSearchRequest : Dralerex.ServiceContracts.SearchRequest, IValidatableObject
    {
        [MaxLength(35)]
        public string LastName { get; set; }
        [MaxLength(35)]
        public string FirstName { get; set; }
        [MaxLength(35)]
        public string MiddleName { get; set; }
        [MaxLength(35)]
        public string ClinicName { get; set; }
        [MaxLength(35)]
        public string City { get; set; }
        [MaxLength(2)]
        public string State { get; set; }
        [MaxLength(11)]
        public string Zip { get; set; }
        [MaxLength(10)]
        public string NPI { get; set; }
        public List<string> SPI { get; set; }
        [MaxLength(80)]
        public string Email { get; set; }
        [MaxLength(25)]
        public string DEA { get; set; }
        [MaxLength(10)]
        public string OrganizationId { get; set; }
        public SurescriptsAccount? Account { get; set; }
        [MaxLength(35)]
        public string PartnerAccount { get; set; }
        [MaxLength(255)]
        public string DirectAddress { get; set; }
        public System.DateTimeOffset? LastModifiedDate { get; set; }

        public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
        {
            const int SPI_LENGTH = 13;

            // A null or empty SPI list yields no results.
            if(SPI != null && SPI.Any())
            {
                // Results are yielded lazily for each entry, so one SPI can produce two results.
                // An empty string fails both checks, null fails only the emptiness check because
                // the length test skips null, and a 12-character value fails only the length
                // check.
                foreach (var spi in SPI)
                {
                    if (string.IsNullOrEmpty(spi))
                        yield return new ValidationResult("Supplied SPI cannot be empty", new [] { nameof(SPI) });

                    if(spi != null && spi.Length != SPI_LENGTH)
                        yield return new ValidationResult($"Supplied SPI must be of length {SPI_LENGTH} for {spi}", new [] { nameof(SPI) });
                }
            }
        }
    }
}
