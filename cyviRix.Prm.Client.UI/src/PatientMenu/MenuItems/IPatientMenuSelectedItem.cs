/*
 * One patient menu entry with a name and a display order, which opens its selection on a form.
 */
using AppService.Core.Models.AppointmentQueue;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PatientMenu.MenuItems
{
  public interface IPatientMenuSelectedItem
  {
    string Name { get; }
    int DisplayOrder { get; }
    void OpenSelection(PrmForm prmForm, ActionMenuRequestDto request);
  }
}
