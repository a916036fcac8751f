/*
 * A typed list of CreditCardTransactionHistory entities. Find passes a fresh
 * CreditCardTransactionHistoryList to the base Find, which fills it from the qualifier format and
 * its parameters, and then returns that list. The IList constructor copies the entries in through
 * AddRange.
 */
using System.Collections;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
#pragma warning disable 1591

    public class CreditCardTransactionHistoryList : EntityObjectList<CreditCardTransactionHistory>
    {
        public CreditCardTransactionHistoryList() : base() {}
        public CreditCardTransactionHistoryList(IList list) { AddRange(list); }
	public CreditCardTransactionHistoryList Find(string qualifierFormat, params object[] parameters)
	{
		CreditCardTransactionHistoryList foundList = new CreditCardTransactionHistoryList();
		base.Find(foundList, qualifierFormat, parameters);
		return foundList;
	}

    }
#pragma warning restore 1591
}
