/*
 * A typed list of FDB_Disclaimer entities. Find fills a newly created FDB_DisclaimerList through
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

    public class FDB_DisclaimerList : EntityObjectList<FDB_Disclaimer>
    {
        public FDB_DisclaimerList() : base() {}
        public FDB_DisclaimerList(IList list) { AddRange(list); }
	public FDB_DisclaimerList Find(string qualifierFormat, params object[] parameters)
	{
		FDB_DisclaimerList foundList = new FDB_DisclaimerList();
		base.Find(foundList, qualifierFormat, parameters);
		return foundList;
	}

    }
#pragma warning restore 1591
}
