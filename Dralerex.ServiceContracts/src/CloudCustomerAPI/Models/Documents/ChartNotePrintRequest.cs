/*
 * Requests a chart note print for a set of section types, so no type repeats, along with a login
 * ID and a charge capture flag.
 */
using Dralerex.ServiceContracts.CodeMaps;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Documents
{
    public class ChartNotePrintRequest
    {
        public ISet<CodeMapName.ChartNoteSectionType> SectionTypes { get; set; }

        [Required]
        public string LoginId { get; set; }

        /// <summary>
        /// Required on a non-nullable bool never fails, since false is a value too.
        /// </summary>
        [Required]
        public bool ChargeCaptureRead { get; set; }
    }
}
