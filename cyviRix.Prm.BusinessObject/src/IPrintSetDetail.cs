/*
 * One print set detail: page offsets, printer name, writable raw printer settings bytes, its
 * parent print set and report, plus a per-property DB-null check.
 */
using System.Runtime.Remoting;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    public interface IPrintSetDetail
    {
        bool IsDBNullValue(string propName);

        decimal OffsetLeft { get; }

        decimal OffsetTop { get; }

        byte[] PrinterSettings { get; set; }

        IPrintSet PrintSet { get; }

        string PrinterName { get; }

        ListReport Report { get; }
    }
}
