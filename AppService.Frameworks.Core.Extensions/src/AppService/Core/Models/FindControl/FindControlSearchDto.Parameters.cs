/*
 * Adds the search input to FindControlSearchDto: free search text plus two lists of column/value
 * pairs, the required ones and any additional ones, each list kept inside its own wrapper object.
 */
using System.Collections.Generic;

namespace AppService.Core.Models.FindControl
{
    public partial class FindControlSearchDto
    {
        public string SearchText { get; set; }
        public FindControlRequiredSearchParametersDto RequiredSearchParameters { get; set; }
        public FindControlAdditionalSearchParametersDto AdditionalSearchParameters { get; set; }
    }

    public partial class FindControlRequiredSearchParametersDto
    {
        /// <summary>
        /// The list has the same name as the property holding its wrapper, so it is reached as
        /// dto.RequiredSearchParameters.RequiredSearchParameters.
        /// </summary>
        public List<FindControlSearchParameterDto> RequiredSearchParameters { get; set; }
    }

    public partial class FindControlAdditionalSearchParametersDto
    {
        public List<FindControlSearchParameterDto> AdditionalSearchParameters { get; set; }
    }

    /// <summary>One column the search is narrowed by.</summary>
    public partial class FindControlSearchParameterDto
    {
        public string ColumnName { get; set; }
        public string Value { get; set; }
    }
}
