using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using AppService.Core.Models.AppointmentQueue;
using FrameworkBO.Server.Interfaces.PatientMenu;
using Neo.Core;

namespace FrameworkBO.Server.PatientMenu
{
    /// <summary>
    /// The patient action menu of the web clients: the details of every registered menu item (IPatientMenuItem), in
    /// display order; the desktop's handlers of the same names open what a detail asks for.
    /// </summary>
    public class PatientMenuService : IPatientMenuService
    {
        private readonly Dictionary<string, IPatientMenuItem> _menuItems;

        public PatientMenuService(IEnumerable<IPatientMenuItem> menuItems)
        {
            _menuItems = (menuItems ?? Enumerable.Empty<IPatientMenuItem>()).OrderBy(i => i.DisplayOrder).ThenBy(i => i.Name).ToDictionary(i => i.Name);
        }

        public async Task<ActionMenuDetailsDto> CreateActionMenuDetailsAsync(ObjectContext objectContext, Guid currentUserUid, bool includeWinFormsItems)
        {
            var createContext = new PatientMenuItemCreateContext { ObjectContext = objectContext, CurrentUserId = currentUserUid, IncludeWinFormsItems = includeWinFormsItems };
            var details = new ActionMenuDetailsDto();
            foreach (var item in _menuItems.Values.OrderBy(i => i.DisplayOrder).ThenBy(i => i.Name))
            {
                details.ActionMenuDetails.AddRange(await item.CreateMenuItemAsync(createContext) ?? new List<ActionMenuDetailDto>());
            }

            return details;
        }

        public IReadOnlyDictionary<string, IPatientMenuItem> GetReadOnlyMenuItems()
        {
            return new ReadOnlyDictionary<string, IPatientMenuItem>(_menuItems);
        }
    }
}
