namespace cyviRix.Prm.BusinessObject
{
	using System;
	

	/// <summary>
	/// Class <see cref="ViewPersonContactRelation" /> represents object relational methods and membership.
	/// </summary>
	/// <version>$Id$</version>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewPersonContactRelation : Neo.Framework.ObjectRelationBase<ViewPersonContact>
	{

	

        #region constructors
        
		
		/// <summary>
		/// Wraps the related ViewPersonContact set of eo under the relation name aRelation.
		/// </summary>
		public ViewPersonContactRelation(Neo.Core.IEntityObject eo, String aRelation)
			: base(eo, aRelation)
		{
		}
        
		/// <summary>
		/// Same, with explicit update and delete rules for the relation.
		/// </summary>
		public ViewPersonContactRelation(Neo.Core.IEntityObject eo, String aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}
        #endregion

		/// <summary>
		/// Returns a list of related <see cref="ViewPersonContact" /> object copied and as read-only items.
		/// </summary>
		public Neo.Core.IEntityObjectList<ViewPersonContact> GetReadOnlyList()
		{
			// The list comes from the entity map factory, so its concrete type is the one
			// ViewPersonContactMap.CreateEntityList builds.
			var aList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewPersonContact>();

			this.CopyToListAndMakeReadOnly(aList);

			return aList;
		}


		/// <summary>
		/// Provides a sorted read-only copied list of <see cref="ViewPersonContact" />.
		/// </summary>
		public Neo.Core.IEntityObjectList<ViewPersonContact> GetSortedList(String propName, Neo.Core.SortDirection dir)
		{
			var aList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewPersonContact>();

			// Sorts a copy; the relation's own membership and order are left unchanged.
			this.CopyToListAndSort(aList, propName, dir);

			return aList;
		}


		/// <summary>
		/// Provides a sorted read-only copied list of <see cref="ViewPersonContact" />.
		/// </summary>
		public Neo.Core.IEntityObjectList<ViewPersonContact> GetSortedList(String[] propertyNames, Neo.Core.SortDirection dir)
		{
			var aList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewPersonContact>();

			this.CopyToListAndSort(aList, propertyNames, dir);

			return aList;
		}


		/// <summary>
		/// Provides a sorted read-only copied list of <see cref="ViewPersonContact" />.
		/// </summary>
		public Neo.Core.IEntityObjectList<ViewPersonContact> GetSortedList(System.Collections.IComparer comparer)
		{
			var aList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewPersonContact>();

			this.CopyToListAndSort(aList, comparer);

			return aList;
		}


		/// <summary>
		/// Provides a filtered read-only copied list of <see cref="ViewPersonContact" />.
		/// </summary>
		public new Neo.Core.IEntityObjectList<ViewPersonContact> Find(string qualifierFormat, params object[] parameters)
		{
			// Narrows the base result to the typed list; the cast assumes the base returns that
			// list type.
			return ( Neo.Core.IEntityObjectList<ViewPersonContact> )base.Find( qualifierFormat, parameters );
		}

      }
}
