/*
 * Models an NM1 segment carrying person name parts. The defaults "1P" and "XX" fill the entity and
 * identification qualifiers, while last, first and middle name, suffix and identification code
 * come from the caller. Three description properties translate the entity identifier, entity type
 * and qualifier codes through SurescriptCodeMapLoader. Each returns null when its code is null and
 * discards any assigned value.
 */
using Dralerex.ServiceContracts.SureScriptsService.Attributes;
using Dralerex.ServiceContracts.SureScriptsService.Enumerations;

namespace Dralerex.ServiceContracts.SureScriptsService.Models
{
    [Segment("NM1")]
    public class ReceiverName
    {
        [Location(2, 2)]
        [Default("1P")]
        public string EntityIdentifierCode { get; set; }

        [Location(3, 1)]
        [Default(1)]
        public string EntityTypeCode { get; set; }

        [Location(4, 35)]
        public string LastName { get; set; }

        [Location(5, 25)]
        public string FirstName { get; set; }

        [Location(6, 25)]
        public string MiddleName { get; set; }

        /// <summary>
        /// Defaults to an empty string; its Location first argument, 7, lies between MiddleName's 6
        /// and Suffix's 8.
        /// </summary>
        [Location(7, 1)]
        [Default("")]
        public string NM106 { get; set; }

        [Location(8, 10)]
        public string Suffix { get; set; }

        [Location(9, 2)]
        [Default("XX")]
        public string IdentificationCodeQualifier { get; set; }

        /// <summary>
        /// Takes a third Location argument, as ReceiverAdditional.Identification also does.
        /// </summary>
        [Location(10, 80, 2)]
        public string IdentificationCode { get; set; }

        public string EntityIdentifierCodeDescription
        {
            get
            {
                if (EntityIdentifierCode != null)
                    return SurescriptCodeMapLoader.Description(EntityIdentifierCode, SurescriptTag.NM1EntityIdentifier);
                else
                    return null;
            }
            set { }
        }

        /// <summary>
        /// Reads the string EntityTypeCode and looks it up under NM1EntityTypeQualifier.
        /// </summary>
        public string EntityTypeDescription
        {
            get
            {
                if (EntityTypeCode != null)
                    return SurescriptCodeMapLoader.Description(EntityTypeCode, SurescriptTag.NM1EntityTypeQualifier);
                else
                    return null;
            }
            set { }
        }

        public string IdentificationCodeQualifierDescription
        {
            get
            {
                if (IdentificationCodeQualifier != null)
                    return SurescriptCodeMapLoader.Description(IdentificationCodeQualifier, SurescriptTag.NM1EntityIdentificationCodeQualifier);
                else
                    return null;
            }
            set { }
        }
    }
}
