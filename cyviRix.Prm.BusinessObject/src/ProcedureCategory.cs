using System;
using System.Collections;
using System.Data;
using Neo.Framework;
using Neo.Core;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using System.Drawing.Design;

#pragma warning disable 0219
namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Relation class, provides navigation semantics and other helper methods to deal with child objects
	/// <see cref="BusinessObject.ListProcedureCategory"/>.
	/// </summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1506")]
	[ExcludeFromCodeCoverage]
	public class ListProcedureCategoryRelation: ObjectRelationBase<ListProcedureCategory>
	{	
		#region Constructors

		/// <summary>
		/// Constructor that includes the rule about updating instances.
		/// </summary>
		/// <param name="eo">Owning ET object.</param>
		/// <param name="aRelation">Relation code (from metadata).</param>
		public ListProcedureCategoryRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		/// <summary>
		/// Constructor that includes the rule about updating instances and the rule about deleting
		/// instances.
		/// </summary>
		/// <param name="eo">Owning ET object.</param>
		/// <param name="aRelation">Relation code (from metadata).</param>
		/// <param name="updateRule">Update rule.</param>
		/// <param name="deleteRule">Delete rule.</param>
		public ListProcedureCategoryRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}

		#endregion
	
		/// <summary>
		/// Returns a read only list based on current relation.
		/// </summary>
		/// <returns>List containing the items in the relation.</returns>
        public IEntityObjectList<ListProcedureCategory> GetReadOnlyList()
		{
            // The list comes from the context's factory so its items stay bound to the same object
            // context as the relation.
            IEntityObjectList<ListProcedureCategory> list = ObjectContext.EntityMapFactory.CreateEntityList<ListProcedureCategory>();
			
			// The list is filled before it is made read-only, so this order matters; callers
			// cannot add or remove items from the result.
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Gets a list of sorted ET instances for accessible relations 1->N where order is important
		/// to the application.
		/// </summary>
		/// <param name="propName">Name of a single property.</param>
		/// <param name="dir">Sort direction.</param>
		/// <returns>(Read/write) List with items pointed to by relation, sorted by propname.</returns>
        public IEntityObjectList<ListProcedureCategory> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ListProcedureCategory> theList = ObjectContext.EntityMapFactory.CreateEntityList<ListProcedureCategory>();
			
			// The result is a read/write copy sorted by a single property; the relation's own
			// order is left unchanged.
			CopyToListAndSort(theList, propName, dir);
			return theList;
		}
		
		/// <summary>
		/// Gets a list of sorted ET instances for accessible relations 1->N where order is important
		/// to the application.
		/// </summary>
		/// <param name="propertyNames">Collection of property names to sort by.</param>
		/// <param name="dir">Sort direction.</param>
		/// <returns>(Read/write) List with items pointed to by the relation, sorted by propnames.</returns>
        public IEntityObjectList<ListProcedureCategory> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ListProcedureCategory> theList = ObjectContext.EntityMapFactory.CreateEntityList<ListProcedureCategory>();
			
			// The property names are applied as sort keys in array order, all in the same
			// direction.
			CopyToListAndSort(theList, propertyNames, dir);
			return theList;
		}
			
		/// <summary>
		/// Returns a sorted list.
		/// </summary>
		/// <param name="comparer">Comparer to sort by</param>
		/// <returns>List with items pointed to by the relation, sorted by comparer.</returns>
        public IEntityObjectList<ListProcedureCategory> GetSortedList(IComparer comparer)
		{
            IEntityObjectList<ListProcedureCategory> theList = ObjectContext.EntityMapFactory.CreateEntityList<ListProcedureCategory>();
			
			// The comparer decides the order alone; it must handle every item in the relation.
			CopyToListAndSort(theList, comparer);
			return theList;
		}

		/// <summary>
		/// ObjectRelation access method.
		/// </summary>
		/// <param name="qualifierFormat">Format of the qualifier string.</param>
		/// <param name="parameters">Parameter array.</param>
		/// <returns>List of matching obects, based on parameters provided and current relation.</returns>
        public new IEntityObjectList<ListProcedureCategory> Find(string qualifierFormat, params Object[] parameters)
		{
            // The base Find searches only within the current relation, and the cast narrows its
            // result to the typed list.
            return (IEntityObjectList<ListProcedureCategory>)base.Find(qualifierFormat, parameters);
		}

	}

	/// <summary>
	/// Factory class for ListProcedureCategory entity.
	/// </summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1506")]
	[ExcludeFromCodeCoverage]
	public class ListProcedureCategoryFactory: ObjectFactoryTable<ListProcedureCategory> 
	{
		#region Constructor
		/// <summary>
		/// Required constructor with context, all new factories must provide this constructor.
		/// </summary>
		/// <param name="context">Target context containing this factory.</param>
		
		public ListProcedureCategoryFactory(ObjectContext context) : base(context)
		{	
		}
		#endregion

		#region CreateObject method		
		/// <summary>
		/// Creates an instance for objects that have a primary key .
		/// </summary>
		/// <returns>Created entity object.</returns>
		public new ListProcedureCategory CreateObject(System.Guid pkvalue)
		{
			// The key goes in as a one-element array because the base factory takes a general key
			// array; a single Guid is this entity's whole primary key.
			return base.CreateObject(new Object[]{pkvalue});
		}
		#endregion

		/// <summary>
		/// Replaces (reloads) an entity object with matching ID from the database.
		/// </summary>
		/// <param name="arg0">Id (pk) for the object to match.</param>
		/// <returns>Matching object based on parameters provided, type changed.</returns>
		public new ListProcedureCategory ReplaceObject(System.Guid arg0)
		{
			// This reloads from the database rather than returning a cached instance, so in-memory
			// changes to the matching object are replaced by the stored values.
			return (ListProcedureCategory)base.ReloadObject(new Object[] {arg0});
		}

		/// <summary>
		/// Find an entity object in the database.
		/// </summary>
		/// <returns>Matching object based on parameters provided, type changed</returns>
		public new ListProcedureCategory FindObject(System.Guid arg0)
		{
			// The cast assumes the base lookup yields a ListProcedureCategory or null; any other
			// type would throw InvalidCastException here.
			return (ListProcedureCategory)base.FindObject(new Object[]{arg0});
		}

		/// <summary>
		/// Gets a list of objects based on a qualifier.
		/// </summary>
		/// <param name="q">Qualifier instance.</param>
		/// <returns>List of matching objects.</returns>
		public new IEntityObjectList<ListProcedureCategory> Find(Qualifier q)
		{
			return base.Find(q);
		}
		
		/// <summary>
		/// Gets a list of objects in the database.
		/// </summary>
		/// <param name="qualifierFormat">String that describes the qualifier to use, contains placeholders.</param>
		/// <param name="parameters">Array of parameters to fill the placeholders.</param>
		/// <returns>List of matching objects.</returns>
        public new IEntityObjectList<ListProcedureCategory> Find(string qualifierFormat,
                          params Object[] parameters)
		{
			// Placeholders are filled by Qualifier.Format from the parameters array, so the count
			// and order of parameters must match the {0}, {1}... markers in qualifierFormat.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// Fetch a list of entity objects from the database.
		/// </summary>
		/// <returns>List of matching objects, type changed.</returns>		
		public IEntityObjectList<ListProcedureCategory> FetchEntityList(string sSPName, params Object[] args)
		{
			// The stored procedure must return rows shaped for this entity, or the cast of the
			// result list fails.
			return (IEntityObjectList<ListProcedureCategory>)base.FindStoredProcedure(sSPName, args);
		}
		
		/// <summary>
		/// Gets all instances of this type of object from the database. Use carefully, performance can suffer.
		/// </summary>
		/// <returns>List of 'all' objects, type changed.</returns>
		public new IEntityObjectList<ListProcedureCategory> FindAllObjects()
		{
			// This loads every row of the table with no limit, so the cost grows with the table
			// size.
			return (IEntityObjectList<ListProcedureCategory>)base.FindAllObjects();
		}

		/// <summary>
		/// Replaces a list of entity objects through a stored procedure.
		/// </summary>
		/// <returns>List of matching objects, type changed.</returns>		
		public IEntityObjectList<ListProcedureCategory> ReplaceEntityList(string sSPName, params Object[] args)
		{
			// This goes through the context rather than the factory base, so the reload is handled
			// by the context for whatever entities the procedure returns.
			return (IEntityObjectList<ListProcedureCategory>)this.Context.ReplaceEntityList(sSPName, args);
		}
		
		/// <summary>
		/// Gets a list of objects based on a qualifier.
		/// </summary>
		/// <param name="limit">Maximum number of instances to fetch.</param>
		/// <param name="qualifierFormat">String that describes the qualifier to use, contains placeholders. The string works similar to the the C# Format method, for example "Name like '{0}'"</param>
		/// <param name="parameters">Array of parameters to fill the placeholders, for example new Object[]{"A%"}, the parameters work similar to the the C# Format method</param>
		/// <returns>List of matching objects.</returns>
		public IEntityObjectList<ListProcedureCategory> FindWithLimit(int limit, string qualifierFormat, params Object[] parameters)
		{
			// The qualifier is built the same way as in Find, so the same placeholder rules apply;
			// only the number of returned rows differs.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			// The limit caps how many instances are fetched; for example, a limit of 10 against 50
			// matching rows returns at most 10.
			return (IEntityObjectList<ListProcedureCategory>)base.FindWithLimit(limit, q);
		}
	}
}
