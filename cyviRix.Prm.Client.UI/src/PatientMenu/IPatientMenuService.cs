/*
 * Handles a selection from the patient action menu on a form, and exposes the menu items as a
 * read-only dictionary keyed by string.
 */
using AppService.Core.Models.AppointmentQueue;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PatientMenu.MenuItems;
using System.Collections.Generic;

namespace cyviRix.Prm.Client.UI.PatientMenu
{
  public interface IPatientMenuService
  {
    void Selected(PrmForm prmForm, ActionMenuRequestDto request); 
    IReadOnlyDictionary<string, IPatientMenuSelectedItem> GetReadOnlyMenuItems();
  }
}
