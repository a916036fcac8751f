using System.Collections;

using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Container for a list of CommonWellPatient objects.
	/// </summary>
	public class CommonWellPatientList : EntityObjectList<CommonWellPatient>
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		public CommonWellPatientList()
		{
		}

		/// <summary>
		/// This constructor copies the items out of the passed in list.
		/// </summary>
		public CommonWellPatientList(IList list)
		{
			// Adds the entries from the passed list to this one; later changes to either list do
			// not change the membership of the other.
			AddRange(list);
		}


		/// <summary>
		/// Searches for objects with properties that match the format and parameters, also passed in.
		/// </summary>
		public CommonWellPatientList Find(string qualifierFormat, params object[] parameters)
		{
			// Matches go into a new list, so this list is left unchanged.
			CommonWellPatientList newList = new CommonWellPatientList();
			Find(newList, qualifierFormat, parameters);
			return newList;
		}
	}
	
	/// <summary>
	/// Represents a database relation between a collection of CommonWellPatient objects.
	/// </summary>
	public class CommonWellPatientRelation : EntityObjectRelation<CommonWellPatient>
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		public CommonWellPatientRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}
		
		/// <summary>
		/// Constructor.
		/// </summary>
		public CommonWellPatientRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// Returns a new list of the CommonWellPatients found for this Relation, marking each read-only.
		/// </summary>
		public CommonWellPatientList GetReadOnlyList()
		{
			// The items are marked read-only while being copied into a new list, and the relation
			// itself stays as it is.
			CommonWellPatientList newList = new CommonWellPatientList();
			CopyToListAndMakeReadOnly(newList);
			return newList;
		}

		/// <summary>
		/// Returns a new sorted list of the CommonWellPatients found for this Relation.
		/// </summary>
		public CommonWellPatientList GetSortedList(string propName, SortDirection dir)
		{
			CommonWellPatientList newList = new CommonWellPatientList();
			// Sorting fills a new list, so the order of the relation itself is unchanged.
			CopyToListAndSort(newList, propName, dir);
			return newList;
		}

		/// <summary>
		/// Returns a new sorted list of the CommonWellPatients found for this Relation.
		/// </summary>
		public CommonWellPatientList GetSortedList(string[] propertyNames, SortDirection dir)
		{
			CommonWellPatientList newList = new CommonWellPatientList();
			CopyToListAndSort(newList, propertyNames, dir);
			return newList;
		}

		/// <summary>
		/// Returns a new sorted list of the CommonWellPatients found for this Relation.
		/// </summary>
		public CommonWellPatientList GetSortedList(IComparer comparer)
		{
			CommonWellPatientList newList = new CommonWellPatientList();
			CopyToListAndSort(newList, comparer);
			return newList;
		}

		/// <summary>
		/// Searches for objects with properties that match the format and parameters, also passed in.
		/// </summary>
		public CommonWellPatientList Find(string qualifierFormat, params object[] parameters)
		{
			CommonWellPatientList newList = new CommonWellPatientList();
			Find(newList, qualifierFormat, parameters);
			return newList;
		}

    }
}
