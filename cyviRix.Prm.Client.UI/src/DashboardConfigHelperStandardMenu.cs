/*
 * Builds and rebuilds the current user's dashboard drop-down menus on toolstrip buttons.
 * CreateConfigMenus fills one button with an item for each configuration linked to the user,
 * followed by "Add Configuration" and "Remove Configuration" submenus, and then calls AddMenu to
 * fill the add submenu from the dashboard layouts returned by IUIConfigurationService. Clicking an
 * add or remove entry inserts or deletes the person-configuration link row, saves it, and rebuilds
 * the whole menu through the button kept in _buttonFND. CreateConfigMenus must therefore run
 * before those entries can be clicked. RefreshDashboardConfigurations fills a separate button with
 * entries that open the embedded browser for editing configurations.
 */
using AppService.Core.Services.Users;
using cyviRix.Prm.Client.UI.Mobile.MobileBrowser;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using cyviRix.FrameworkBO.Interfaces.Configuration;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Mobile;
using FndDxConfiguration = cyviRix.Prm.Client.UI.Mobile.RoutingClasses.FND.FndDxConfiguration;
using FNDConfiguration = cyviRix.Prm.Client.UI.Mobile.RoutingClasses.FND.FNDConfiguration;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.Client.UI
{
	public class DashboardConfigHelperStandardMenu : IDisposable
	{
		/// <summary>
		/// Set in the constructor; used as the click handler of each dashboard entry, and also
		/// invoked directly after an add-configuration click.
		/// </summary>
		private EventHandler _openDashboardEventHandler;
		private PrmToolStripMenuItem _menuAddConfig;
		private PrmToolStripMenuItem _menuRemoveConfig;
		/// <summary>
		/// Assigned by CreateConfigMenus and reused by the add and remove handlers to rebuild the
		/// menu, so it is null until that method has run.
		/// </summary>
		private PrmToolStripDropDownButton _buttonFND;

		/// <summary>
		/// Owner form for the cursor scope and the parent passed to the embedded browser.
		/// </summary>
		public PrmForm MenuPrmForm { get; set; }

		public DashboardConfigHelperStandardMenu(EventHandler openDashboardEventHandler)
		{
			_openDashboardEventHandler = openDashboardEventHandler;
		}


		// no-op click handler
		private void Empty_Click(object sender, EventArgs e) {}

		#region AddConfigMenu methods
		// Add config to menu
		private void AddConfigMenu_Click(object sender, EventArgs e)
		{
			using (new PrmCursor(MenuPrmForm))
			{
				var currentScreen = (PrmToolStripMenuItem) sender;
				// The Tag holds the configuration Pk set in AddMenu; the cast throws if it holds
				// anything other than a Guid.
				var uiConfigUid = (Guid) currentScreen.Tag;
				using (var oc = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
				{
					// Looks up an existing link for this user and configuration, so an already
					// linked layout gets no second row but still opens.
					var relPersonUIConfigurationRow = new RelPersonUIConfigurationFactory(oc).FindFirst(
						"PersonUid = {0} AND UIConfigurationUid = {1}", PrmApplication.RuntimeContext.CurrentUserGuid, uiConfigUid);
					if (relPersonUIConfigurationRow == null)
					{
						var relPersonUIConfiguration = new RelPersonUIConfigurationFactory(oc).CreateObject();
						relPersonUIConfiguration.PersonUid = PrmApplication.RuntimeContext.CurrentUserGuid;
						relPersonUIConfiguration.UIConfigurationUid = uiConfigUid;
						// Saved before the rebuild so that LoadListUIConfiguration in
						// CreateConfigMenus returns the new link.
						oc.SaveChanges(true, 30);
						CreateConfigMenus(_buttonFND);
					}

					// Runs whether or not a row was inserted, passing the clicked item whose Tag
					// carries the configuration Uid.
					_openDashboardEventHandler(sender, e);
				}
			}
		}
		#endregion

		#region RemoveConfigMenu methods
		// Remove config from menu
		private void RemoveConfigMenu_Click(object sender, EventArgs e)
		{
			var currentScreen = (PrmToolStripMenuItem) sender;
			var uiConfigUid = (Guid)currentScreen.Tag;
			using (var oc = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
			{
				var relPersonUIConfigurationRow = new RelPersonUIConfigurationFactory(oc)
					.FindFirst("PersonUid = {0} AND UIConfigurationUid = {1}", PrmApplication.RuntimeContext.CurrentUserGuid, uiConfigUid);

				// When no link exists there is nothing to delete, and the menu is left as it is.
				if (relPersonUIConfigurationRow != null)
				{
					relPersonUIConfigurationRow.Delete();
					oc.SaveChanges(true, 30);
					CreateConfigMenus(_buttonFND);
				}
			}
		}
		#endregion

		#region FNDConfig methods
		// FND Dashboard Configuration
		private void fndConfig_Click(object sender, EventArgs e, FNDConfiguration.OptionsDto optionsDto)
		{
			// The target name passed to ControlMobileBrowser.Start chooses which browser screen
			// opens.
			var mobileBrowserTarget = "Full Note Dashboard Configuration";
			object[] parms = {optionsDto};
			InvokeMobileBrowser(mobileBrowserTarget, parms);
		}
		#endregion

		#region FNDDxConfig methods
		// FND DX Configuration
		private void fndDxConfig_Click(object sender, EventArgs e)
		{
			var mobileBrowserTarget = "FND Dx Tile Configuration";
			object[] parms = { new FndDxConfiguration.OptionsDto() };
			InvokeMobileBrowser(mobileBrowserTarget, parms);
		}
		#endregion

		// Invoke mobile embedded browser - code centralized here
		private void InvokeMobileBrowser(string mobileBrowserTarget, object[] parms = null)
		{
			if (!string.IsNullOrEmpty(mobileBrowserTarget))
			{
				// Supplies default options when the caller passes none; both click handlers in
				// this class pass their own.
				if (parms == null) parms = new object[] {new DefaultEmbeddedOptionsDto()};
				ControlMobileBrowser.Start(MenuPrmForm, EmbeddedBrowserEngine.InternetExplorer, mobileBrowserTarget, parms);
			}
		}

		/// <summary>
		/// Walks the children from last to first so that each removal leaves the remaining indexes
		/// valid; with 3 children it removes index 2, then 1, then 0. Each item has Empty_Click
		/// detached and is disposed, and a null menu is ignored.
		/// </summary>
		private void RemoveDropDownItems(PrmToolStripMenuItem menu)
		{
			if (menu == null) return;
			for (var childIndex = menu.DropDownItems.Count; childIndex > 0; childIndex--)
			{
				var item = menu.DropDownItems[childIndex - 1];
				menu.DropDownItems.Remove(item);
				item.Click -= Empty_Click;
				item.Dispose();
			}
		}

		private void AddMenu()
		{
			using (var oc = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
			{
			    var uIConfigurationService = PrmApplication.ApplicationContext.DependencyService.GetInstance<IUIConfigurationService>();
			    // If GetInstance yields null, the ?. and ?? fall back to an empty list, so the add
			    // submenu stays empty instead of throwing.
			    var configList = uIConfigurationService?.GetUIConfigurationList(oc, ListUIConfigurationBase.DataTypeIds.DashboardLayout.ToString()) ?? new List<AppService.Core.Models.Configuration.UIConfigurationDto>();
			    RemoveDropDownItems(_menuAddConfig);
				configList.ToList().ForEach(delegate(AppService.Core.Models.Configuration.UIConfigurationDto config)
				{
					var configMenu = new PrmToolStripMenuItem(config.Name, (sender, e) => AddConfigMenu_Click(sender, e));
					// This Pk is what AddConfigMenu_Click reads back from Tag.
					configMenu.Tag = config.Pk;
					_menuAddConfig.Add(configMenu);
				});
			}
		}

		// Creates a menu of UIConfigurations (dashboard layouts) and associates the click with creating a new dashboard
		// Adds a list of UIConfigurations being used by the person with the option of or removing them from the
		// "Edit Existing" menu.
		public void CreateConfigMenus(PrmToolStripDropDownButton buttonFND)
		{
			_buttonFND = buttonFND;

			// Cleanup old menus and items
			RemoveDropDownItems(_menuAddConfig);
			RemoveDropDownItems(_menuRemoveConfig);
			// Same reverse removal for the button's top-level items, which also clears the old
			// separator and both old submenus.
			for (var childIndex = _buttonFND.DropDownItems.Count; childIndex > 0; childIndex--)
			{
				var item = _buttonFND.DropDownItems[childIndex - 1];
				_buttonFND.DropDownItems.Remove(item);
				item.Click -= Empty_Click;
				item.Dispose();
			}

			using (var oc = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
			{
				// Loads the configurations linked to the current user by person Uid; these are the
				// rows the add and remove handlers change.
				var list = oc.GetObjects("LoadListUIConfiguration", "@personUid", PrmApplication.RuntimeContext.CurrentUserGuid);

				_menuAddConfig = new PrmToolStripMenuItem("Add Configuration");
				_menuRemoveConfig = new PrmToolStripMenuItem("Remove Configuration");

				var i = 1;
				foreach (ListUIConfiguration uiConfigurationRow in list)
				{
					var fndDashboardList = new PrmToolStripMenuItem(uiConfigurationRow.Name, _openDashboardEventHandler);
					fndDashboardList.Tag = uiConfigurationRow.UIConfigurationUid;
					// The counter starts at 1, so the names run clickItem1, clickItem2, and the
					// remove entries use removeItem1, removeItem2 in the same order.
					fndDashboardList.Name = "clickItem" + i;

					_buttonFND.DropDownItems.Add(fndDashboardList);

					var removeListItem = new PrmToolStripMenuItem(uiConfigurationRow.Name, (sender, e) => RemoveConfigMenu_Click(sender, e));
					removeListItem.Tag = uiConfigurationRow.UIConfigurationUid;
					removeListItem.Name = "removeItem" + i;

					_menuRemoveConfig.DropDownItems.Add(removeListItem);
					++i;
				}

				// The separator is added only when at least one dashboard entry exists above it.
				if (list != null && list.Count > 0)
				{
					// adding separator after the FND list items
					_buttonFND.DropDownItems.Add(new ToolStripSeparator());
				}

				// adding menu items to the FND Button
				_buttonFND.DropDownItems.Add(_menuAddConfig);
				_buttonFND.DropDownItems.Add(_menuRemoveConfig);

			}

			// Runs last because it fills _menuAddConfig, which was recreated just above.
			AddMenu();
		}

		/// <summary>
		/// Rebuilds only the given button; it does not use or change _buttonFND or the two
		/// submenus.
		/// </summary>
		public void RefreshDashboardConfigurations(PrmToolStripDropDownButton buttonFNDConfig)
		{
			// Clear configuration items
			for (var childIndex = buttonFNDConfig.DropDownItems.Count; childIndex > 0; childIndex--)
			{
				var item = buttonFNDConfig.DropDownItems[childIndex - 1];
				buttonFNDConfig.DropDownItems.Remove(item);
				item.Click -= Empty_Click;
				item.Dispose();
			}

			// retrieve configurations from database
			using (var oc = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
			{
			    var uIConfigurationService = PrmApplication.ApplicationContext.DependencyService.GetInstance<IUIConfigurationService>();
			    var configList = uIConfigurationService?.GetUIConfigurationList(oc, ListUIConfigurationBase.DataTypeIds.DashboardLayout.ToString()) ?? new List<AppService.Core.Models.Configuration.UIConfigurationDto>();

				//create a default configuration menu item
				var defaultConfig = new PrmToolStripMenuItem("New",(sender, e) => fndConfig_Click(sender, e, new FNDConfiguration.OptionsDto() {ConfigId = Guid.Empty}));
				buttonFNDConfig.DropDownItems.Add(defaultConfig);
				buttonFNDConfig.DropDownItems.Add(new ToolStripSeparator());

				//create a dx tile configuration item
				var dxTileConfig = new PrmToolStripMenuItem("Dx Tile Config", (sender, e) => fndDxConfig_Click(sender, e));
				buttonFNDConfig.DropDownItems.Add(dxTileConfig);

				//check if there are any unit configurations to display; if true then add the unit config name or create options for each
				if (configList.Count > 0)
				{
					buttonFNDConfig.DropDownItems.Add(new ToolStripSeparator());
				}

				configList.ToList().ForEach(delegate(AppService.Core.Models.Configuration.UIConfigurationDto config)
				{
					// Each lambda captures its own config, so an entry opens with that layout's
					// Pk; reusing the defaultConfig variable does not affect items that were
					// already added.
					defaultConfig = new PrmToolStripMenuItem(config.Name, (sender, e) => fndConfig_Click(sender, e, new FNDConfiguration.OptionsDto() {ConfigId = config.Pk}));
					buttonFNDConfig.DropDownItems.Add(defaultConfig);
				});
			}
		}

		/// <summary>
		/// Clears only the children of the two submenus; the button's own items and the submenus
		/// themselves are not disposed here.
		/// </summary>
		public void Dispose()
		{
			RemoveDropDownItems(_menuAddConfig);
			RemoveDropDownItems(_menuRemoveConfig);
		}
	}
}
