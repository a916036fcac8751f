using System.Collections;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
#pragma warning disable 1591

    public class IMO_ProblemIT_AttributeList : EntityObjectList<IMO_ProblemIT_Attribute>
    {
        public IMO_ProblemIT_AttributeList() : base() {}
        public IMO_ProblemIT_AttributeList(IList list) { AddRange(list); }
	/// <summary>
	/// Returns matches in a new typed list, which is empty when none are found.
	/// </summary>
	public IMO_ProblemIT_AttributeList Find(string qualifierFormat, params object[] parameters)
	{
		IMO_ProblemIT_AttributeList foundList = new IMO_ProblemIT_AttributeList();
		base.Find(foundList, qualifierFormat, parameters);
		return foundList;
	}

    }
#pragma warning restore 1591
}
