using System.Collections;
using System.Data;
using System.Data.SqlTypes;
using System.Runtime.CompilerServices;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System.Collections.Generic;

namespace cyviRix.Prm.BusinessObject
{
	#region ViewFindProviderDefaultSigRelation
	/// <summary>
	/// The ObjectRelation object for ViewFindProviderDefaultSig.
	/// This class contains methods to list objects in a relation.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewFindProviderDefaultSigRelation : ObjectRelationBase<ViewFindProviderDefaultSig>
	{
		public ViewFindProviderDefaultSigRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{}
		public ViewFindProviderDefaultSigRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{}
		
		/// <summary>
		/// Builds a fresh list each call and makes it read-only, so callers cannot add to or remove
		/// from the relation through it.
		/// </summary>
		public IEntityObjectList<ViewFindProviderDefaultSig> GetReadOnlyList()
		{
			IEntityObjectList<ViewFindProviderDefaultSig> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindProviderDefaultSig>();
			this.CopyToListAndMakeReadOnly(list);
			return list;
		}
		
		/// <summary>
		/// Returns a new sorted copy; the relation's own order is left unchanged.
		/// </summary>
		public IEntityObjectList<ViewFindProviderDefaultSig> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
			IEntityObjectList<ViewFindProviderDefaultSig> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindProviderDefaultSig>();
			this.CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Sorts by several properties in turn, all in the same direction.
		/// </summary>
		public IEntityObjectList<ViewFindProviderDefaultSig> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
			IEntityObjectList<ViewFindProviderDefaultSig> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindProviderDefaultSig>();
			this.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// Sorts with a caller-supplied non-generic comparer instead of by property names.
		/// </summary>
		public IEntityObjectList<ViewFindProviderDefaultSig> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ViewFindProviderDefaultSig> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindProviderDefaultSig>();
			this.CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Find child entity objects matching qualifier
		/// The qualifier format and parameters are the same as for Qualifier.Format(...).
		/// </summary>
		/// <param name="qualifierFormat"> The format of the qualifier to be used. </param>
		/// <param name="parameters"> optional list of values to format in. </param>
		/// <returns>Child objects matching qualifier</returns>
		public IEntityObjectList<ViewFindProviderDefaultSig> Find(string qualifierFormat, params object[] parameters)
		{
			// The cast relies on the map's CreateEntityList producing EntityObjectList of this
			// type.
			return (IEntityObjectList<ViewFindProviderDefaultSig>) base.Find(qualifierFormat, parameters);
		}
	}
	#endregion
}
