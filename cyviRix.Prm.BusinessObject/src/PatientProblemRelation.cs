/*
 * Wraps the ObjectRelationBase for PatientProblem objects linked to one owning entity under a
 * named relation, adding typed list accessors. Each Get method asks the context's EntityMapFactory
 * for a fresh empty PatientProblem list, has the base fill it from the relation, then returns that
 * new list.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System.Collections;
	using System.Data;
	using Neo.Core;
	using Neo.Framework;

	/// <summary>
	/// Represents a relation to 'PatientProblem' objects.
	/// </summary>
	public class PatientProblemRelation : ObjectRelationBase<PatientProblem>
	{
		public PatientProblemRelation( IEntityObject eo, string aRelation ) : base( eo, aRelation )
		{
		}

		/// <summary>
		/// Takes the update and delete rules explicitly, as the child links in PatientProblemMap
		/// use Rule.None and Rule.SetNull; the other constructor passes no rules to the base.
		/// </summary>
		public PatientProblemRelation( IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule ) : base( eo, aRelation, updateRule, deleteRule )
		{
		}

		public IEntityObjectList<PatientProblem> GetReadOnlyList()
		{
			IEntityObjectList<PatientProblem> list = ObjectContext.EntityMapFactory.CreateEntityList<PatientProblem>();	
			CopyToListAndMakeReadOnly( list );	
			return list;
		}

		public IEntityObjectList<PatientProblem> GetSortedList( string propName, SortDirection dir )
		{
			IEntityObjectList<PatientProblem> list = ObjectContext.EntityMapFactory.CreateEntityList<PatientProblem>();
			CopyToListAndSort( list, propName, dir );
			return list;
		}	

		public IEntityObjectList<PatientProblem> GetSortedList( string[] propertyNames, SortDirection dir )
		{
			IEntityObjectList<PatientProblem> list = ObjectContext.EntityMapFactory.CreateEntityList<PatientProblem>();
			CopyToListAndSort( list, propertyNames, dir );
			return list;
		}	

		public IEntityObjectList<PatientProblem> GetSortedList( IComparer comparer )
		{
			IEntityObjectList<PatientProblem> list = ObjectContext.EntityMapFactory.CreateEntityList<PatientProblem>();
			CopyToListAndSort( list, comparer );
			return list;
		}				

		/// <summary>
		/// Hides the base Find with new only to return the typed list; the cast throws
		/// InvalidCastException if the base result is not typed for PatientProblem.
		/// </summary>
		public new IEntityObjectList<PatientProblem> Find( string qualifierFormat, params object[] parameters )
		{
			return (IEntityObjectList<PatientProblem>)base.Find( qualifierFormat, parameters );
		}		

	}
}
