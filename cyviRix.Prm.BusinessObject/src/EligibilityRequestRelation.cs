/*
 * Gives typed access to the EligibilityRequest objects that another entity reaches through a named
 * relation. Both constructors pass straight to ObjectRelationBase, and the second adds update and
 * delete rules. Each list method asks ObjectContext.EntityMapFactory for an empty typed list, then
 * has a base helper fill it, either read-only or sorted. Find casts the base result to the typed
 * list.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System.Diagnostics.CodeAnalysis;	
	using Neo.Core;
    using Neo.Framework;

	[ExcludeFromCodeCoverage]
	public class EligibilityRequestRelation : Neo.Framework.ObjectRelationBase<EligibilityRequest>
	{
		public EligibilityRequestRelation( IEntityObject eo, string aRelation ): base( eo, aRelation )
		{
		}

		public EligibilityRequestRelation( IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule ): base( eo, aRelation, updateRule, deleteRule )
		{
		}		

		/// <summary>
		/// Each call starts from a new factory-made list before the base helper fills it and makes
		/// it read-only.
		/// </summary>
		public IEntityObjectList<EligibilityRequest> GetReadOnlyList()
		{
			IEntityObjectList<EligibilityRequest> results = ObjectContext.EntityMapFactory.CreateEntityList<EligibilityRequest>();

			CopyToListAndMakeReadOnly( results );

			return results;
		}

		public IEntityObjectList<EligibilityRequest> GetSortedList( string propName, Neo.Core.SortDirection dir )
		{
			IEntityObjectList<EligibilityRequest> results = ObjectContext.EntityMapFactory.CreateEntityList<EligibilityRequest>();

			CopyToListAndSort( results, propName, dir );

			return results;
		}

		public IEntityObjectList<EligibilityRequest> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
			IEntityObjectList<EligibilityRequest> results = ObjectContext.EntityMapFactory.CreateEntityList<EligibilityRequest>();

			CopyToListAndSort(results, propertyNames, dir);

			return results;
		}

		/// <summary>
		/// Sorts with any non-generic IComparer, for orderings that the property-name overloads
		/// cannot express.
		/// </summary>
		public IEntityObjectList<EligibilityRequest> GetSortedList( System.Collections.IComparer comparer )
		{
			IEntityObjectList<EligibilityRequest> results = ObjectContext.EntityMapFactory.CreateEntityList<EligibilityRequest>();

			CopyToListAndSort( results, comparer );

			return results;
		}

		public IEntityObjectList<EligibilityRequest> Find( string qualifierFormat, params object[] parameters )
		{
			return (IEntityObjectList<EligibilityRequest>)base.Find( qualifierFormat, parameters );
		}
	}

}
