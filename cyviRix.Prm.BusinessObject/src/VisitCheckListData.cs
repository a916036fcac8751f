/*
 * Entity class for VisitCheckListData rows, adding nothing beyond its base class.
 */
using System.Data;
using Neo;
using Neo.Core;
using Neo.Framework;
using Neo.Database;

namespace cyviRix.Prm.BusinessObject
{
	public class VisitCheckListData : VisitCheckListDataBase
	{
        protected internal VisitCheckListData(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
