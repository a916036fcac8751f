/*
 * Models an NM1 segment for an organization. EntityIdentifierCode "2B", EntityType "2" and
 * qualifier "PI" are defaults, OrganizationName and IdentificationCode come from the caller, and
 * NM104 through NM107 default to empty strings.
 */
using Dralerex.ServiceContracts.SureScriptsService.Attributes;
using Dralerex.ServiceContracts.SureScriptsService.Enumerations;
using System.Collections.Generic;

namespace Dralerex.ServiceContracts.SureScriptsService.Models
{
    [Segment("NM1")]
    public class SourceName
    {
        [Location(2, 2)]
        [Default("2B")]
        public string EntityIdentifierCode { get; set; }

        [Location(3, 1)]
        [Default("2")]
        public string EntityType { get; set; }

        [Location(4, 35)]
        public string OrganizationName { get; set; }

        /// <summary>
        /// These four empty defaults cover Location first arguments 5 through 8, between
        /// OrganizationName at 4 and IdentificationCodeQualifier at 9.
        /// </summary>
        [Location(5, 1)]
        [Default("")]
        public string NM104 { get; set; }

        [Location(6, 1)]
        [Default("")]
        public string NM105 { get; set; }

        [Location(7, 1)]
        [Default("")]
        public string NM106 { get; set; }

        [Location(8, 1)]
        [Default("")]
        public string NM107 { get; set; }

        [Location(9, 2)]
        [Default("PI")]
        public string IdentificationCodeQualifier { get; set; }

        [Location(10, 80)]
        public string IdentificationCode { get; set; }

        /// <summary>
        /// Each of the three description getters returns null for a null code and otherwise calls
        /// SurescriptCodeMapLoader.Description with its NM1 tag. Assigned values are ignored, so
        /// the descriptions stay in step with the codes.
        /// </summary>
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

        public string EntityTypeDescription
        {
            get
            {
                if (EntityType != null)
                    return SurescriptCodeMapLoader.Description(EntityType, SurescriptTag.NM1EntityTypeQualifier);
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

        /// <summary>
        /// This list is separate from Source.SourceValidation; setting one does not fill the other.
        /// </summary>
        public IList<AAA> SourceValidation { get; set; }
    }
}
