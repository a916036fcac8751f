using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using System.Data;
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class NDD_GenericPediatricDoseRangeCheckingRelation : ObjectRelationBase<NDD_GenericPediatricDoseRangeChecking>
    {
        /// <summary>
        /// Without explicit rules, the base class decides how updates and deletes are handled.
        /// </summary>
        public NDD_GenericPediatricDoseRangeCheckingRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}
		public NDD_GenericPediatricDoseRangeCheckingRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}

		/// <summary>
		/// Get the entities from this relation in a read-only list.
		/// </summary>
		public IEntityObjectList<NDD_GenericPediatricDoseRangeChecking> GetReadOnlyList() 
		{
			// Each call builds a new list from the entity map factory, so callers never get the
			// relation's own collection.
			IEntityObjectList<NDD_GenericPediatricDoseRangeChecking> tempList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<NDD_GenericPediatricDoseRangeChecking>();
			this.CopyToListAndMakeReadOnly(tempList);
			return tempList;
		}
		
		/// <summary>
		/// Get the entities from this relation in a custom sorted list.
		/// </summary>
		public IEntityObjectList<NDD_GenericPediatricDoseRangeChecking> GetSortedList(string propName, SortDirection dir) 
		{
			// A new list is filled and sorted on each call; the relation's own order is left as it
			// was.
			IEntityObjectList<NDD_GenericPediatricDoseRangeChecking> tempList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<NDD_GenericPediatricDoseRangeChecking>();
			this.CopyToListAndSort(tempList, propName, dir);
			return tempList;
		}

		/// <summary>
		/// Get the entities from this relation in a custom sorted list.
		/// </summary>
		public IEntityObjectList<NDD_GenericPediatricDoseRangeChecking> GetSortedList(string[] propertyNames, SortDirection dir) 
		{
			IEntityObjectList<NDD_GenericPediatricDoseRangeChecking> tempList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<NDD_GenericPediatricDoseRangeChecking>();
			this.CopyToListAndSort(tempList, propertyNames, dir);
			return tempList;
		}

		/// <summary>
		/// Get the entities from this relation in a custom sorted list.
		/// </summary>
		public IEntityObjectList<NDD_GenericPediatricDoseRangeChecking> GetSortedList(IComparer comparer) 
		{
			IEntityObjectList<NDD_GenericPediatricDoseRangeChecking> tempList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<NDD_GenericPediatricDoseRangeChecking>();
			this.CopyToListAndSort(tempList, comparer);
			return tempList;
		}
		
		/// <summary>
		/// Get a list of entities that meet the qualification defined by a format string.
		/// </summary>
		public new IEntityObjectList<NDD_GenericPediatricDoseRangeChecking> Find (string qualifierFormat, params object[] parameters) 
		{
			// The cast assumes the base Find returns a list of this entity type for this relation.
			return (IEntityObjectList<NDD_GenericPediatricDoseRangeChecking>)base.Find(qualifierFormat, parameters); 
		}
	}

    [ExcludeFromCodeCoverage]
    public class NDD_GenericPediatricDoseRangeCheckingFactory : ObjectFactoryUDFView<NDD_GenericPediatricDoseRangeChecking> 
	{ 
		public NDD_GenericPediatricDoseRangeCheckingFactory(ObjectContext context) : base(context) { }
		
		public NDD_GenericPediatricDoseRangeChecking ReplaceObject (Object[] eMapArgs, int arg0)
		{
			// Wraps the single int into the key array the base reload expects; reload and find
			// take the key in this one-element form.
			return base.ReloadObject(eMapArgs, new object[] { arg0 });
		}
		
		public new NDD_GenericPediatricDoseRangeChecking FindObject (int arg0)
		{
			// Shadows the base FindObject so callers pass the int key directly instead of building
			// an object array; the result is already typed, so no cast is needed.
			return base.FindObject(new object[] { arg0 });
		}
		
		/// <summary>
		/// Get a list of entities as qualified by the passed in Qualifier object.
		/// </summary>
		public new IEntityObjectList<NDD_GenericPediatricDoseRangeChecking> Find(Qualifier q)
		{
			return (IEntityObjectList<NDD_GenericPediatricDoseRangeChecking>)base.Find(q);
		}
		
		/// <summary>
		/// Get a list of entities that meet the qualification defined by a format string.
		/// </summary>
		public new IEntityObjectList<NDD_GenericPediatricDoseRangeChecking> Find(string qualifierFormat, params object[] parameters) 
		{
			// The format string is turned into a Qualifier here, then goes through the same base
			// Find as the Qualifier overload.
			Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
				return (IEntityObjectList<NDD_GenericPediatricDoseRangeChecking>)base.Find(q);
		}
		
		/// <summary>
		/// This method will execute the specified stored procedure to fetch the data
		/// for the entity.
		/// </summary>
		/// <param name="sSPName">Name of the stored procedure in the database.</param>
		/// <param name="args">A variable length argument list to specify the 
		/// parameters (if any) to be passed to the stored procedure.</param>
		public new IEntityObjectList<NDD_GenericPediatricDoseRangeChecking> FetchEntityList(string sSPName, params object[] args) 
		{
			// The cast assumes the stored procedure returns rows that map to this entity; a list
			// of another type would fail the cast at run time.
			return (IEntityObjectList<NDD_GenericPediatricDoseRangeChecking>)base.FindStoredProcedure(sSPName, args); 
		}
		
		public new IEntityObjectList<NDD_GenericPediatricDoseRangeChecking> FindAllObjects() 
		{
			return (IEntityObjectList<NDD_GenericPediatricDoseRangeChecking>)base.FindAllObjects(); 
		}
		
		public IEntityObjectList<NDD_GenericPediatricDoseRangeChecking> ReplaceEntityList(string sSPName, params object[] args) 
		{
			// Unlike FetchEntityList, this goes through the context rather than the factory base,
			// and the cast only holds if the context returns a list of this entity type.
			return (IEntityObjectList<NDD_GenericPediatricDoseRangeChecking>)base.Context.ReplaceEntityList(sSPName, args); 
		}
	}
}
