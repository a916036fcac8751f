/*
 * Holds home dashboard data: two login replies of the same shape, content text with a timeout, but
 * with different name casing. It also holds a user's tile configuration, and a
 * WcfDependencyInjection attribute with no members that only marks what it is applied to.
 */
using System;

namespace AppService.Core.Models.HomeDashboard
{
    public partial class CollectiveRxLoginDto
    {
        public string content { get; set; }
        public int durationTimeout { get; set; }
    }

    public partial class HomeDashboardUserConfigurationDto
    {
        /// <summary>
        /// Id and UserId are nullable, while InstanceId and TypeId must carry a value.
        /// </summary>
        public Guid? Id { get; set; }
        public Guid InstanceId { get; set; }
        public bool IsPrimaryControl { get; set; }
        public string TileData { get; set; }
        public Guid TypeId { get; set; }
        public Guid? UserId { get; set; }
    }

    public partial class OptimizeRxLoginDto
    {
        public string Content { get; set; }
        public int DurationTimeout { get; set; }
    }

    public partial class WcfDependencyInjection : Attribute
    {
    }
}
