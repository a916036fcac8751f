/*
 * Concrete ChargeCapture entity; its constructor passes the row and context straight to
 * ChargeCaptureBase, which applies defaults and registers relations.
 */
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public partial class ChargeCapture : ChargeCaptureBase
    {
        [ExcludeFromCodeCoverage]
        public ChargeCapture(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
        }
    }
}
