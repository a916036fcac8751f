/*
 * Event data wrapping one free-form argument string.
 */
using System;

namespace cyviRix.Prm.Client.UI.EDI
{
    public class MessageEventArgs : EventArgs
    {
        public string Args { get; set; }

        public MessageEventArgs(string args)
        {
            Args = args;
        }
    }
}
