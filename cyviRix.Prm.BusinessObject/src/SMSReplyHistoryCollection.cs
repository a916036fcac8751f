/*
 * Provides typed wrappers over the framework's relation and table-factory classes for
 * SMSReplyHistory entities. The relation class builds a fresh list from
 * ObjectContext.EntityMapFactory on each call and has the base copy the related entities into it,
 * then makes it read-only or sorts it. The factory addresses single objects by a Guid primary key
 * and turns format strings into Qualifier objects before searching. Base results are cast to the
 * typed list.
 */
using System ;
using System.Collections ;
using System.Data ;
using System.Windows.Forms ;
using Neo.Framework ;
using Neo.Core ;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// One-to-many or many-to-many object relation
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class SMSReplyHistoryRelation : ObjectRelationBase<SMSReplyHistory>
	{
		public SMSReplyHistoryRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		public SMSReplyHistoryRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base (eo, aRelation, updateRule, deleteRule)
		{
		}
		/// <summary>
		/// Each call returns a new list, filled with the related entities and marked read-only.
		/// </summary>
		public IEntityObjectList<SMSReplyHistory> GetReadOnlyList()
		{
    	   IEntityObjectList<SMSReplyHistory> list = ObjectContext.EntityMapFactory.CreateEntityList<SMSReplyHistory>();
    	   this.CopyToListAndMakeReadOnly(list);
    	   return list;
		}

		/// <summary>
		/// Sorts on one property name in the given direction into a new list. The overloads below
		/// take several property names or a custom IComparer instead.
		/// </summary>
		public IEntityObjectList<SMSReplyHistory> GetSortedList(string propName, SortDirection dir)
		{
    	   IEntityObjectList<SMSReplyHistory> list = ObjectContext.EntityMapFactory.CreateEntityList<SMSReplyHistory>();
    	   this.CopyToListAndSort(list, propName, dir);
    	   return list;
		}

		public IEntityObjectList<SMSReplyHistory> GetSortedList(string[] propertyNames, SortDirection dir)
		{
    	   IEntityObjectList<SMSReplyHistory> list = ObjectContext.EntityMapFactory.CreateEntityList<SMSReplyHistory>();
    	   this.CopyToListAndSort(list, propertyNames, dir);
    	   return list;
		}

		public IEntityObjectList<SMSReplyHistory> GetSortedList(IComparer comparer)
		{
    	   IEntityObjectList<SMSReplyHistory> list = ObjectContext.EntityMapFactory.CreateEntityList<SMSReplyHistory>();
    	   this.CopyToListAndSort(list, comparer);
    	   return list;
		}

		/// <summary>
		/// Hides the base Find to return the typed list. The explicit cast throws
		/// InvalidCastException if the base returns another list type.
		/// </summary>
		new public IEntityObjectList<SMSReplyHistory> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<SMSReplyHistory>)base.Find(qualifierFormat, parameters);
		}

	} // End of class SMSReplyHistoryRelation

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class SMSReplyHistoryFactory : ObjectFactoryTable<SMSReplyHistory>
	{
		public SMSReplyHistoryFactory(ObjectContext context) : base(context)
		{
		}

		/// <summary>
		/// Takes the Guid primary key value for the new object.
		/// </summary>
		public SMSReplyHistory CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(pkvalue);
		}

		/// <summary>
		/// Delegates to ReloadObject for the given key.
		/// </summary>
		public SMSReplyHistory ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(arg0);
		}

		public SMSReplyHistory FindObject(System.Guid arg0)
		{
			return base.FindObject(arg0);
		}

		public IEntityObjectList<SMSReplyHistory> Find(Qualifier q)
		{
		   return base.Find(q);
		}
		
		/// <summary>
		/// The format string and parameters are combined by Qualifier.Format before the search. The
		/// overload above takes a Qualifier that is already built.
		/// </summary>
		new public IEntityObjectList<SMSReplyHistory> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// Runs the named stored procedure with the given arguments through FindStoredProcedure and
		/// casts the result.
		/// </summary>
		public IEntityObjectList<SMSReplyHistory> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<SMSReplyHistory>)FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<SMSReplyHistory> FindAllObjects()
		{
			return (IEntityObjectList<SMSReplyHistory>)base.FindAllObjects();
		}

		/// <summary>
		/// Goes through the context's ReplaceEntityList rather than through this factory's base
		/// class.
		/// </summary>
		public IEntityObjectList<SMSReplyHistory> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<SMSReplyHistory>)Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Formats the qualifier the same way as Find, then passes it with limit to
		/// base.FindWithLimit.
		/// </summary>
		new public IEntityObjectList<SMSReplyHistory> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<SMSReplyHistory>)base.FindWithLimit(limit, q);
		}

	} // End of class SMSReplyHistoryFactory
}
