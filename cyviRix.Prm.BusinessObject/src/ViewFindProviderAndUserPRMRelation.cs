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
	#region ViewFindProviderAndUserPRMRelation
	/// <summary>
	/// The ObjectRelation object for ViewFindProviderAndUserPRM.
	/// This class contains methods to list objects in a relation.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewFindProviderAndUserPRMRelation : ObjectRelationBase<ViewFindProviderAndUserPRM>
	{
		public ViewFindProviderAndUserPRMRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{}
		public ViewFindProviderAndUserPRMRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{}
		
		/// <summary>
		/// Builds a fresh list each call and makes it read-only, so callers cannot add to or remove
		/// from the relation through it.
		/// </summary>
		public IEntityObjectList<ViewFindProviderAndUserPRM> GetReadOnlyList()
		{
			IEntityObjectList<ViewFindProviderAndUserPRM> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindProviderAndUserPRM>();
			this.CopyToListAndMakeReadOnly(list);
			return list;
		}
		
		/// <summary>
		/// Returns a new sorted copy; the relation's own order is left unchanged.
		/// </summary>
		public IEntityObjectList<ViewFindProviderAndUserPRM> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
			IEntityObjectList<ViewFindProviderAndUserPRM> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindProviderAndUserPRM>();
			this.CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Sorts by several properties in turn, all in the same direction.
		/// </summary>
		public IEntityObjectList<ViewFindProviderAndUserPRM> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
			IEntityObjectList<ViewFindProviderAndUserPRM> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindProviderAndUserPRM>();
			this.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// Sorts with a caller-supplied non-generic comparer instead of by property names.
		/// </summary>
		public IEntityObjectList<ViewFindProviderAndUserPRM> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ViewFindProviderAndUserPRM> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindProviderAndUserPRM>();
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
		public IEntityObjectList<ViewFindProviderAndUserPRM> Find(string qualifierFormat, params object[] parameters)
		{
			// The cast relies on the map's CreateEntityList producing EntityObjectList of this
			// type.
			return (IEntityObjectList<ViewFindProviderAndUserPRM>) base.Find(qualifierFormat, parameters);
		}
	}
	#endregion
}
