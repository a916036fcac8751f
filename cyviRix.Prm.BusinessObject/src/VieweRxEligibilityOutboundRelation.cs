#pragma warning disable 1591
namespace cyviRix.Prm.BusinessObject {
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class VieweRxEligibilityOutboundRelation : Neo.Framework.ObjectRelationBase<VieweRxEligibilityOutbound> {
		public 	VieweRxEligibilityOutboundRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation) {
		}
		public 	VieweRxEligibilityOutboundRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {
		}
		#region Collection Access Helpers

		/// <summary>
		/// Returns a strongly typed readonly copy of the related list
		/// </summary>
		public Neo.Core.IEntityObjectList<VieweRxEligibilityOutbound> GetReadOnlyList() {
				// A fresh list from the shared map factory, filled and then locked; later changes
				// to the relation do not appear in it.
				Neo.Core.IEntityObjectList<VieweRxEligibilityOutbound> retList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<VieweRxEligibilityOutbound>();
			CopyToListAndMakeReadOnly(retList);
			return retList;
		}
			

		/// <summary>
		///Returns a strongly typed readonly sorted copy of the related list
		/// </summary>
		/// <param name="propName">The list will be sorted by this property</param>
		/// <param name="dir">Ascending or Descending</param>
		public Neo.Core.IEntityObjectList<VieweRxEligibilityOutbound> GetSortedList(string propName, Neo.Core.SortDirection dir) {
				Neo.Core.IEntityObjectList<VieweRxEligibilityOutbound> retList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<VieweRxEligibilityOutbound>();
			    // Sorting is done on the copy only.
			    CopyToListAndSort(retList, propName, dir);
			    return retList;
		}

		/// <summary>
		///Returns a strongly typed readonly sorted copy of the related list
		/// </summary>
		/// <param name="propertyNames">The list will be sorted by these properties in this order</param>
		/// <param name="dir">Ascending or Descending</param>
		public Neo.Core.IEntityObjectList<VieweRxEligibilityOutbound> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir) {
				Neo.Core.IEntityObjectList<VieweRxEligibilityOutbound> retList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<VieweRxEligibilityOutbound>();
			    // Properties are compared in array order, the later ones breaking ties of the
			    // earlier ones.
			    CopyToListAndSort(retList, propertyNames, dir);
			    return retList;
		}

		/// <summary>
		///Returns a strongly typed readonly sorted copy of the related list
		/// </summary>
		/// <param name="comparer">The comparer object to use to compare items</param>
		public Neo.Core.IEntityObjectList<VieweRxEligibilityOutbound> GetSortedList(System.Collections.IComparer comparer) {
				Neo.Core.IEntityObjectList<VieweRxEligibilityOutbound> retList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<VieweRxEligibilityOutbound>();
			    CopyToListAndSort(retList, comparer);
			    return retList;
		}
		
		
		/// <summary>
		/// Hides the base Find only to return the typed list.
		/// </summary>
		public new Neo.Core.IEntityObjectList<VieweRxEligibilityOutbound> Find(string qualifierFormat, params object[] parameters) {
			return (Neo.Core.IEntityObjectList<VieweRxEligibilityOutbound>) base.Find(qualifierFormat, parameters);
		}
			#endregion Collection Access Helpers
	}
}
#pragma warning restore 1591
