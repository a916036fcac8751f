/*
 * Gives typed access to a ListAdminDrugSite relation held by ObjectRelationBase. Each Get method
 * asks the context's EntityMapFactory for a new empty typed list and has the base class fill it,
 * either read-only or sorted. Find narrows the base result to the typed list interface.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;

// File generated from DatabaseMappingFile: Neo, Version=2.0.0.0, Culture=neutral, PublicKeyToken=null
namespace cyviRix.Prm.BusinessObject
{
	#region ObjectRelation<ListAdminDrugSite>

	[ExcludeFromCodeCoverage()]
	public partial class ListAdminDrugSiteRelation : ObjectRelationBase<ListAdminDrugSite>
	{
		public ListAdminDrugSiteRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		public ListAdminDrugSiteRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule ) : base(eo, aRelation, updateRule, deleteRule)
		{
		}	

		// Typed methods
		
		public IEntityObjectList<ListAdminDrugSite> GetReadOnlyList()
		{	
			// A fresh list on each call, filled and then made read-only by the base class.
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ListAdminDrugSite>();
			CopyToListAndMakeReadOnly( list );
			return list;
		}

		public IEntityObjectList<ListAdminDrugSite> GetSortedList( string propName, SortDirection dir )
		{	
			// Sorting is done by the base while copying, by one property name and direction.
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ListAdminDrugSite>();
			CopyToListAndSort( list, propName, dir );
			return list;
		}
		
		public IEntityObjectList<ListAdminDrugSite> GetSortedList( string[] propertyNames, SortDirection dir )
		{	
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ListAdminDrugSite>();
			CopyToListAndSort( list, propertyNames, dir );
			return list;
		}
		
		public IEntityObjectList<ListAdminDrugSite> GetSortedList( System.Collections.IComparer comparer )
		{	
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ListAdminDrugSite>();
			CopyToListAndSort( list, comparer );
			return list;
		}
		
		/// <summary>
		/// Hides the base Find with a typed return; the cast throws InvalidCastException if the
		/// base returns a list that is not of this type.
		/// </summary>
		public new IEntityObjectList<ListAdminDrugSite> Find( string qualifierFormat, params object[] parameters )
		{
			return (IEntityObjectList<ListAdminDrugSite>) base.Find( qualifierFormat, parameters );
		}
	}
	#endregion ObjectRelation<ListAdminDrugSite>
}
