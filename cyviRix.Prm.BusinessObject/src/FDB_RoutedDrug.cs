/*
 * Neo entity wrapping a DataRow; all behaviour is inherited from FDB_RoutedDrugBase unchanged.
 */
using System.Data;

using Neo;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    public class FDB_RoutedDrug : FDB_RoutedDrugBase
    {
        protected internal FDB_RoutedDrug(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
    }
}
