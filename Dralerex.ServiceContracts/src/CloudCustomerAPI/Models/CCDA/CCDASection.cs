/*
 * Describes one section by code, abbreviation and description, with a default display flag and
 * default sequence number. The class is marked Serializable, and its care plan template and chart
 * note section type are nullable enum values.
 */
using Dralerex.ServiceContracts.CodeMaps;
using System;
using System.ServiceModel;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.CCDA
{
    [Serializable]
	public class CCDASection
    {
        public string SectionCode { get; set; }

        public string SectionAbbreviation { get; set; }

        public string SectionDescription { get; set; }

        public bool DefaultDisplayIndicator { get; set; }

        public int DefaultSequence { get; set; }

        public Nullable<CodeMapName.CarePlanTemplates> CarePlanTemplate { get; set; }

        public Nullable<CodeMapName.ChartNoteSectionType> ChartNoteSectionType { get; set; }
    }
}
