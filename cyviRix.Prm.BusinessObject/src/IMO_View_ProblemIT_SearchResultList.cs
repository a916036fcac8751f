using System.Collections;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
#pragma warning disable 1591

    public class IMO_View_ProblemIT_SearchResultList : EntityObjectList<IMO_View_ProblemIT_SearchResult>
    {
        public IMO_View_ProblemIT_SearchResultList() : base() {}
        public IMO_View_ProblemIT_SearchResultList(IList list) { AddRange(list); }
	/// <summary>
	/// Matches go into a separate typed list, so this list keeps its own contents.
	/// </summary>
	public IMO_View_ProblemIT_SearchResultList Find(string qualifierFormat, params object[] parameters)
	{
		IMO_View_ProblemIT_SearchResultList foundList = new IMO_View_ProblemIT_SearchResultList();
		base.Find(foundList, qualifierFormat, parameters);
		return foundList;
	}

    }
#pragma warning restore 1591
}
