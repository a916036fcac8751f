/*
 * A typed list of FDB_Route entities. Find fills a newly created FDB_RouteList through the base
 * Find, using the qualifier format and parameters, and returns it. The IList constructor adds
 * entries through AddRange.
 */
using System.Collections;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
#pragma warning disable 1591

    public class FDB_RouteList : EntityObjectList<FDB_Route>
    {
        public FDB_RouteList() : base() {}
        public FDB_RouteList(IList list) { AddRange(list); }
	public FDB_RouteList Find(string qualifierFormat, params object[] parameters)
	{
		FDB_RouteList foundList = new FDB_RouteList();
		base.Find(foundList, qualifierFormat, parameters);
		return foundList;
	}

    }
#pragma warning restore 1591
}
