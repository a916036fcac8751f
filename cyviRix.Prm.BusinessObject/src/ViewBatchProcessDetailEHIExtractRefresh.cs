/*
 * Its only member is a constructor that passes a DataRow and an ObjectContext on to its base.
 */
using Neo.Core;
using System.Data;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    public class ViewBatchProcessDetailEHIExtractRefresh : ViewBatchProcessDetailEHIExtractRefreshBase
    {
        protected internal ViewBatchProcessDetailEHIExtractRefresh(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
    }
}
