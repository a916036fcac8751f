/*
 * Financial center whose only member is a readable and writable Guid.
 */
using System;

namespace cyviRix.Prm.BusinessObject.Interfaces
{
    public interface IFinancialCenter
    {
        Guid FinancialCenterUid { get; set; }
    }
}
