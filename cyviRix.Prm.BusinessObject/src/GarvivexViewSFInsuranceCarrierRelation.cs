using System.Collections;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core.Util;
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Typed wrapper over a relation to GarvivexViewSFInsuranceCarrier; every list method returns a new
	/// list, so changes to the relation afterwards do not reach it.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class GarvivexViewSFInsuranceCarrierRelation : ObjectRelationBase<GarvivexViewSFInsuranceCarrier>
	{
		#region Constructors
		public GarvivexViewSFInsuranceCarrierRelation( IEntityObject eo, string aRelation )
				: base( eo, aRelation ) { }

		public GarvivexViewSFInsuranceCarrierRelation( IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule )
				: base( eo, aRelation, updateRule, deleteRule ) { }


		#endregion

		#region GetReadOnlyList
		/// <summary>
		/// Returns a copy of this list that cannot be modified, disconnected from the relation.
		/// </summary>
		public IEntityObjectList<GarvivexViewSFInsuranceCarrier> GetReadOnlyList()
		{
			// The list comes from the factory so its concrete type matches the one the entity map
			// creates.
			var newList = ObjectContext.EntityMapFactory.CreateEntityList<GarvivexViewSFInsuranceCarrier>();
			this.CopyToListAndMakeReadOnly( newList );
			return newList;
		}
		#endregion
		#region GetSortedList
		/// <summary>
		/// Returns a copy of this list that cannot be modified, disconnected from the relation and sorted by the given property.
		/// </summary>
		public IEntityObjectList<GarvivexViewSFInsuranceCarrier> GetSortedList( string propName, SortDirection dir )
		{
			var newList = ObjectContext.EntityMapFactory.CreateEntityList<GarvivexViewSFInsuranceCarrier>();
			this.CopyToListAndSort( newList, propName, dir );
			return newList;
		}

		/// <summary>
		/// Returns a copy of this list that cannot be modified, disconnected from the relation and sorted by the given properties.
		/// </summary>
		public IEntityObjectList<GarvivexViewSFInsuranceCarrier> GetSortedList( string[] propertyNames, SortDirection dir )
		{
			var newList = ObjectContext.EntityMapFactory.CreateEntityList<GarvivexViewSFInsuranceCarrier>();
			this.CopyToListAndSort( newList, propertyNames, dir );
			return newList;
		}

		/// <summary>
		/// Returns a copy of this list sorted with the given comparer.
		/// </summary>
		public IEntityObjectList<GarvivexViewSFInsuranceCarrier> GetSortedList( IComparer comparer )
		{
			var newList = ObjectContext.EntityMapFactory.CreateEntityList<GarvivexViewSFInsuranceCarrier>();
			this.CopyToListAndSort( newList, comparer );
			return newList;
		}
		#endregion
		#region Find
		/// <summary>
		/// The base result is cast, so it must be a list of GarvivexViewSFInsuranceCarrier or the cast
		/// throws.
		/// </summary>
		public IEntityObjectList<GarvivexViewSFInsuranceCarrier> Find( string qualifierFormat, params object[] parameters )
		{
			return (IEntityObjectList<GarvivexViewSFInsuranceCarrier>)base.Find( qualifierFormat, parameters );
		}
		#endregion
	}
}
