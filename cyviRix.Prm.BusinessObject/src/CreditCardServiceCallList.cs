/*
 * A typed list of CreditCardServiceCall entities. Find creates a new empty
 * CreditCardServiceCallList, has the base Find fill it using the qualifier format and parameters,
 * and returns it. The IList constructor adds the given entries through AddRange.
 */
using System.Collections;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
#pragma warning disable 1591

    public class CreditCardServiceCallList : EntityObjectList<CreditCardServiceCall>
    {
        public CreditCardServiceCallList() : base() {}
        public CreditCardServiceCallList(IList list) { AddRange(list); }
	public CreditCardServiceCallList Find(string qualifierFormat, params object[] parameters)
	{
		CreditCardServiceCallList foundList = new CreditCardServiceCallList();
		base.Find(foundList, qualifierFormat, parameters);
		return foundList;
	}

    }
#pragma warning restore 1591
}
