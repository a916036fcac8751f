using System;
using System.Xml;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.Interfaces
{
    /// <summary>
    /// An assessment form filled in on a visit: its data as XML and the text it shows.
    /// </summary>
    public interface IVisitAssessmentForm
    {
        ObjectContext Context { get; }

        Guid ObservationOrderUid { get; }

        string Data { get; }

        string Text { get; }

        XmlDocument XmlData { get; }
    }
}
