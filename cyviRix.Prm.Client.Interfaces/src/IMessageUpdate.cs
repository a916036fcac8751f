/*
 * Exposes a single UpdateNotes event for subscribers.
 */
using System;

namespace cyviRix.Prm.Client.Interfaces {

    public interface IMessageUpdate {
        event EventHandler UpdateNotes;
    }
}
