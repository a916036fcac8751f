/*
 * Reprocesses the message with the given Guid, returning success as a bool and writing error text
 * into the ref string.
 */
using Neo.Core;
using System;


namespace cyviRix.Prm.Client.UI.EDI.InterfaceDataDetail
{
  public interface IMessageReprocessor
  {
    bool ReprocessMessage(ObjectContext oc, Guid objectUid, ref string error);
  }
}
