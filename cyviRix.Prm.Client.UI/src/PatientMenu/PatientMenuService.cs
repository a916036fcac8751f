/*
 * Collects the menu item implementations into a dictionary keyed by Name. A selection is sent to
 * the item whose Name matches the request's ActionMenuDetail.Name.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using AppService.Core.Models.AppointmentQueue;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PatientMenu.MenuItems;

namespace cyviRix.Prm.Client.UI.PatientMenu
{
    public class PatientMenuService : IPatientMenuService
    {
        private readonly Dictionary<string, IPatientMenuSelectedItem> appointmentQueueMenuItems;

        /// <summary>
        /// Items are sorted by DisplayOrder and then by Name before the dictionary is built.
        /// ToDictionary throws ArgumentException if two items share a Name.
        /// </summary>
        public PatientMenuService(IEnumerable<IPatientMenuSelectedItem> menuItems)
        {
            if (menuItems != null)
            {
                appointmentQueueMenuItems = menuItems
                                            .OrderBy(o => o.DisplayOrder)
                                            .ThenBy(n => n.Name)
                                            .ToDictionary(n => n.Name);
            }
        }

        public IReadOnlyDictionary<string, IPatientMenuSelectedItem> GetReadOnlyMenuItems()
        {
            // ReadOnlyDictionary wraps the live dictionary rather than copying it, so callers see
            // it but cannot change it.
            return new ReadOnlyDictionary<string, IPatientMenuSelectedItem>(appointmentQueueMenuItems);
        }

        public void Selected(PrmForm prmForm, ActionMenuRequestDto request)
        {
            // The lookup uses Name, while the error message below shows MenuText.
            appointmentQueueMenuItems.TryGetValue(request.ActionMenuDetail.Name, out var menuItem);
            if (menuItem == null)
            {
                // An unknown name throws instead of being ignored.
                throw new ArgumentException("Selected menu item " + request.ActionMenuDetail.MenuText + " not found.");
            }

            menuItem.OpenSelection(prmForm, request);
        }
    }
}
