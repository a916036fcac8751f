#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject
{
	using System;
	using Neo.Core;
	using Neo.Core.Util;

	#region EntityObjectList Class

	/// <summary>
	/// Defines custom classes that a relationship, i.e. 'RX'.'Order Details' or 'OrderDetails'.'RX'...this class, while named
	///  ViewFindFormattingModelCDARelation, actually represents the sum total of BOTH sides of the relationship as an enumerable/queryable wrapper around
	///  each instance of the object instead of being a true list object. 
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewFindFormattingModelCDARelation : Neo.Framework.ObjectRelationBase<ViewFindFormattingModelCDA>
	{
		#region Constructors

		/// <summary>
		/// Wraps one side of a named relation on an entity object; it is not a mutable list.
		/// </summary>
		public ViewFindFormattingModelCDARelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo,aRelation)
		{
		}

		public ViewFindFormattingModelCDARelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo,aRelation,updateRule,deleteRule)
		{
		}


		#endregion
		#region Methods
		/// <summary>
		/// Since an object relation is NOT a true list object, but rather enumerated objects connected in ways different from a given property value, one cannot
		///  simply call Sort (or other related mutable calls like Add(), Remove()) as they do not exist.  Create a new static list with the defined sort order... GetSortedList
		///  is an alternative to this.  GetReadOnlyList() will return a true list object for output to UI bound controls that support binding to HashMap indexes, but are still
		///  sortation read-only.
		/// </summary>
		public Neo.Core.IEntityObjectList<ViewFindFormattingModelCDA> GetReadOnlyList()
		{
			// Each call builds a new list from the factory, so changes in the relation after the
			// call are not reflected in it.
			Neo.Core.IEntityObjectList<ViewFindFormattingModelCDA> tn = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewFindFormattingModelCDA>();
			CopyToListAndMakeReadOnly(tn);
			return tn;
		}

		/// <summary>
		/// Since an object relation is NOT a true list object, but rather enumerated objects connected in ways different from a given property value, one cannot
		///  simply call Sort (or other related mutable calls like Add(), Remove()) as they do not exist.  Create a new static list with the defined sort order.
		///  This call will sort it by a single property value using the default "comparison for this type".  GetReadOnlyList() is an alternative to this.
		/// </summary>
		/// <param name="propName"></param>
		/// <param name="dir"></param>
		/// <returns></returns>
		public Neo.Core.IEntityObjectList<ViewFindFormattingModelCDA> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
			Neo.Core.IEntityObjectList<ViewFindFormattingModelCDA> tn = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewFindFormattingModelCDA>();
			// Sorts a copy; the relation's own order is untouched.
			CopyToListAndSort(tn, propName, dir);
			return tn;
		}


		/// <summary>
		/// Since an object relation is NOT a true list object, but rather enumerated objects connected in ways different from a given property value, one cannot
		///  simply call Sort (or other related mutable calls like Add(), Remove()) as they do not exist.  Create a new static list with the defined sort order.
		///  This call will sort it by a series of property values using the default "comparison for this type".  GetReadOnlyList() is an alternative to this.
		/// </summary>
		/// <param name="propertyNames"></param>
		/// <param name="dir"></param>
		/// <returns></returns>
		public Neo.Core.IEntityObjectList<ViewFindFormattingModelCDA> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
			Neo.Core.IEntityObjectList<ViewFindFormattingModelCDA> tn = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewFindFormattingModelCDA>();
			CopyToListAndSort(tn,propertyNames,dir);
			return tn;
		}

		/// <summary>
		/// Since an object relation is NOT a true list object, but rather enumerated objects connected in ways different from a given property value, one cannot
		///  simply call Sort (or other related mutable calls like Add(), Remove()) as they do not exist.  Create a new static list with the defined sort order.
		///  This call will sort it by using a custom IComparer implementation.  GetReadOnlyList() is an alternative to this.
		/// </summary>
		/// <param name="comparer">A custom IComparer sorter.</param>
		/// <returns>A new, sorted, non-mutable list of objects.</returns>
		public Neo.Core.IEntityObjectList<ViewFindFormattingModelCDA> GetSortedList(System.Collections.IComparer comparer)
		{
			Neo.Core.IEntityObjectList<ViewFindFormattingModelCDA> tn = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewFindFormattingModelCDA>();
			CopyToListAndSort(tn, comparer);
			return tn;
		}


		/// <summary>
		/// Filter object relation by the given expression, e.g. "RX like '%smith%'".
		/// </summary>
		/// <param name="qualifierFormat"></param>
		/// <param name="parameters"></param>
		/// <returns></returns>
		public Neo.Core.IEntityObjectList<ViewFindFormattingModelCDA> Find(string qualifierFormat, params object[] parameters)
		{
			// The cast assumes the base returns a list of this entity type.
			return (Neo.Core.IEntityObjectList<ViewFindFormattingModelCDA>) base.Find(qualifierFormat, parameters);
		}

		#endregion
	}

	#endregion

	#region EntityObjectFactory class
	/// <summary>
	/// Factory class for view fetches objects of type 'ViewFindFormattingModelCDA' from the persistent data store.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewFindFormattingModelCDAFactory : Neo.Framework.ObjectFactoryView<ViewFindFormattingModelCDA>
	{
		#region Constructors
		/// <summary>
		/// Creates a factory that stores created object in the same context as the context passed in.
		/// </summary>
		/// <param name="context">context for associated objects</param>
		public ViewFindFormattingModelCDAFactory(ObjectContext context) : base(context)
		{
		}

		#endregion

		#region Methods


		/// <summary>
		/// Despite the name, this reloads the object by key from the store instead of replacing
		/// anything.
		/// </summary>
		public ViewFindFormattingModelCDA ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(new System.Object[] { arg0});
		}

		public ViewFindFormattingModelCDA FindObject(System.Guid arg0)
		{
			// The single Guid is wrapped as a one-element key array, matching the one PKUid
			// primary key column.
			return base.FindObject(new System.Object[] { arg0});
		}

		public Neo.Core.IEntityObjectList<ViewFindFormattingModelCDA> Find(Neo.Core.Qualifier q)
		{
			return (Neo.Core.IEntityObjectList<ViewFindFormattingModelCDA>)base.Find(q);
		}

		public Neo.Core.IEntityObjectList<ViewFindFormattingModelCDA> Find(string qualifierFormat, params object[] parameters)
		{
			// Parameters are bound through Qualifier.Format, not concatenated into the format
			// string.
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return (Neo.Core.IEntityObjectList<ViewFindFormattingModelCDA>)base.Find(q);
		}

		///  <summary>
		///  <para>
		/// Fetches an entity list from a stored procedure. 
		///  </para>
		///  </summary>
		///  <param name="sSPName">Name of the stored procedure.</param>
		///  <param name="args">Arguments for the stored procedure.</param>

		public Neo.Core.IEntityObjectList<ViewFindFormattingModelCDA> FetchEntityList(string sSPName, params object[] args)
		{
			// Results come from the named stored procedure; its columns must match this view's
			// schema.
			return (Neo.Core.IEntityObjectList<ViewFindFormattingModelCDA>)base.FindStoredProcedure(sSPName, args);
		}
		public Neo.Core.IEntityObjectList<ViewFindFormattingModelCDA> FindAllObjects()
		{
			return (Neo.Core.IEntityObjectList<ViewFindFormattingModelCDA>)base.FindAllObjects();
		}

		public Neo.Core.IEntityObjectList<ViewFindFormattingModelCDA> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Unlike FetchEntityList, this goes through the context's ReplaceEntityList.
			return (Neo.Core.IEntityObjectList<ViewFindFormattingModelCDA>)base.Context.ReplaceEntityList(sSPName, args);
		}

		#endregion
	}
	#endregion
}
#pragma warning restore 1591
