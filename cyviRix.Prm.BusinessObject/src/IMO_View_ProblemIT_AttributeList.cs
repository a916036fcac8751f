using System.Collections;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
#pragma warning disable 1591

    public class IMO_View_ProblemIT_AttributeList : EntityObjectList<IMO_View_ProblemIT_Attribute>
    {
        public IMO_View_ProblemIT_AttributeList() : base() {}
        public IMO_View_ProblemIT_AttributeList(IList list) { AddRange(list); }
	/// <summary>
	/// The base Find fills a fresh typed list and leaves this one unchanged.
	/// </summary>
	public IMO_View_ProblemIT_AttributeList Find(string qualifierFormat, params object[] parameters)
	{
		IMO_View_ProblemIT_AttributeList foundList = new IMO_View_ProblemIT_AttributeList();
		base.Find(foundList, qualifierFormat, parameters);
		return foundList;
	}

    }
#pragma warning restore 1591
}
