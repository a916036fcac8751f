/*
 * Tab menu item contract. Text is write-only, Checked and Enabled are settable, and Click follows
 * the EventHandler pattern.
 */
using System;

namespace cyviRix.Prm.Client.Interfaces
{
    public interface ITabMenuItem
    {
        string Text { set; }
        object Tag { get; }
        string DataTag { get; }
        bool Checked { get; set; }
        bool Enabled { get; set; }
        event EventHandler Click;
        string FlatFilePageDataTag { get; }
    }
}
