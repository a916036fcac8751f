/*
 * Gives a typed view of a named relation from an entity object to UserPRM objects. Each list
 * method builds an empty list from ObjectContext.EntityMapFactory, lets the base copy the related
 * objects into it as read-only or sorted, and returns that list; Find hides the base Find and
 * casts its result.
 */
using Neo.Framework;
using Neo.Core;
using System.Collections;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	//////////////////////////////////////////////////////////////////////		
	//////////////////////////////////////////////////////////////////////		
	[ExcludeFromCodeCoverage]
	public class UserPRMRelation: ObjectRelationBase<UserPRM>
	{
		//--------------------------------------------------------------------		
		public UserPRMRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }

		/// <summary>
		/// The update and delete rules are System.Data.Rule values passed to the base unchanged;
		/// the two-argument constructor supplies none.
		/// </summary>
		public UserPRMRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }

		public IEntityObjectList<UserPRM> GetReadOnlyList()
		{
			// A new list is made on every call, so two calls never share one instance.
			IEntityObjectList<UserPRM> theList = ObjectContext.EntityMapFactory.CreateEntityList<UserPRM>();
			base.CopyToListAndMakeReadOnly(theList);
			return theList;
		}

		//--------------------------------------------------------------------		
		public IEntityObjectList<UserPRM> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<UserPRM> theList = ObjectContext.EntityMapFactory.CreateEntityList<UserPRM>();
			base.CopyToListAndSort(theList, propName, dir);
			return theList;
		}

		//--------------------------------------------------------------------		
		public IEntityObjectList<UserPRM> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<UserPRM> theList = ObjectContext.EntityMapFactory.CreateEntityList<UserPRM>();
			base.CopyToListAndSort(theList, propertyNames, dir);
			return theList;
		}

		//--------------------------------------------------------------------		
		public IEntityObjectList<UserPRM> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<UserPRM> theList = ObjectContext.EntityMapFactory.CreateEntityList<UserPRM>();
			// The comparer is the non-generic IComparer, so it is handed plain objects rather than
			// UserPRM-typed ones.
			base.CopyToListAndSort(theList, comparer);
			return theList;
		}

		//--------------------------------------------------------------------		
		public new IEntityObjectList<UserPRM> Find(string qualifierFormat, params object[] parameters)
		{
			// Because this uses new rather than override, a caller holding a base-typed reference
			// reaches the base Find and not this cast; a result of another list type throws
			// InvalidCastException.
			return (IEntityObjectList<UserPRM>)base.Find(qualifierFormat, parameters);
		}

		//--------------------------------------------------------------------		
	}
	//////////////////////////////////////////////////////////////////////
}
