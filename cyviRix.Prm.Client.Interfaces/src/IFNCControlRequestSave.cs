/*
 * Save uses CancelEventHandler, so any handler can set Cancel on the event arguments.
 */
using System.ComponentModel;

namespace cyviRix.Prm.Client.Interfaces
{
    public interface IFNCControlRequestSave
    {
        event CancelEventHandler Save;
    }
}
