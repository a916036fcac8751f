/*
 * The PMBC response holds medications, a status, and separate error and validation message lists.
 * XmlType renames it PMBCResponseDto, so it does not clash with the other ResponseDto classes
 * under XmlSerializer.
 */
using System.Collections.Generic;
using AppService.Core.Models.RXDisposition;
using AppService.Core.Models.Surescripts.RFS;

namespace AppService.Core.Models.Surescripts.PMBC
{
    public interface CyviRixtionAlternative
    {
        /// <summary>
        /// These are read-only here; RFS.MedicationDto satisfies them with settable properties.
        /// </summary>
        MedicationAlternativeTypeEnum MedicationAlternativeType { get; }
        bool RequiresPA { get; }
    }

    [System.Xml.Serialization.XmlType("PMBCResponseDto")]
    public partial class ResponseDto
    {
        public List<string> ErrorMessages { get; set; }
        public MedicationDto[] Medications { get; set; }
        public string Parameters { get; set; }
        public string ResponseID { get; set; }
        public StatusEnum Status { get; set; }
        public List<string> ValidationMessages { get; set; }
    }
}
