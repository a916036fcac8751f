using System.Collections;

using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// A container for SuperbillDental instances.
	/// </summary>
	public class SuperbillDentalList : EntityObjectList<SuperbillDental>
	{
		/// <summary>
		/// Create a new SuperbillDentalList object.
		/// </summary>
		public SuperbillDentalList()
        {
		}

		/// <summary>
		/// Create a new SuperbillDentalList object given an IList.
		/// </summary>
		public SuperbillDentalList(IList list)
        {
			AddRange(list);
		}

		/// <summary>
		/// Search for SuperbillDental objects given a search string of field
		/// qualifiers.  SuperbillDental objects with fields that match the search
		/// string are returned.  An SuperbillDentalList object is returned.
		/// </summary>
		/// <param name="qualifierFormat">
		/// The search string of field qualifiers.
		/// </param>
		/// <param name="parameters">
		/// The parameters to substitute in the field qualifiers.
		/// </param>
		public SuperbillDentalList Find(string qualifierFormat, params object[] parameters)
        {
			// The matches go into a new list, so the caller gets a collection separate from this
			// one.
			SuperbillDentalList l = new SuperbillDentalList();
			// The base search fills the list passed first; the result is never null and is empty
			// when nothing matches.
			Find(l, qualifierFormat, parameters);
			return l;
		}

    };
}
