/*
 * A typed list of FDB_RoutedDrug entities. Find fills a newly created FDB_RoutedDrugList through
 * the base Find, using the qualifier format and parameters, and returns it. The IList constructor
 * adds entries through AddRange.
 */
using System.Collections;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
#pragma warning disable 1591

    public class FDB_RoutedDrugList : EntityObjectList<FDB_RoutedDrug>
    {
        public FDB_RoutedDrugList() : base() {}
        public FDB_RoutedDrugList(IList list) { AddRange(list); }
	public FDB_RoutedDrugList Find(string qualifierFormat, params object[] parameters)
	{
		FDB_RoutedDrugList foundList = new FDB_RoutedDrugList();
		base.Find(foundList, qualifierFormat, parameters);
		return foundList;
	}

    }
#pragma warning restore 1591
}
