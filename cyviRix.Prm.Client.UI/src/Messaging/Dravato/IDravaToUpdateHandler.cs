/*
 * Defines a handler that renders a message as HTML, paired with a bool, and accepts or rejects it
 * with a reason, returning success for each.
 */
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.Messaging.Dravato
{
  public interface IDravaToUpdateHandler
  {
    (bool, string) GetHtml(ObjectContext objectContext, Message message);
    bool Accept(string reason);
    bool Reject(string reason);
    string UpdateHandlerName { get; }
    string StateOfBeingVerb { get; }
  }
}
