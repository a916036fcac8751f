/*
 * A typed list of FDB_Version entities. Find fills a newly created FDB_VersionList through the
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

    public class FDB_VersionList : EntityObjectList<FDB_Version>
    {
        public FDB_VersionList() : base() {}
        public FDB_VersionList(IList list) { AddRange(list); }
	public FDB_VersionList Find(string qualifierFormat, params object[] parameters)
	{
		FDB_VersionList foundList = new FDB_VersionList();
		base.Find(foundList, qualifierFormat, parameters);
		return foundList;
	}

    }
#pragma warning restore 1591
}
