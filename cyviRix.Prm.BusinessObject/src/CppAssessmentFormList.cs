using System.Collections;

using Neo.Framework;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Container for a list of CppAssessmentForm objects.
	/// </summary>
	public class CppAssessmentFormList : EntityObjectList<CppAssessmentForm>
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		public CppAssessmentFormList()
		{
		}

		/// <summary>
		/// This constructor copies the items out of the passed in list.
		/// </summary>
		public CppAssessmentFormList(IList list)
		{
			// Copies the entries of the passed list into this one.
			AddRange(list);
		}

		/// <summary>
		/// Searches for objects with properties that match the format and parameters, also passed in.
		/// </summary>
		public CppAssessmentFormList Find(string qualifierFormat, params object[] parameters)
		{
			// Matches go into a new list and this list is left unchanged.
			CppAssessmentFormList newList = new CppAssessmentFormList();
			Find(newList, qualifierFormat, parameters);
			return newList;
		}
	}
}
