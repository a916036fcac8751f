/*
 * Describes a portal user for validation: IDs, a login and a password to set, name, postal
 * address, type, direct-address and directory settings, provider codes, metadata and a read-only
 * vetting flag.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Dralerex.ServiceContracts.ClusterAPI.Enums;

namespace Dralerex.ServiceContracts.ClusterAPI.Models.UpdoxPortal
{
    /// <inheritdoc cref="Dralerex.ServiceContracts.CloudAPI.Models.UpdoxPortal.User"/>
    public class User
    {
        [Required]
        [MaxLength(255)]
        public string UserID { get; set; }

        [MaxLength(255)]
        public string EmrUserID { get; set; }

        [MaxLength(100)]
        public string LoginID { get; set; }

        [MaxLength(100)]
        public string SetPassword { get; set; }

        [Required]
        [MaxLength(50)]
        public string FirstName { get; set; }

        [MaxLength(50)]
        public string MiddleName { get; set; }

        [Required]
        [MaxLength(50)]
        public string LastName { get; set; }

        [MaxLength(100)]
        public string Address1 { get; set; }

        [MaxLength(100)]
        public string Address2 { get; set; }

        [MaxLength(50)]
        public string City { get; set; }

        /// <summary>
        /// MinLength and MaxLength of 2 make StateCode exactly two characters when given; null
        /// passes because neither attribute checks null.
        /// </summary>
        [MinLength(2)]
        [MaxLength(2)]
        public string StateCode { get; set; }

        /// <summary>
        /// PostalCode likewise must be exactly five characters or null, so a nine-digit code with a
        /// hyphen fails.
        /// </summary>
        [MinLength(5)]
        [MaxLength(5)]
        public string PostalCode { get; set; }

        public bool IsActive { get; set; }

        public UpdoxUserType? UserType { get; set; }

        [MaxLength(255)]
        public string DirectAddress { get; set; }

        /// <summary>
        /// Null leaves directory visibility unset, which is distinct from an explicit false.
        /// </summary>
        public bool? ShowInDirectory { get; set; }

        [MaxLength(10)]
        public string ProviderNPI { get; set; }

        [MaxLength(10)]
        public string ProviderTaxonomyCode { get; set; }

        [MaxLength(10000000)]
        public string MetaData { get; set; }

        [ReadOnly(true)]
        public bool IsVetted { get; set; }
    }
}
