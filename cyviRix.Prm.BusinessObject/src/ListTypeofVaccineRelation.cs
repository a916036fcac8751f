using System;
using System.Data;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	#region Relation class
	/// <summary>
	/// <See cref="ListTypeofVaccine"/> demarcation.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListTypeofVaccineRelation : ObjectRelationBase<ListTypeofVaccine> 
	{
		#region Constructors

		public ListTypeofVaccineRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}
		/// <summary>
		/// The update and delete rules tell the base class how related records follow changes to
		/// the parent.
		/// </summary>
		public ListTypeofVaccineRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}
 		#endregion
 		#region Methods
 		#region GetList

		/// <summary>
		/// Returns the associated <see cref="ListTypeofVaccine"/>s in a read-only list.
		/// </summary>
		/// <returns>A <see cref="ListTypeofVaccine"/> list.</returns>
		public IEntityObjectList<ListTypeofVaccine> GetReadOnlyList()
		{
			// A fresh list from the entity map factory is filled, so changes to the relation
			// afterwards do not alter the returned list.
			var newList = ObjectContext.EntityMapFactory.CreateEntityList<ListTypeofVaccine>();
			// The copy is made read-only, so callers cannot add or remove entries through it.
			this.CopyToListAndMakeReadOnly(newList);
			
			return newList;
		}
		/// <summary>
		/// Returns the associated <see cref="ListTypeofVaccine"/>s in a sorted list.
		/// </summary>
		/// <param name="propName">A <see cref="string"/> containing the name of the property which will be used for sorting.</param>
		/// <param name="dir">One of the <see cref="SortDirection"/> members specifying the sort order.</param>
		/// <returns>A <see cref="ListTypeofVaccine"/> list.</returns>
		public IEntityObjectList<ListTypeofVaccine> GetSortedList(string propName, SortDirection dir)
		{
			var newList = ObjectContext.EntityMapFactory.CreateEntityList<ListTypeofVaccine>();
			// Sorting happens on the copy; the order of the relation itself is left as it was.
			this.CopyToListAndSort(newList, propName, dir);
			
			return newList;
		}
		/// <summary>
		/// Returns the associated <see cref="ListTypeofVaccine"/>s in a sorted list.
		/// </summary>
		/// <param name="propertyNames">An ordered array of property names which will be used to sort the collection.</param>
		/// <param name="dir">One of the <see cref="SortDirection"/> members specifying the sort order.</param>
		/// <returns>A <see cref="ListTypeofVaccine"/> list.</returns>
		public IEntityObjectList<ListTypeofVaccine> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			var newList = ObjectContext.EntityMapFactory.CreateEntityList<ListTypeofVaccine>();
			// Property names are applied in array order, the first being the primary sort key, all
			// in the same direction.
			this.CopyToListAndSort(newList, propertyNames, dir);
			
			return newList;
		}
		/// <summary>
		/// Returns the associated <see cref="ListTypeofVaccine"/>s in a sorted list.
		/// </summary>
		/// <param name="comparer">A <see cref="IComparer"/> instance that will be used for sorting.</param>
		/// <returns>A <see cref="ListTypeofVaccine"/> list.</returns>
		public IEntityObjectList<ListTypeofVaccine> GetSortedList(IComparer comparer)
		{
			var newList = ObjectContext.EntityMapFactory.CreateEntityList<ListTypeofVaccine>();
			// The comparer is non-generic, so it receives the entities as objects and must cast
			// them itself.
			this.CopyToListAndSort(newList, comparer);
			
			return newList;
		}
		#endregion
 		#region FetchList
 
		/// <summary>
		/// Finds a collection of <see cref="ListTypeofVaccine"/> objects that satisfy the passed condition and contains them in a list.
		/// </summary>
		/// <param name="qualifierFormat">A format string containing the qualifier.</param>
		/// <param name="parameters">Parameters to be replaced in the format string.</param>
		/// <returns>A list of <see cref="ListTypeofVaccine"/> objects.</returns>
		public IEntityObjectList<ListTypeofVaccine> Find(string qualifierFormat, params object[] parameters)
		{
			// Runs against the related objects of this relation only; the cast assumes the base
			// returns a ListTypeofVaccine list.
			return (IEntityObjectList<ListTypeofVaccine>) base.Find(qualifierFormat, parameters);
		}
 		#endregion
		#endregion
	}
	#endregion
	#region Factory class
	/// <summary>
	/// Factory class for <see cref="ListTypeofVaccine"/>.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListTypeofVaccineFactory : ObjectFactoryTable<ListTypeofVaccine>
	{
		#region Constructors
		public ListTypeofVaccineFactory(ObjectContext context) : base(context) {}
		#endregion
		#region Methods
		
		/// <summary>
		/// Instantiates a single <see cref="ListTypeofVaccine"/> object.
		/// </summary>
		/// <param name="pkvalue">The PK.</param>
		/// <returns>The instantiated entity object.</returns>
		public ListTypeofVaccine CreateObject(System.Guid pkvalue)
		{
			// The key must be wrapped in an object array in the same order as the primary key
			// columns; here there is only one.
			return base.CreateObject(new object[] {pkvalue});
		}
			
		/// <summary>
		/// Refreshes an existing entity.
		/// </summary>
		/// <param name="arg0">The PK.</param>
		/// <returns>The refreshed entity object.</returns>
		public new ListTypeofVaccine ReplaceObject(System.Guid arg0)
		{
			// Named ReplaceObject but calls the base ReloadObject; the `new` modifier hides any
			// base ReplaceObject, so callers holding the factory through its base type reach a
			// different method.
			return base.ReloadObject(new object[] {arg0});
		}
		/// <summary>
		/// Finds an entity by its key fields.
		/// </summary>
		/// <param name="arg0">The PK.</param>
		/// <returns>The found object or <c>null</c> if not found.</returns>
		public new ListTypeofVaccine FindObject(System.Guid arg0)
		{
			// The key is wrapped in a one-element array because the entity has a single Guid
			// primary key; a null result means no entity with that key was found.
			return (ListTypeofVaccine) base.FindObject(new object[] {arg0});
		}
		/// <summary>
		/// Finds a collection of <see cref="ListTypeofVaccine"/> objects that satisfy the passed condition and contains them in a list.
		/// </summary>
		/// <param name="q">The qualifier identifying what entity to fetch.</param>
		/// <returns>The list of entities.</returns>
		public new IEntityObjectList<ListTypeofVaccine> Find(Qualifier q)
		{
			// Hides the base Find only to narrow the return type to a ListTypeofVaccine list.
			return base.Find(q);
		}
		
		/// <summary>
		/// Finds a collection of <see cref="ListTypeofVaccine"/> objects that satisfy the passed condition and contains them in a list.
		/// </summary>
		/// <param name="qualifierFormat">A format string containing the qualifier.</param>
		/// <param name="parameters">Parameters to be replaced in the format string.</param>
		/// <returns>A list of <see cref="ListTypeofVaccine"/> objects.</returns>
		public IEntityObjectList<ListTypeofVaccine> Find(string qualifierFormat, params object[] parameters)
		{
			// Same qualifier construction as FindWithLimit, without a cap on the number of
			// returned objects.
			var q = Qualifier.Format(qualifierFormat, parameters);
      		return base.Find(q);	
		}

		/// <summary>
		/// Finds a collection of <see cref="ListTypeofVaccine"/> objects using an entity stored procedure declared in the configuration.
		/// </summary>
		/// <param name="sSPName">The configured stored procedure name.</param>
		/// <param name="args">The stored procedure's arguments.</param>
		/// <returns>The list of retrieved entities.</returns>
		public IEntityObjectList<ListTypeofVaccine> FetchEntityList(string sSPName, params object[] args)
		{
			// The stored procedure must be declared in the configuration under this name; the cast
			// assumes the base returns a list typed for ListTypeofVaccine and throws
			// InvalidCastException otherwise.
			return (IEntityObjectList<ListTypeofVaccine>) base.FindStoredProcedure(sSPName, args);
		}
		/// <summary>
		/// Finds all entities of the type mapped by this factory.
		/// </summary>
		/// <returns>The list of retrieved entities.</returns>
		public IEntityObjectList<ListTypeofVaccine> FindAllObjects()
		{
			// Returns every row of the table without filtering, so the whole lookup list is loaded
			// at once.
			return (IEntityObjectList<ListTypeofVaccine>) base.FindAllObjects();
		}
	
		/// <summary>
		/// Refreshes a list of entities using an entity stored procedure declared in the configuration.
		/// </summary>
		/// <param name="sSPName">The configured stored procedure name.</param>
		/// <param name="args">The stored procedure's arguments.</param>
		/// <returns>The list of reloaded entities.</returns>
		public IEntityObjectList<ListTypeofVaccine> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Unlike the other fetch methods, this goes through the object context rather than the
			// factory base, so the stored procedure name alone selects which entity list is
			// reloaded.
			return (IEntityObjectList<ListTypeofVaccine>) base.Context.ReplaceEntityList(sSPName, args);
		}
		
		/// <summary>
		/// Finds a collection of <see cref="ListTypeofVaccine"/> objects that satisfy the passed condition and contains them in a list, with a limit on the amount of returned objects.
		/// </summary>
		/// <param name="limit">The maximum amount of elements to return.</param>
		/// <param name="qualifierFormat">A format string containing the qualifier.</param>
		/// <param name="parameters">Parameters to be replaced in the format string.</param>
		/// <returns>A list of <see cref="ListTypeofVaccine"/> objects.</returns>
		public IEntityObjectList<ListTypeofVaccine> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			// The format string and its parameters are combined by Qualifier.Format, so values go
			// in as parameters rather than being concatenated into the format text.
			var q = Qualifier.Format(qualifierFormat, parameters);
			// The limit is passed through unchanged; how zero or negative values are treated is
			// left to the base FindWithLimit.
			return (IEntityObjectList<ListTypeofVaccine>) base.FindWithLimit(limit, q);	
		}

		#endregion
	}
	#endregion
}
