/*
 * Disposable control fed a ListTimespan; it exposes nullable start and end dates, a description
 * and a change event.
 */
using System;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.Interfaces
{
    public interface ITimespanControl : IDisposable
    {
        void SetTimespanBO(ListTimespan ts);
        DateTime? StartDate { get; }
        DateTime? EndDate { get; }
        string TimespanDescription { get; }

        event EventHandler TimespanDefinitionChanged;

    }
}
