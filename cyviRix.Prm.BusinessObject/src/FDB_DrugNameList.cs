/*
 * A typed list of FDB_DrugName entities. Find fills a newly created FDB_DrugNameList through the
 * base Find, using the qualifier format and parameters, and returns it. The IList constructor adds
 * entries through AddRange.
 */
using System.Collections;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
#pragma warning disable 1591

    public class FDB_DrugNameList : EntityObjectList<FDB_DrugName>
    {
        public FDB_DrugNameList() : base() {}
        public FDB_DrugNameList(IList list) { AddRange(list); }
	public FDB_DrugNameList Find(string qualifierFormat, params object[] parameters)
	{
		FDB_DrugNameList foundList = new FDB_DrugNameList();
		base.Find(foundList, qualifierFormat, parameters);
		return foundList;
	}

    }
#pragma warning restore 1591
}
