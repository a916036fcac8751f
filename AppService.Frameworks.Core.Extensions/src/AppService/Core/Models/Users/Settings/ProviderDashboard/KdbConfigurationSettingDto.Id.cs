using System;

namespace AppService.Core.Models.Users.Settings.ProviderDashboard
{
    public partial class KdbConfigurationSettingDto
    {
        /// <summary>The knowledge-base configuration in force; null when none is set.</summary>
        public Guid? KdbConfigurationId { get; set; }
    }
}
