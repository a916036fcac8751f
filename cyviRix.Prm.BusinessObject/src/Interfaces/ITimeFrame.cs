/*
 * Time frame with answer and value strings, an optional fuzzy NeoDate and its own Guid, all
 * settable.
 */
using System;

namespace cyviRix.Prm.BusinessObject.Interfaces
{
    public interface ITimeFrame
    {
        string Answer { get; set; }
        string Value { get; set; }
        Nullable<Neo.Core.NeoDate> FuzzyDate { get; set; }
        Guid TimeFrameUid { get; set; }
    }
}
