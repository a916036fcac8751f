/*
 * Disposable modal form that returns a message, whether to include other participants, and whether
 * that option is visible.
 */
using System;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Scheduler
{
  public interface IAppointmentProviderMessageForm : IDisposable
  {
    DialogResult ShowDialog(IWin32Window window);

    bool IncludeOtherParticipants { get; }
    string Message { get; }
    bool IncludeOtherParticipantsVisible { get; }

  }
}
