using System;

namespace AppService.Core.Models.Filter
{
    public partial class Filter
    {
    }

    public partial class UIFilterDto
    {
        public string Data { get; set; }
        public Guid FilterTypeId { get; set; }
        public Guid? Id { get; set; }
        /// <summary>True when the filter is the user's own (restricted to the user), false for the one every user starts from.</summary>
        public bool IsUserFilter { get; set; }
        public string Name { get; set; }
        public string SubType { get; set; }
        public Guid? UIConfigurationId { get; set; }
    }
}
