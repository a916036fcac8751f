/*
 * Report contract whose only member is its ReportUid.
 */
using System;

namespace cyviRix.Prm.BusinessObject
{
    public interface IReport
    {
        Guid ReportUid { get; }
    }
}
