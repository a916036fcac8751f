/*
 * Typed wrapper over ObjectRelationBase for the RelPerformProcedurePatientProcedureHistory objects
 * reached through a named relation of a parent entity. Each list method creates a new empty typed
 * list from the context's EntityMapFactory and has the base class copy the relation's elements
 * into it. Callers therefore get a separate list and not the relation's own collection.
 */
namespace cyviRix.Prm.BusinessObject
{
	using Neo.Framework;
	using Neo.Core;
	using System.Diagnostics.CodeAnalysis;

	#region RelPerformProcedurePatientProcedureHistoryRelation

	/// <summary>
	///	RelPerformProcedurePatientProcedureHistoryRelation
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelPerformProcedurePatientProcedureHistoryRelation : ObjectRelationBase< RelPerformProcedurePatientProcedureHistory >
	{
		#region Constructors

		/// <summary>
		/// Constructs a new relation instance
		/// </summary>
		public RelPerformProcedurePatientProcedureHistoryRelation( IEntityObject eo, string aRelation ) : base(eo, aRelation)
		{
		}
		/// <summary>
		/// Constructs a new relation instance
		/// </summary>
		public RelPerformProcedurePatientProcedureHistoryRelation( IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule ) : base(eo, aRelation, updateRule, deleteRule)
		{
		}

		#endregion

		#region IEntityObjectRelation Members

		/// <summary>
		/// The base class fills the new list and then marks it read-only.
		/// </summary>
		public IEntityObjectList< RelPerformProcedurePatientProcedureHistory > GetReadOnlyList()
		{
			IEntityObjectList< RelPerformProcedurePatientProcedureHistory > returnList = ObjectContext.EntityMapFactory.CreateEntityList<RelPerformProcedurePatientProcedureHistory>();
			base.CopyToListAndMakeReadOnly( returnList );
			return returnList;
		}
		
		/// <summary>
		/// Sorts by a single property name in the given direction. The overloads below sort by
		/// several names, or by a caller-supplied IComparer.
		/// </summary>
		public IEntityObjectList< RelPerformProcedurePatientProcedureHistory > GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList< RelPerformProcedurePatientProcedureHistory > returnList = ObjectContext.EntityMapFactory.CreateEntityList<RelPerformProcedurePatientProcedureHistory>();
			base.CopyToListAndSort( returnList, propName, dir );
			return returnList;
		}
		
		public IEntityObjectList< RelPerformProcedurePatientProcedureHistory > GetSortedList( string[] propertyNames, Neo.Core.SortDirection dir )
		{
			IEntityObjectList< RelPerformProcedurePatientProcedureHistory > returnList = ObjectContext.EntityMapFactory.CreateEntityList<RelPerformProcedurePatientProcedureHistory>();
			base.CopyToListAndSort( returnList, propertyNames, dir );
			return returnList;
		}

		public IEntityObjectList< RelPerformProcedurePatientProcedureHistory > GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList< RelPerformProcedurePatientProcedureHistory > returnList = ObjectContext.EntityMapFactory.CreateEntityList<RelPerformProcedurePatientProcedureHistory>();
			base.CopyToListAndSort( returnList, comparer );
			return returnList;
		}
		/// <summary>
		/// Find, filters the AQL only on this relation's elements
		/// </summary>
		public new IEntityObjectList< RelPerformProcedurePatientProcedureHistory > Find( string qualifierFormat, params object [] parameters )
		{
			// Hides the base Find with new only to return the typed list. The qualifier is
			// formatted from the parameters and applied by the base class.
			return (IEntityObjectList< RelPerformProcedurePatientProcedureHistory >)base.Find( qualifierFormat, parameters );
		}
		#endregion
	}
	#endregion
}//namespace
