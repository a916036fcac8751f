/*
 * Extends Entity with a person's names, demographic codes, birth and death dates, social security
 * number and a HideFromCloud flag, requiring FirstName and LastName. Two computed read-only
 * properties derive from stored values: FullName formats the last and first names, and Gender maps
 * BirthSex through the ToGender extension.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel;
using Dralerex.ServiceContracts.CodeMaps;
using Dralerex.ServiceContracts.CloudCustomerAPI.Attributes;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Demographics
{
    public class Person : Entity
    {
        [System.ComponentModel.ReadOnly(true)]
        [MinLength(10)]
        [MaxLength(10)]
        public string PersonID { get; set; }

        [Required]
        public string FirstName { get; set; }

        public string MiddleName { get; set; }

        [Required]
        public string LastName { get; set; }

        public string MaidenName { get; set; }

        public string DisplayName { get; set; }

        public Nullable<CodeMapName.BirthSex> BirthSex { get; set; }

        public Nullable<CodeMapName.Prefix> Prefix { get; set; }

        public Nullable<CodeMapName.Suffix> Suffix { get; set; }

        public Nullable<CodeMapName.MaritalStatus> MaritalStatus { get; set; }

        public Nullable<CodeMapName.EmploymentStatus> EmploymentStatus { get; set; }

        [DateOnly]
        public DateTime? DateOfBirth { get; set; }

        [DateOnly]
        public DateTime? DateOfDeath { get; set; }

        public DatePrecision? DateOfDeathPrecision { get; set; }

        public bool IsDeceased { get; set; }

        public CodeableConcept EthnicGroup { get; set; }

        public CodeableConcept Race { get; set; }

        public CodeableConcept Language { get; set; }

        public string SocialSecurityNumber { get; set; }

        public bool HideFromCloud { get; set; }

        /// <summary>
        /// Formats last name, comma, space, first name: LastName "A" and FirstName "B" give "A, B";
        /// string.Format turns a null part into an empty string, so both null give ", ".
        /// </summary>
        public string FullName
        {
            get
            {
                return string.Format("{0}, {1}", this.LastName, this.FirstName);
            }
        }

        public Nullable<CodeMapName.Gender> Gender
        {
            get
            {
                // A null BirthSex yields a null Gender; otherwise ToGender converts the stored
                // value.
                Nullable<CodeMapName.BirthSex> b = this.BirthSex;
                return (b == null ? null : new Nullable<CodeMapName.Gender>(b.Value.ToGender()));
            }
        }
    }
}
