using System.Data;
using System.Collections;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// A strongly typed relation object of type ListDisclosureReason.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListDisclosureReasonRelation : ObjectRelationBase<ListDisclosureReason>
	{
		#region construction
		
		/// <summary>
		/// Initializes a new instance of ListDisclosureReasonRelation.
		/// </summary>
		public ListDisclosureReasonRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{}
		
		/// <summary>
		/// Initializes a new instance of ListDisclosureReasonRelation.
		/// </summary>
		public ListDisclosureReasonRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{}

		#endregion

		#region public members
		/// <summary>
		/// Gets a read-only list of the related objects.
		/// </summary>
		public IEntityObjectList<ListDisclosureReason> GetReadOnlyList()
		{
			// The list comes from the context's factory so it matches the entity type the context
			// uses for this class.
			IEntityObjectList<ListDisclosureReason> readOnlyList = ObjectContext.EntityMapFactory.CreateEntityList<ListDisclosureReason>();
			// Callers get a snapshot that cannot be changed, separate from the live relation.
			CopyToListAndMakeReadOnly(readOnlyList);
			return readOnlyList;
		}

		/// <summary>
		/// Gets a sorted list of the related objects.
		/// </summary>
		public IEntityObjectList<ListDisclosureReason> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ListDisclosureReason> sortedList = ObjectContext.EntityMapFactory.CreateEntityList<ListDisclosureReason>();
			// Sorting runs on a copy, so the relation's own order stays as it was.
			CopyToListAndSort(sortedList, propName, dir);
			return sortedList;
		}

		/// <summary>
		/// Gets a sorted list of the related objects.
		/// </summary>
		public IEntityObjectList<ListDisclosureReason> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ListDisclosureReason> sortedList = ObjectContext.EntityMapFactory.CreateEntityList<ListDisclosureReason>();
			CopyToListAndSort(sortedList, propertyNames, dir);
			return sortedList;
		}

		/// <summary>
		/// Gets a sorted list of the related objects.
		/// </summary>
		public IEntityObjectList<ListDisclosureReason> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<ListDisclosureReason> sortedList = ObjectContext.EntityMapFactory.CreateEntityList<ListDisclosureReason>();
			CopyToListAndSort(sortedList, comparer);
			return sortedList;
		}

		/// <summary>
		/// Query the database with a Neo Qualifier.
		/// </summary>
		public IEntityObjectList<ListDisclosureReason> Find(string qualifierFormat, params object[] parameters)
		{
			// The base result is cast to the typed list; the cast throws if the base returns
			// another list type.
			return (IEntityObjectList<ListDisclosureReason>)base.Find(qualifierFormat, parameters);
		}
		#endregion
   }
}
