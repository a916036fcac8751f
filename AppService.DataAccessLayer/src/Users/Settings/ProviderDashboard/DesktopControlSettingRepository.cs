/*
 * Routes dashboard tile-setting loads to per-type repositories, which are collected at
 * construction and keyed by the tile Type each one reports.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.Users.Settings;
using AppService.Core.Models.Users.Settings.ProviderDashboard;
using AppService.Core.Repositories.Users.Settings;

namespace AppService.DataAccessLayer.Users.Settings.ProviderDashboard
{
	public class DesktopControlSettingRepository : IDesktopControlSettingRepository
	{
		private readonly IDictionary<ProviderDashboardTileSettingDto.ProviderDashboardTileTypes, IDesktopControlSettingRepository<ProviderDashboardTileSettingDto>> _repositories;

		public DesktopControlSettingRepository(IEnumerable<IDesktopControlSettingRepository<ProviderDashboardTileSettingDto>> repositories)
		{
			// ToDictionary throws if two injected repositories report the same Type.
			_repositories = repositories.ToDictionary(x => x.Type, x => x);
		}

		public IEnumerable<ProviderDashboardTileSettingDto> LoadDesktopSettings(ProviderDashboardTileSettingDto.ProviderDashboardTileTypes type, Guid userId)
		{
			// An unregistered type throws KeyNotFoundException from the dictionary indexer.
			return _repositories[type].LoadDesktopSettings(userId);
		}

		public IEnumerable<ProviderDashboardTileSettingDto> LoadDesktopSettings(Guid userId)
		{
			// Concatenates every registered repository's tiles. ToList runs each repository's load
			// once during this call.
			return _repositories.Values.SelectMany(x => x.LoadDesktopSettings(userId)).ToList();
		}
	}
}
