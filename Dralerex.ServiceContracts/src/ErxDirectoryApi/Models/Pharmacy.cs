/*
 * Pharmacy listing with a length limit on each identifier and address field, a list of phones, an
 * optional service level and specialty, an active flag, a version string and an optional
 * last-modified time.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Dralerex.ServiceContracts.ErxDirectoryApi.Models
{
    public class Pharmacy
    {
        [ReadOnly(true)]
        public int ID { get; set; }

        /// <summary>
        /// MaxLength sets only an upper bound. When annotations are checked, a 7-character Ncpdpid
        /// passes, an 8-character one fails, and null passes.
        /// </summary>
        [MaxLength(7)]
        public string Ncpdpid { get; set; }

        [MaxLength(10)]
        public string NPI { get; set; }

        [MaxLength(35)]
        public string StoreNumber { get; set; }

        [MaxLength(100)]
        public string StoreName { get; set; }

        [MaxLength(40)]
        public string AddressLine1 { get; set; }

        [MaxLength(40)]
        public string AddressLine2 { get; set; }

        [MaxLength(35)]
        public string City { get; set; }

        /// <summary>
        /// State and CountryCode each allow at most two characters.
        /// </summary>
        [MaxLength(2)]
        public string State { get; set; }

        [MaxLength(11)]
        public string Zip { get; set; }

        [MaxLength(35)]
        public string CrossStreet { get; set; }

        [MaxLength(80)]
        public string Email { get; set; }

        public List<Phone> Phones { get; set; }

        /// <summary>
        /// ServiceLevel and Specialty are nullable, so a listing can leave both unset instead of
        /// taking an enum default.
        /// </summary>
        public ServiceLevel? ServiceLevel { get; set; }

        public SpecialtyType? Specialty { get; set; }

        public bool IsActive { get; set; }

        public string Version { get; set; }

        [MaxLength(2)]
        public string CountryCode { get; set; }
        public DateTimeOffset? LastModifiedDate { get; set; }
    }
}
