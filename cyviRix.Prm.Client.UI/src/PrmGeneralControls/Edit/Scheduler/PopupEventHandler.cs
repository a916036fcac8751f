/*
 * Parameterless callback used for popup events.
 */
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Scheduler
{
  public delegate void PopupEventHandler();

}
