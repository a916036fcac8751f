/*
 * Names the four dashboard tile kinds inside the tile base class; values run 0 to 3 in listed
 * order, so reordering changes them.
 */
using AppService.Core.Models.Configuration;
using AppService.Core.Models.Lists;
using System.Collections.Generic;
using System;

namespace AppService.Core.Models.Users.Settings.ProviderDashboard
{
    public partial class ProviderDashboardTileSettingDto
    {
        public enum ProviderDashboardTileTypes
        {
            CalendarUserControl,
            ExternalPatients,
            Messages,
            Notes,
        }
    }
}
