/*
 * Defines an editor for EDI attributes held as one string, which can be enabled or disabled and
 * raises HighlightChanged and OverrideChanged with message event arguments.
 */
using System;

namespace cyviRix.Prm.Client.UI.EDI
{
  public interface IEDIUpdate
  {
    void Init(string attributes);
    string GetAttributes();
    void SetAttributes(string attributes);
    void Enable();
    void Disable();
   
    event EventHandler<MessageEventArgs> HighlightChanged;
    event EventHandler<MessageEventArgs> OverrideChanged;

  }
}
