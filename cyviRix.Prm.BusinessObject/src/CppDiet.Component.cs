using System;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Represents a collection of CppDiet objects with relation
	/// support.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class CppDietRelation : ObjectRelationBase<CppDiet>
	{
		#region Public Constructors

		/// <summary>
		/// Constructs a CppDietRelation relation provider for
		/// the specified parent entity object.
		/// </summary>
		public CppDietRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		/// <summary>
		/// Constructs a CppDietRelation relation provider for
		/// the specified parent entity object with the specified
		/// update and delete rules.
		/// </summary>
		public CppDietRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}

		#endregion

		#region Public Class Methods

		/// <summary>
		/// Retrieves a new read-only list of the objects referenced by the 
		/// currently loaded relation.
		/// </summary>
		/// <returns>A new list of read-only objects</returns>
		public IEntityObjectList<CppDiet> GetReadOnlyList()
		{
			// The new list is built by the entity map factory, so it is the map's list type and is
			// separate from the relation's own storage.
			var collection = ObjectContext.EntityMapFactory.CreateEntityList<CppDiet>();
			// The objects are copied into the new list and made read-only there; the relation
			// itself stays editable.
			CopyToListAndMakeReadOnly(collection);
			return collection;
		}


		/// <summary>
		/// Retrieves a new list of the objects in the source referenced by
		/// this relation, sorted.  Sorting is performed by
		/// comparing the results of the CompareTo operation performed
		/// on the specified property.
		/// </summary>
		/// <param name="propName">The property name to use for comparison</param>
		/// <param name="dir">Sorting direction; Ascending or Descending</param>
		/// <returns>A new sorted list</returns>
		public IEntityObjectList<CppDiet> GetSortedList(string propName, SortDirection dir)
		{
			// Sorting runs on the copied list, so the order of the relation's own contents does
			// not change.
			var collection = ObjectContext.EntityMapFactory.CreateEntityList<CppDiet>();
			CopyToListAndSort(collection, propName, dir);
			return collection;
		}


		/// <summary>
		/// Retrieves a new list of the objects in the source referenced
		/// by this relation, sorted.  Sorting is performed by
		/// comparing the results of the CompareTo operation performed
		/// on the specified set of properties, in descending order
		/// of relevance (first match carries the most weight.)
		/// </summary>
		/// <param name="propertyNames">The property names to use for comparison</param>
		/// <param name="dir">Sorting direction; Ascending or Descending</param>
		/// <returns>A new sorted list</returns>
		public IEntityObjectList<CppDiet> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			// With several property names the first one decides the order, and each later one only
			// breaks ties left by those before it.
			var collection = ObjectContext.EntityMapFactory.CreateEntityList<CppDiet>();
			CopyToListAndSort(collection, propertyNames, dir);
			return collection;
		}


		/// <summary>
		/// Retrieves a new sorted list of the objects in the source referenced
		/// by this relation, sorted by the provided comparer.  Sorting is
		/// performed by comparing the results of the Compare operation 
		/// performed on the specified comparer.
		/// </summary>
		/// <param name="comparer">An IComparer to use for comparing the
		/// objects in this relation</param>
		/// <returns>A new sorted list</returns>
		public IEntityObjectList<CppDiet> GetSortedList(System.Collections.IComparer comparer)
		{
			// Sorting follows the comparer's Compare result alone; no property name is involved.
			var collection = ObjectContext.EntityMapFactory.CreateEntityList<CppDiet>();
			CopyToListAndSort(collection, comparer);
			return collection;
		}



		/// <summary>
		/// Queries the database through the parent context for the related
		/// referenced objects from the set of CppDiets meeting the specific
		/// search criteria.
		/// <remark>Use searching to limit the set of loaded data and improve loading performance</remark>
		/// </summary>
		/// <param name="qualifierFormat">A criteria search string</param>
		/// <param name="parameters">The search parameters</param>
		/// <returns>A list of CppDiet objects meeting the search criteria</returns>
		public IEntityObjectList<CppDiet> Find(string qualifierFormat, params object[] parameters)
		{
			// The base Find returns a non-generic list, which is cast here to the CppDiet list
			// type.
			return (IEntityObjectList<CppDiet>) base.Find(qualifierFormat, parameters);
		}

		#endregion
	}

	/// <summary>
	/// Entity-specific factory for creating, replacing, and searching for CppDiet instances.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class CppDietFactory : ObjectFactoryTable<CppDiet>
	{
		#region Public Constructors

		/// <summary>
		/// Constructs a new CppDietFactory for the specified context instance.
		/// </summary>
		/// <param name="context">The ObjectContext the factory will
		///		to create, replace, merge, load, and search for CppDiet objects.</param>
		public CppDietFactory(ObjectContext context) : base(context)
		{
		}

		#endregion

		#region Public Class Methods

		/// <summary>
		/// Creates, or, in the event of duplicate key an duplicated instance can
		/// be found within the context, replaces the current instance of CppDiet
		/// identified by the argument(s) to this method.
		/// </summary>
		/// <param name="pkvalue">The primary key value used to (re)create the CppDiet.</param>
		public CppDiet CreateObject(System.Guid pkvalue)
		{
			// The key is wrapped in a single-element array because the primary key has one column,
			// CppDietUid.
			return (CppDiet) CreateObject(new object[] { pkvalue });
		}
		
		/// <summary>
		/// Replaces the specified instance of CppDiet with a non-cached
		/// instance of CppDiet, if one is available; the original version
		/// is placed into the read-only Dropped status, and the newly created
		/// is returned. Use this method to load the most recent version of an entity
		/// from the database (when there are more than one context as a source for objects)
		/// </summary>
		/// <param name="arg0">The CppDietUid</param>
		public CppDiet ReplaceObject(System.Guid arg0)
		{
			// The reloaded instance replaces the cached one, which is moved to the read-only
			// Dropped state, so callers should use the returned object.
			return (CppDiet) ReloadObject(new object[] { arg0 });
		}
		
		/// <summary>
		/// Queries for a single instance of cyviRix.Prm.BusinessObject.CppDiet.
		/// </summary>
		/// <returns>The found instance, or null if no instance exists.</returns>
		public CppDiet FindObject(System.Guid arg0)
		{
			// Returns null when no row matches the key.
			return (CppDiet) FindObject(new object[] { arg0 });
		}


		/// <summary>
		/// Queries the database for a collection of CppDiet instances using
		/// the specified query qualifier.
		/// </summary>
		/// <param name="q">The search qualifier</param>
		/// <returns>An IEntityObjectList containing the CppDiet objects found by the search.</returns>
		public IEntityObjectList<CppDiet> Find( Qualifier q )
		{
			return base.Find( q );
		}


		/// <summary>
		/// Queries the database for a collection of CppDiet instances using
		/// the specified qualifier format string with optional arguments.
		/// </summary>
		/// <param name="qualifierFormat">The search qualifier format string (optimized for Qualifier.Format)</param>
		/// <param name="parameters">The parameters used by the qualifier format string</param>
		/// <returns>An IEntityObjectList containing the CppDiet objects found by the search.</returns>
		public IEntityObjectList<CppDiet> Find(string qualifierFormat, params object[] parameters)
		{
			// The format string and parameters are combined into a Qualifier before the base
			// search is run.
			Qualifier q = Qualifier.Format( qualifierFormat, parameters );
			return base.Find( q );
		}

		/// <summary>
		/// Retrieves an entity list from a named stored procedure. The assumption
		/// is that the stored procedure follows the appropriate conventions
		/// with respect to `refresh behavior` when executed by the Server Data
		/// Access Object (DAO.)
		/// 
		/// The refresh behavior means the specified SQL is executed as specified
		/// and identified DataRows that match the primary key of an existing
		/// cached data row will refresh the pre-existing row in cache without
		/// alteration of the row state. This fetching behavior is used to
		/// govern the interaction with the database; see the FetchEntityList
		/// that provides a cache rebuild behavior in its interaction with the
		/// sever.
		/// </summary>
		/// <param name="sSPName">A stored procedure name</param>
		/// <param name="args">An array of arguments to use for parameters in the stored procedure</param>
		/// <returns>The list of CppDiets</returns>
		public IEntityObjectList<CppDiet> FetchEntityList(string sSPName, params object[] args)
		{
			// Rows matching a cached primary key refresh that cached row without changing its row
			// state.
			return (IEntityObjectList<CppDiet>) FindStoredProcedure(sSPName, args );
		}

		/// <summary>
		/// Retrieves all objects from the database from the same type in the contained context
		/// </summary>
		/// <returns></returns>
		public IEntityObjectList<CppDiet> FindAllObjects()
		{
			// Every CppDiet row is loaded into the context, so the cost grows with the size of the
			// table.
			return (IEntityObjectList<CppDiet>) base.FindAllObjects();
		}

		/// <summary>
		/// Retrieves a specific set of objects from the server, adding or refreshing then in the cache, and returns then as a list
		/// </summary>
		/// <param name="sSPName"></param>
		/// <param name="args"></param>
		/// <returns></returns>
		public IEntityObjectList<CppDiet> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Delegates to the context, which adds returned rows to the cache or refreshes the
			// ones already there.
			return (IEntityObjectList<CppDiet>) Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Queries the database through the server for the related
		/// referenced objects from the set of CppDiets meeting the specific
		/// search criteria, limited to the specified number of instances.
		/// </summary>
		/// <remark>Use searching to limit the set of loaded data and improve loading performance</remark>
		/// <param name="limit">Maximum number of item to be returned</param>
		/// <param name="qualifierFormat">A criteria search string (optimized for Qualifier.Format)</param>
		/// <param name="parameters">The search parameters</param>
		/// <returns>A list of CppDiet objects meeting the search criteria</returns>
		public IEntityObjectList<CppDiet> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			// The limit caps the number of CppDiet objects returned by the search.
			Qualifier q = Qualifier.Format( qualifierFormat, parameters );
			return (IEntityObjectList<CppDiet>) base.FindWithLimit(limit, q);
		}
		#endregion
	}
}
