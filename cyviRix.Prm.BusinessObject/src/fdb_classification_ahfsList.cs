using System.Collections;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
#pragma warning disable 1591

    public class fdb_classification_ahfsList : EntityObjectList<fdb_classification_ahfs>
    {
        public fdb_classification_ahfsList() : base() {}
        public fdb_classification_ahfsList(IList list) { AddRange(list); }
	/// <summary>
	/// Returns matches in a new list of the same type, so results can be searched again with Find.
	/// </summary>
	public fdb_classification_ahfsList Find(string qualifierFormat, params object[] parameters)
	{
		fdb_classification_ahfsList foundList = new fdb_classification_ahfsList();
		base.Find(foundList, qualifierFormat, parameters);
		return foundList;
	}

    }
#pragma warning restore 1591
}
