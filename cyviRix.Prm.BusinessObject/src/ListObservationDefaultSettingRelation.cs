/*
 * Typed front ends over the framework's generic relation and factory classes for
 * ListObservationDefaultSetting. The relation class copies its members into a new entity list,
 * either made read-only or sorted by property names or a comparer. The factory creates, reloads
 * and finds objects by Guid key, by Qualifier or format string, through a named stored procedure,
 * or with a row limit. Each method mostly delegates to a base or context call and casts the result
 * to the typed list interface.
 */
using System;
using System.Collections;
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    	
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListObservationDefaultSettingRelation : ObjectRelationBase<ListObservationDefaultSetting>
	{
    	/// <summary>
    	/// The second overload also passes update and delete rules to the base class.
    	/// </summary>
    	public ListObservationDefaultSettingRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}
    	
    	public ListObservationDefaultSettingRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}


    	/// <summary>
    	/// Each call builds a new list from the EntityMapFactory and fills it, so the returned list
    	/// is separate from the relation object.
    	/// </summary>
    	public IEntityObjectList<ListObservationDefaultSetting> GetReadOnlyList()
    	{
    		IEntityObjectList<ListObservationDefaultSetting> l = ObjectContext.EntityMapFactory.CreateEntityList<ListObservationDefaultSetting>();
    		base.CopyToListAndMakeReadOnly(l);
    		return l;
    	}
    	
    	public IEntityObjectList<ListObservationDefaultSetting> GetSortedList(string propName, SortDirection dir)
    	{
    		IEntityObjectList<ListObservationDefaultSetting> l = ObjectContext.EntityMapFactory.CreateEntityList<ListObservationDefaultSetting>();
    		base.CopyToListAndSort(l, propName, dir);
    		return l;
    	}
    	
    	/// <summary>
    	/// Sorts by several property names, all in the one direction given.
    	/// </summary>
    	public IEntityObjectList<ListObservationDefaultSetting> GetSortedList(String[] propertyNames, SortDirection dir)
    	{
    		IEntityObjectList<ListObservationDefaultSetting> l = ObjectContext.EntityMapFactory.CreateEntityList<ListObservationDefaultSetting>();
    		base.CopyToListAndSort(l, propertyNames, dir);
    		return l;
    	}
    	
    	/// <summary>
    	/// Ordering comes entirely from the supplied non-generic IComparer.
    	/// </summary>
    	public IEntityObjectList<ListObservationDefaultSetting> GetSortedList(IComparer comparer)
    	{
    		IEntityObjectList<ListObservationDefaultSetting> l = ObjectContext.EntityMapFactory.CreateEntityList<ListObservationDefaultSetting>();
    		base.CopyToListAndSort(l, comparer);
    		return l;
    	}
    	
    	
    	public IEntityObjectList<ListObservationDefaultSetting> Find(string qualifierFormat, params object[] parameters)
    	{
    		return (IEntityObjectList<ListObservationDefaultSetting>)base.Find(qualifierFormat, parameters);
    	}
	}
        		
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListObservationDefaultSettingFactory : ObjectFactoryTable<ListObservationDefaultSetting>
	{
    	public ListObservationDefaultSettingFactory(ObjectContext context) : base(context) { }
    	public ListObservationDefaultSetting CreateObject ( System.Guid pkvalue ) { return base.CreateObject(pkvalue); }
        
/// <summary>
/// ReplaceObject reloads by key through ReloadObject. In FindObject, the cast to object selects the
/// base overload instead of calling this Guid overload again.
/// </summary>
public ListObservationDefaultSetting ReplaceObject (System.Guid arg0) { return ReloadObject(arg0); }public ListObservationDefaultSetting FindObject (System.Guid arg0) { return FindObject((object)arg0); }

		public IEntityObjectList<ListObservationDefaultSetting> Find(Qualifier q)
		{
			return base.Find(q);
		}
    	
   	 	/// <summary>
   	 	/// The format string and parameters are turned into a Qualifier before the base Find runs.
   	 	/// </summary>
   	 	public IEntityObjectList<ListObservationDefaultSetting> Find(string qualifierFormat, params object[] parameters)
    	{

    		Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
    	}
    	
    	/// <summary>
    	/// Runs the named stored procedure with the given arguments and casts the result to the
    	/// typed list.
    	/// </summary>
    	public IEntityObjectList<ListObservationDefaultSetting> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ListObservationDefaultSetting>)base.FindStoredProcedure(sSPName, args);
		}
		
		public IEntityObjectList<ListObservationDefaultSetting> FindAllObjects()
		{
			return (IEntityObjectList<ListObservationDefaultSetting>)base.FindAllObjects();
		}
		
		
		/// <summary>
		/// Unlike the other finders, this goes through Context.ReplaceEntityList rather than the
		/// factory base class.
		/// </summary>
		public IEntityObjectList<ListObservationDefaultSetting> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ListObservationDefaultSetting>)Context.ReplaceEntityList(sSPName, args);
		}
    	
    	/// <summary>
    	/// Builds the Qualifier the same way as Find, then passes the row limit to the base search.
    	/// </summary>
    	public IEntityObjectList<ListObservationDefaultSetting> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
    	{
    		Qualifier q = Qualifier.Format(qualifierFormat, parameters);
    		return (IEntityObjectList<ListObservationDefaultSetting>)base.FindWithLimit(limit, q);
    	}
	}
		
}
