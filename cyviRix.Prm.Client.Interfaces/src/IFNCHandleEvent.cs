/*
 * HandleEvent has the EventHandler signature, so it can be subscribed directly to such events.
 */
using System;

namespace cyviRix.Prm.Client.Interfaces
{
    public interface IFNCHandleEvent
    {
        void HandleEvent(object sender, EventArgs e);
    }
}
