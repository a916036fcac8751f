using System.Collections;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
#pragma warning disable 1591

    public class fdb_dosingList : EntityObjectList<fdb_dosing>
    {
        public fdb_dosingList() : base() {}
        public fdb_dosingList(IList list) { AddRange(list); }
	/// <summary>
	/// Returns a new typed list of matches, empty when none are found.
	/// </summary>
	public fdb_dosingList Find(string qualifierFormat, params object[] parameters)
	{
		fdb_dosingList foundList = new fdb_dosingList();
		base.Find(foundList, qualifierFormat, parameters);
		return foundList;
	}

    }
#pragma warning restore 1591
}
