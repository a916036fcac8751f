/*
 * Command shapes for IMO terminology calls. A base class names the calling app, its version, the
 * site and the user. Count and search commands share the search term, age, sex and distinct-by
 * fields, and search adds paging, result size, a filter expression and the fields to show. Item
 * and detail commands select terms by code.
 */
using System.Collections.Generic;

namespace AppService.Core.Models.IMO.Common.Commands
{
    public partial class ImoCommand
    {
        public string ClientApp { get; set; }
        public string ClientAppVersion { get; set; }
        public string SiteId { get; set; }
        public string UserId { get; set; }
    }

    public partial class ImoCountCommand : ImoCommand
    {
        /// <summary>
        /// Nullable, so an unset age stays null instead of 0.
        /// </summary>
        public int? Age { get; set; }
        public IEnumerable<string> DistinctBy { get; set; }
        public string SearchTerm { get; set; }
        public ImoGender Sex { get; set; }
    }

    public partial class ImoDetailCommand : ImoCommand
    {
        public string[] Codes { get; set; }
        public string PayloadIndex { get; set; }
    }

    public partial class ImoItemCommand : ImoCommand
    {
        public string[] Codes { get; set; }
    }

    public partial class ImoSearchCommand : ImoCommand
    {
        public int? Age { get; set; }
        public IEnumerable<string> DistinctBy { get; set; }
        public int? DymSize { get; set; }
        public string FilterByExpression { get; set; }
        public bool HccModalFiltered { get; set; }
        public int? NumberOfResults { get; set; }
        /// <summary>
        /// Page and NumberOfResults are nullable and stay null when the caller sets no paging.
        /// </summary>
        public int? Page { get; set; }
        public string SearchTerm { get; set; }
        public ImoGender Sex { get; set; }
        public IEnumerable<string> ShowFields { get; set; }
    }

    public partial class ImoTermDetailDto
    {
        public string LexicalCode { get; set; }
    }
}
