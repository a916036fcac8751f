/*
 * Medication history detail entity whose only code is a constructor passing the data row and
 * object context to its base.
 */
using Neo.Framework;
using Neo.Core;
using cyviRix.Framework.Util;
using cyviRix.Framework.Xml;

namespace cyviRix.Prm.BusinessObject
{
    public class eRxMedicationHistoryDetail : eRxMedicationHistoryDetailBase
    {
        protected internal eRxMedicationHistoryDetail(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {}

    }
}
