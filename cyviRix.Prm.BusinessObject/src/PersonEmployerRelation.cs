using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Framework;
using System.Data;


namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Business Object Relation Class generated for table PersonEmployer.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class PersonEmployerRelation : ObjectRelationBase<PersonEmployer>
	{

		/// <summary>
		/// This constructor is called only by the PersonEmployer generated object when reading rows in from the database.
		/// <param name="eo">The relation initiator.</param>
		/// <param name="aRelation">The name of the relation being created.</param>
		/// </summary>
		public PersonEmployerRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}


		/// <summary>
		/// This constructor is called by the PersonEmployer generated object when creating a new relation entry.
		/// <param name="eo">The relation initiator.</param>
		/// <param name="aRelation">The name of the relation to create.</param>
		/// <param name="updateRule"> Rule to apply to the relation with regards to updates</param>
		/// <param name="deleteRule"> Rule to apply to the relation with regards to deletions</param>
		/// </summary>
		public PersonEmployerRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base (eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// Returns a read only list of items in the relation.
		/// </summary>
		/// <returns>Returns a read-only EntityObjectList object containing the relations.</returns>
		public IEntityObjectList<PersonEmployer> GetReadOnlyList()
		{
			// A fresh list is created on each call, so callers never share or mutate the
			// relation's own storage.
			IEntityObjectList<PersonEmployer> list = ObjectContext.EntityMapFactory.CreateEntityList<PersonEmployer>() as IEntityObjectList<PersonEmployer>;
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Returns a read only list of items in the relation sorted.
		/// </summary>
		/// <param name="propName">The property name to sort the relations by.</param>
		/// <param name="dir">The direction to sort them in (asc or desc)</param>
		/// <returns>Returns a read-only sorted EntityObjectList object containing the relations.</returns>
		public IEntityObjectList<PersonEmployer> GetSortedList(string propName, SortDirection dir)
		{
			// Sorting is applied to the copy; the relation's own order is left untouched.
			IEntityObjectList<PersonEmployer> list = ObjectContext.EntityMapFactory.CreateEntityList<PersonEmployer>() as IEntityObjectList<PersonEmployer>;
			CopyToListAndSort(list, propName, dir);
			return list;
		}


		/// <summary>
		/// Returns a read only list of items in the relation sorted by a group of properties.
		/// </summary>
		/// <param name="propertyNames">An array of property names to sort by.</param>
		/// <param name="dir">The direction to sort them (asc or desc)</param>
		/// <returns>Returns a read-only sorted EntityObjectList object containing the relations.</returns>

		public IEntityObjectList<PersonEmployer> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<PersonEmployer> list = ObjectContext.EntityMapFactory.CreateEntityList<PersonEmployer>() as IEntityObjectList<PersonEmployer>;
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// Returns a read only list of items in the relation sorted by the comparer object..
		/// </summary>
		/// <param name="comparer">Any standard IComparer object.</param>
		/// <returns>Returns a read-only list object containing the relations.</returns>
		public IEntityObjectList<PersonEmployer> GetSortedList(IComparer comparer)
		{
			// The comparer receives PersonEmployer objects, so it must handle that type or sorting
			// fails.
			IEntityObjectList<PersonEmployer> list = ObjectContext.EntityMapFactory.CreateEntityList<PersonEmployer>() as IEntityObjectList<PersonEmployer>;
			CopyToListAndSort(list, comparer);
			return list;
		}


		/// <summary>
		/// This method allows you to search for and return a list of specific objects from the relation.
		/// </summary>
		/// <param name="qualifierFormat">A synxtax expression to construct the query from (see Documention class for syntax helptopic)</param>
		/// <param name="parameters">A variable length list of object arguments to be applied to the expression.</param>
		/// <returns></returns>

		public new IEntityObjectList<PersonEmployer> Find(string qualifierFormat, params object[] parameters)
		{
			// Hides the base Find only to narrow the return type; the search itself is the base
			// one.
			return (IEntityObjectList<PersonEmployer>)(base.Find(qualifierFormat, parameters));
		}
	}
}
