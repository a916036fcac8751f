using System.Collections;

using Neo.Framework;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Container for a list of CreditCardConsentOnFile objects.
	/// </summary>
	public class CreditCardConsentOnFileList : EntityObjectList<CreditCardConsentOnFile>
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		public CreditCardConsentOnFileList()
		{
		}

		/// <summary>
		/// This constructor copies the items out of the passed in list.
		/// </summary>
		public CreditCardConsentOnFileList(IList list)
		{
			// Copies the entries of the passed list into this one.
			AddRange(list);
		}

		/// <summary>
		/// Searches for objects with properties that match the format and parameters, also passed in.
		/// </summary>
		public CreditCardConsentOnFileList Find(string qualifierFormat, params object[] parameters)
		{
			// Matches go into a new list and this list is left unchanged.
			CreditCardConsentOnFileList newList = new CreditCardConsentOnFileList();
			Find(newList, qualifierFormat, parameters);
			return newList;
		}
	}
}
