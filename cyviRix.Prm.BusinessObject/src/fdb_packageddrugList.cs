using System.Collections;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
#pragma warning disable 1591

    public class fdb_packageddrugList : EntityObjectList<fdb_packageddrug>
    {
        public fdb_packageddrugList() : base() {}
        public fdb_packageddrugList(IList list) { AddRange(list); }
	/// <summary>
	/// Matches are copied into a new typed list, which is empty when nothing matches.
	/// </summary>
	public fdb_packageddrugList Find(string qualifierFormat, params object[] parameters)
	{
		fdb_packageddrugList foundList = new fdb_packageddrugList();
		base.Find(foundList, qualifierFormat, parameters);
		return foundList;
	}

    }
#pragma warning restore 1591
}
