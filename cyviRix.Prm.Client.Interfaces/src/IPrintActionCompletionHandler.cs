/*
 * Receives the outcome of a print action by Guid: success alone, or failure together with its
 * ActionResult.
 */
using cyviRix.Framework.Interfaces;
using System;

namespace cyviRix.Prm.Client.Interfaces
{
    public interface IPrintActionCompletionHandler
    {
        void PrintActionCompleted(Guid uid);

        void PrintActionFailed(Guid uid, ActionResult actionRequest);
    }
}
