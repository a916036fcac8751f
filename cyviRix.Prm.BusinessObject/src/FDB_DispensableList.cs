/*
 * A typed list of FDB_Dispensable entities. Find creates a new FDB_DispensableList, has the base
 * Find fill it using the qualifier format and parameters, and returns it. The IList constructor
 * adds entries through AddRange.
 */
using System.Collections;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
#pragma warning disable 1591

    public class FDB_DispensableList : EntityObjectList<FDB_Dispensable>
    {
        public FDB_DispensableList() : base() {}
        public FDB_DispensableList(IList list) { AddRange(list); }
	public FDB_DispensableList Find(string qualifierFormat, params object[] parameters)
	{
		FDB_DispensableList foundList = new FDB_DispensableList();
		base.Find(foundList, qualifierFormat, parameters);
		return foundList;
	}

    }
#pragma warning restore 1591
}
