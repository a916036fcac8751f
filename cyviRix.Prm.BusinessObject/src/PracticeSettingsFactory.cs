using Neo.Framework;
using Neo.Core;
using System;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// This class is used to form relationships among objects based on their [_updateRule].
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class PracticeSettingsRelation : ObjectRelationBase<PracticeSettings>
	{
		/// <remarks>
		/// Initializes a new entity set based on the specified owning object and relation name.
		/// </remarks>
		public PracticeSettingsRelation(IEntityObject eo, string aRelation) : 
				base(eo, aRelation)
		{
		}
		
		/// <remarks>
		/// Initializes a new entity set based on the specified owning object, 
		/// relationship name, update rule and delete rule.
		/// </remarks>
		public PracticeSettingsRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : 
				base( eo, aRelation, updateRule, deleteRule )
		{}
		
		/// <remarks>
		/// Returns a read-only IEntityObjectList
		/// containing all real entities.
		/// </remarks>
		public IEntityObjectList<PracticeSettings> GetReadOnlyList()
		{
			IEntityObjectList<PracticeSettings> list = ObjectContext.EntityMapFactory.CreateEntityList<PracticeSettings>();
			// The list is created empty from the context's entity map factory and then filled and
			// locked by the base relation. The list that is returned therefore cannot be changed
			// by the caller.
			base.CopyToListAndMakeReadOnly(list);
			return list;
		}
		
		/// <remarks>
		/// Returns a sorted IEntityObjectList with
		/// all real entities, ordered by the specified property name and
		/// sort direction.
		/// </remarks>
		public IEntityObjectList<PracticeSettings> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<PracticeSettings> list = ObjectContext.EntityMapFactory.CreateEntityList<PracticeSettings>();
			// Sorting happens on the copy, not on the relation itself. The order of the related
			// set is left unchanged, and each call returns a new list.
			base.CopyToListAndSort(list, propName, dir);
			return list;
		}
		
		/// <remarks>
		/// Returns a sorted IEntityObjectList with
		/// all real entities, ordered by the specified property name and
		/// sort direction.
		/// </remarks>
		public IEntityObjectList<PracticeSettings> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<PracticeSettings> list = ObjectContext.EntityMapFactory.CreateEntityList<PracticeSettings>();
			base.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		
		/// <remarks>
		/// Returns a sorted IEntityObjectList with
		/// all real entities, ordered by the specified comparer.
		/// </remarks>
		public IEntityObjectList<PracticeSettings> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<PracticeSettings> list = ObjectContext.EntityMapFactory.CreateEntityList<PracticeSettings>();
			base.CopyToListAndSort(list, comparer);
			return list;
		}

		/// <remarks>
		/// Finds a set of objects related to this object using a fully qualified format.
		/// </remarks>
		public IEntityObjectList<PracticeSettings> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<PracticeSettings>)base.Find(qualifierFormat, parameters);
		}
	}
	
	/// <summary>
	/// This factory is used to create/find <see cref="PracticeSettings"/> object.
	/// </summary>
	/// <seealso cref="PracticeSettings"/>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class PracticeSettingsFactory : ObjectFactoryTable<PracticeSettings>
	{
		/// <remarks>
		/// Initializes a new object factory with the specified context.
		/// </remarks>
		public PracticeSettingsFactory(ObjectContext context) : base (context)
		{
		}
		
		/// <remarks>
		/// Creates a new <see cref="PracticeSettings"/> object with the given primary key values.
		/// </remarks>
		public PracticeSettings CreateObject(System.Guid pkvalue)
		{
			// The key is wrapped in a one-element array because the base factory takes composite
			// keys as object arrays. A single Guid key therefore always passes an array of length
			// one.
			return base.CreateObject(new object[]{pkvalue});
		}
		
		/// <remarks>
		/// Reads an existing <see cref="PracticeSettings"/> object with the given primary key values
		/// from database and updates the current object with it.
		/// </remarks>
		public PracticeSettings ReplaceObject(System.Guid arg0)
		{
			// Unlike CreateObject, this reloads the stored row for the key and overwrites the
			// in-memory object with it. Any unsaved changes on that object are therefore replaced
			// by the database values.
			return base.ReloadObject(new object[]{arg0});
		}
		
		/// <remarks>
		/// Finds an object with the specified primary key(s). 
		/// Returns null if an object does not exist with the specified key.  
		/// </remarks>
		public PracticeSettings FindObject(System.Guid arg0)
		{
			// A missing key yields null rather than an exception, so callers must check the
			// result.
			return base.FindObject(new object[]{arg0});
		}
		
		/// <remarks>
		/// Finds a list of objects matching the specified qualifier.
		/// </remarks>
		public IEntityObjectList<PracticeSettings> Find(Qualifier q)
		{
			return base.Find(q);
		}
		
		/// <remarks>
		/// Finds a list of objects with a fully qualifier format.
		/// Returns an empty list if no object is found.
		/// </remarks>
		public IEntityObjectList<PracticeSettings> Find( string qualifierFormat, params object[] parameters )
		{
			// The format string and its parameters are combined into a Qualifier before the query
			// runs. The number and order of the parameters must match the placeholders in the
			// format.
			Qualifier q = Qualifier.Format( qualifierFormat, parameters );
			return base.Find( q );
		}
		
		/// <remarks>
		/// Finds a list of objects using a given stored procedure name.
		/// Returns an empty list if no object is found.
		/// </remarks>
		public IEntityObjectList<PracticeSettings> FetchEntityList( string sSPName, params object[] args)
		{
			// The base method returns a general list, so the cast assumes the stored procedure
			// yields PracticeSettings rows. A procedure returning any other entity type fails with
			// an InvalidCastException here.
			return (IEntityObjectList<PracticeSettings>)base.FindStoredProcedure(sSPName, args);
		}

		/// <remarks>
		/// Finds all objects.
		/// Returns an empty list if no object is found.
		/// </remarks>
		public IEntityObjectList<PracticeSettings> FindAllObjects()
		{
			return (IEntityObjectList<PracticeSettings>)base.FindAllObjects ();
		}
		
        /// <summary>
        /// Replaces a list of objects using a given stored procedure name.
        /// </summary>
        public IEntityObjectList<PracticeSettings> ReplaceEntityList(string sSPName, params object[] args)
        {
			// This goes through the context rather than the factory base. As with the
			// stored-procedure fetch, the cast relies on the procedure returning PracticeSettings
			// rows.
			return (IEntityObjectList<PracticeSettings>)base.Context.ReplaceEntityList(sSPName, args);
        }
        
        /// <remarks>
		/// Finds a list of objects with a fully qualifier format and limit on number of rows returned.
		/// Returns an empty list if no object is found.
		/// </remarks>
		public IEntityObjectList<PracticeSettings> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			// The qualifier is built the same way as in Find; the only difference is that the row
			// count is capped at limit.
			Qualifier q = Qualifier.Format( qualifierFormat, parameters );
			return (IEntityObjectList<PracticeSettings>)base.FindWithLimit(limit, q);
		}
	}
}
