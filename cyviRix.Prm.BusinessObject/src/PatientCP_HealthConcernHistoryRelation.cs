#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject
{
#pragma warning disable 1574 // XML comment has cref attribute that could not be resolved

	/// <summary>
	/// This is a relation collection for the related objects on the One side of the relation.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class PatientCP_HealthConcernHistoryRelation : Neo.Framework.ObjectRelationBase<cyviRix.Prm.BusinessObject.PatientCP_HealthConcernHistory>
	{
		public PatientCP_HealthConcernHistoryRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		/// <summary>
		/// The update and delete rules are handed to the base to apply when the owning object's key
		/// changes or it is deleted.
		/// </summary>
		public PatientCP_HealthConcernHistoryRelation(Neo.Core.IEntityObject eo, string aRelation, global::System.Data.Rule updateRule, global::System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// Returns the objects in the relation as an IEntityObjectList that is read-only.
		/// </summary>
		/// <returns>an object that stores an array of objects</returns>
		public new global::Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.PatientCP_HealthConcernHistory> GetReadOnlyList()
		{
			// A fresh list is created each call, so callers never hold the relation's own storage;
			// the copy is marked read-only before it is returned.
			global::Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.PatientCP_HealthConcernHistory> list = global::Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<cyviRix.Prm.BusinessObject.PatientCP_HealthConcernHistory>();
			base.CopyToListAndMakeReadOnly(list);
			return list;
		}


		/// <summary>
		/// Returns the content of the relation in a sorted list.
		/// </summary>
		/// <param name="propName">Name of the property on which the list should be sorted ascending.</param>
		/// <returns>an object that stores an array of objects</returns>
		public new global::Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.PatientCP_HealthConcernHistory> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
			// Sorting happens on a copy, so the relation keeps its own order and a later change to
			// the relation does not reach this list.
			global::Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.PatientCP_HealthConcernHistory> list = global::Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<cyviRix.Prm.BusinessObject.PatientCP_HealthConcernHistory>();
			base.CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Returns the content of the relation in a sorted list.
		/// </summary>
		/// <param name="propertyNames">Array of Property Names for sorting.</param>
		/// <returns>an object that stores an array of objects</returns>
		public new global::Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.PatientCP_HealthConcernHistory> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
			global::Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.PatientCP_HealthConcernHistory> list = global::Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<cyviRix.Prm.BusinessObject.PatientCP_HealthConcernHistory>();
			base.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// Returns the content of the relation in a sorted list.
		/// </summary>
		/// <param name="comparer">compares two objects in sorting</param>
		public new global::Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.PatientCP_HealthConcernHistory> GetSortedList(System.Collections.IComparer comparer)
		{
			global::Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.PatientCP_HealthConcernHistory> list = global::Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<cyviRix.Prm.BusinessObject.PatientCP_HealthConcernHistory>();
			base.CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Returns the filtered content of the relation.
		/// </summary>
		public new global::Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.PatientCP_HealthConcernHistory> Find(string qualifierFormat, params object[] parameters)
		{
			// The base result is cast to the typed list; if the base returns a list of another
			// element type the cast throws InvalidCastException.
			return (global::Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.PatientCP_HealthConcernHistory>)base.Find(qualifierFormat, parameters);
		}
	}

	/// <summary>
	/// Factory for the entity object. 
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class PatientCP_HealthConcernHistoryFactory : Neo.Framework.ObjectFactoryTable<cyviRix.Prm.BusinessObject.PatientCP_HealthConcernHistory>
	{

		public PatientCP_HealthConcernHistoryFactory(Neo.Core.ObjectContext context) : base(context)
		{
		}

		public new cyviRix.Prm.BusinessObject.PatientCP_HealthConcernHistory CreateObject(System.Guid pkvalue)
		{
			// The key is boxed into a one-element array because the base takes composite keys as
			// object arrays; the order must match the primary key columns.
			return base.CreateObject(new object[] { (object)pkvalue });
		}

		/// <summary>
		/// Passes the key to the base reload, so the returned object is reloaded from the store
		/// rather than created, despite the Replace name.
		/// </summary>
		public new cyviRix.Prm.BusinessObject.PatientCP_HealthConcernHistory ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(new object[] { arg0 });
		}

		public new cyviRix.Prm.BusinessObject.PatientCP_HealthConcernHistory FindObject(System.Guid arg0)
		{
			// Same one-element key shape as CreateObject; a key with no matching object is handled
			// by the base lookup.
			return base.FindObject(new object[] { (object)arg0 });
		}

		/// <summary>
		/// Finds all objects satisfying the criteria of the passed Qualifier object
		/// </summary>
		public new global::Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.PatientCP_HealthConcernHistory> Find(Neo.Core.Qualifier q)
		{
			return base.Find(q);
		}
		/// <summary>
		/// Finds all objects satisfying the criteria of the a qualifier object built from the passed in format and parameters.
		/// </summary>
		public new global::Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.PatientCP_HealthConcernHistory> Find(string qualifierFormat, params object[] parameters)
		{
			// Format builds the qualifier from the format string and its parameters, so values go
			// in as parameters rather than being pasted into the text.
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		/// <summary>
		/// Finds all objects satifying the criteria that was defined in the passed in stored procedure.
		/// </summary>
		/// <param name="sSPName">Name of Stored Procedure to Invoke</param>
		public new global::Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.PatientCP_HealthConcernHistory> FetchEntityList(string sSPName, params object[] args)
		{
			// The stored procedure's rows are mapped to this entity type; args are passed to it in
			// the given order.
			return (global::Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.PatientCP_HealthConcernHistory>)base.FindStoredProcedure(sSPName, args);
		}

		public new global::Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.PatientCP_HealthConcernHistory> FindAllObjects()
		{
			return (global::Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.PatientCP_HealthConcernHistory>)base.FindAllObjects();
		}

		public new global::Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.PatientCP_HealthConcernHistory> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes through the context instead of this factory, so the result depends only on the
			// stored procedure's rows; the cast assumes it returns this entity type.
			return (global::Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.PatientCP_HealthConcernHistory>)base.Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Find objects with one or more qualifiers and set a specific limit for the number of rows to be retrieved.
		/// </summary>
		/// <param name="limit">the number of top rows to be retrieved</param>
		/// <param name="qualifierFormat">criteria that would become part of the WHERE clause</param>
		/// <param name="parameters">containing substitution parameters that are mapped to column names</param>
		public new Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.PatientCP_HealthConcernHistory> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			// The qualifier is built first and the row limit is applied on top of it, so the limit
			// counts only rows that match the criteria.
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return (global::Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.PatientCP_HealthConcernHistory>)base.FindWithLimit(limit, q);
		}

	}
#pragma warning restore 1574
}

#pragma warning restore 1591
