namespace cyviRix.Prm.BusinessObject
{	
	using System.Collections;
	using System.Collections.Generic;
	using System.Data;

	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;
	using cyviRix.Prm.BusinessObject;

	/// <summary>
	/// Generated class IcRelTransactedRelation
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class IcRelTransactedRelation : ObjectRelationBase<IcRelTransacted>
	{
		/// <summary>
		/// Class constructor. Called by IcRelTransactedRelation(IcTransacted, relationname)
		/// </summary>
		/// <param name="eo">Parent object</param>
		/// <param name="aRelation">relation</param>
		public IcRelTransactedRelation(IEntityObject eo, string aRelation) : base (eo, aRelation)
		{}

		/// <summary>
		/// Class constructor. Called by IcRelTransactedRelation(IcTransacted, relationname, updaterule, deleterule)
		/// </summary>
		/// <param name="eo">Parent object</param>
		/// <param name="aRelation">relation</param>
		/// <param name="updateRule">UpdateRule</param>
		/// <param name="deleteRule">DeleteRule</param>
		public IcRelTransactedRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base (eo, aRelation, updateRule, deleteRule)
		{}

		/// <summary>
		/// Retrieve a readonly list of objects related by this relation.
		/// This list will not be associated to any IcRelTransactedRelation set
		/// </summary>
		public IEntityObjectList<IcRelTransacted> GetReadOnlyList()
		{
			// Each call builds a new list, so changes to it are not written back to the relation.
			var rv = ObjectContext.EntityMapFactory.CreateEntityList<IcRelTransacted>();
			this.CopyToListAndMakeReadOnly(rv);
			return rv;
		}

		/// <summary>
		/// Returns a new list of IcRelTransacted from this relationship, 
		/// sorted via the New list"s defined comparison.
		/// </summary>
		/// <param name="propName">Property to sort by</param>
		/// <param name="dir">Sort direction</param>
		public IEntityObjectList<IcRelTransacted> GetSortedList(string propName, SortDirection dir)
		{
			var rv = ObjectContext.EntityMapFactory.CreateEntityList<IcRelTransacted>();
			// Copies the related objects into a new list and sorts it by the given property and
			// direction. The relation itself is left unsorted.
			this.CopyToListAndSort(rv, propName, dir);
			return rv;
		}

		/// <summary>
		/// Returns a new list of IcRelTransacted from this relationship, 
		/// sorted via the New list"s defined comparison
		/// </summary>
		public IEntityObjectList<IcRelTransacted> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			var rv = ObjectContext.EntityMapFactory.CreateEntityList<IcRelTransacted>();
			this.CopyToListAndSort(rv, propertyNames, dir);
			return rv;
		}

		/// <summary>
		/// Returns a new list of IcRelTransacted from this relationship, 
		/// sorted via the New list"s defined comparison
		/// </summary>
		public IEntityObjectList<IcRelTransacted> GetSortedList(IComparer comparer)
		{
			var rv = ObjectContext.EntityMapFactory.CreateEntityList<IcRelTransacted>();
			this.CopyToListAndSort(rv, comparer);
			return rv;
		}
		/// <summary>
		/// Allows query of related objects using Qualifier syntax
		/// This function returns objects from the database and the Cache that match the Qualifier
		/// The query properties must start with IcRelTransacted and the query will consider all properties as in IcRelTransacted
		/// </summary>
		/// <param name="qualifierFormat">The Qualifier to be used to build the SQL</param>
		/// <param name="parameters">Parameters</param>
		public IEntityObjectList<IcRelTransacted> Find(string qualifierFormat, params object[] parameters)
		{
			// Casts the base result to the typed list. This relies on the base Find returning a
			// list of IcRelTransacted.
			return (IEntityObjectList<IcRelTransacted>)base.Find(qualifierFormat, parameters);
		}

		

		
	}
}
