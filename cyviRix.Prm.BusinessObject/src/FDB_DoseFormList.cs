/*
 * A typed list of FDB_DoseForm entities. Find fills a newly created FDB_DoseFormList through the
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

    public class FDB_DoseFormList : EntityObjectList<FDB_DoseForm>
    {
        public FDB_DoseFormList() : base() {}
        public FDB_DoseFormList(IList list) { AddRange(list); }
	public FDB_DoseFormList Find(string qualifierFormat, params object[] parameters)
	{
		FDB_DoseFormList foundList = new FDB_DoseFormList();
		base.Find(foundList, qualifierFormat, parameters);
		return foundList;
	}

    }
#pragma warning restore 1591
}
