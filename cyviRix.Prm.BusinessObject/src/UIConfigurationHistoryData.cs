/*
 * Declares only a constructor that passes a DataRow and an ObjectContext to its base.
 */
using Neo.Core;
using System.Data;

using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    public class UIConfigurationHistoryData : UIConfigurationHistoryDataBase
    {
        protected internal UIConfigurationHistoryData(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
    }
}
