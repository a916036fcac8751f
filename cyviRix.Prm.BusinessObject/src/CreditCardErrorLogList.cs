using System.Collections;

using Neo.Framework;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Container for a list of CreditCardErrorLog objects.
	/// </summary>
	public class CreditCardErrorLogList : EntityObjectList<CreditCardErrorLog>
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		public CreditCardErrorLogList()
		{
		}

		/// <summary>
		/// This constructor copies the items out of the passed in list.
		/// </summary>
		public CreditCardErrorLogList(IList list)
		{
			// Copies the entries of the passed list into this one.
			AddRange(list);
		}

		/// <summary>
		/// Searches for objects with properties that match the format and parameters, also passed in.
		/// </summary>
		public CreditCardErrorLogList Find(string qualifierFormat, params object[] parameters)
		{
			// Matches go into a new list and this list is left unchanged.
			CreditCardErrorLogList newList = new CreditCardErrorLogList();
			Find(newList, qualifierFormat, parameters);
			return newList;
		}
	}
}
