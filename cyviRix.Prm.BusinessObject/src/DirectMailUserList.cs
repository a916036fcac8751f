/*
 * A typed list of DirectMailUser entities. Find fills a newly created DirectMailUserList through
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

    public class DirectMailUserList : EntityObjectList<DirectMailUser>
    {
        public DirectMailUserList() : base() {}
        public DirectMailUserList(IList list) { AddRange(list); }
	public DirectMailUserList Find(string qualifierFormat, params object[] parameters)
	{
		DirectMailUserList foundList = new DirectMailUserList();
		base.Find(foundList, qualifierFormat, parameters);
		return foundList;
	}

    }
#pragma warning restore 1591
}
