using System.Collections;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
#pragma warning disable 1591

    public class IMO_View_ProblemIT_CustomList : EntityObjectList<IMO_View_ProblemIT_Custom>
    {
        public IMO_View_ProblemIT_CustomList() : base() {}
        public IMO_View_ProblemIT_CustomList(IList list) { AddRange(list); }
	/// <summary>
	/// Search results come back in a new typed list, empty when nothing matches.
	/// </summary>
	public IMO_View_ProblemIT_CustomList Find(string qualifierFormat, params object[] parameters)
	{
		IMO_View_ProblemIT_CustomList foundList = new IMO_View_ProblemIT_CustomList();
		base.Find(foundList, qualifierFormat, parameters);
		return foundList;
	}

    }
#pragma warning restore 1591
}
