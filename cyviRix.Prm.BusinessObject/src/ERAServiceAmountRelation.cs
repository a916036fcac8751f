using System.Data;

using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;

using cyviRix.Prm.BusinessObject;




namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Defines a type-safe wrapper around the ObjectRelationBase class for the <c>ERAServiceAmount</c> class.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ERAServiceAmountRelation : ObjectRelationBase<ERAServiceAmount>
	{
		/// <summary>
		/// Constructs a new instance of this relation object given its parent entity and the name of the relation.
		/// </summary>
		/// <param name="eo">The 'parent' entity.</param>
		/// <param name="aRelation">The name of the relation.</param>
		public ERAServiceAmountRelation( IEntityObject eo, string aRelation ) : base(eo, aRelation ) { }
		/// <summary>
		/// Constructs a new instance of this relation object given its parent entity and the name of the relation.
		/// </summary>
		/// <param name="eo">The 'parent' entity.</param>
		/// <param name="aRelation">The name of the relation.</param>
		/// <param name="updateRule">The update rule.</param>
		/// <param name="deleteRule">The delete rule.</param>
		public ERAServiceAmountRelation( IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule ) : base(eo, aRelation, updateRule, deleteRule ) { }
		
		
		/// <summary>
		/// Returns the sorted list of child objects derived from this relation as a read-only list.
		/// </summary>
		/// <returns>A list of objects that are readonly that are contained in the given relation.</returns>
		public IEntityObjectList<ERAServiceAmount> GetReadOnlyList()
		{
			// Each call builds a new list, so the read-only copy does not change when the relation
			// changes.
			IEntityObjectList<ERAServiceAmount> l = ObjectContext.EntityMapFactory.CreateEntityList<ERAServiceAmount>();
			CopyToListAndMakeReadOnly( l );
			return l;
		}

		/// <summary>
		/// Returns the sorted list of child objects as a detached 'in-memory' list.
		/// </summary>
		/// <param name="propName">The property to sort by.</param>
		/// <param name="dir">The sort direction.</param>
		/// <returns>A list sorted by the property and direction given.</returns>
		public IEntityObjectList<ERAServiceAmount> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ERAServiceAmount> l = ObjectContext.EntityMapFactory.CreateEntityList<ERAServiceAmount>();
			// The result is a detached copy; sorting it never reorders the relation itself.
			CopyToListAndSort( l, propName, dir );
			return l;
		}
		
		/// <summary>
		/// Returns the sorted list of child objects as a detached 'in-memory' list.
		/// </summary>
		/// <param name="propertyNames">A list of properties to sort by.</param>
		/// <param name="dir">The sort direction.</param>
		/// <returns>A list sorted by the property and direction given.</returns>
		public IEntityObjectList<ERAServiceAmount> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ERAServiceAmount> l = ObjectContext.EntityMapFactory.CreateEntityList<ERAServiceAmount>();
			CopyToListAndSort( l, propertyNames, dir );
			return l;
		}
	
		/// <summary>
		/// Returns the sorted list of child objects as a detached 'in-memory' list.
		/// </summary>
		/// <param name="comparer">The comparer to use for the child objects.</param>
		/// <returns>A list sorted by the comparer provided.</returns>
		public IEntityObjectList<ERAServiceAmount> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<ERAServiceAmount> l = ObjectContext.EntityMapFactory.CreateEntityList<ERAServiceAmount>();
			CopyToListAndSort( l, comparer );
			return l;
		}
		
		/// <summary>
		/// Finds a set of objects matching the delegate.
		/// </summary>
		/// <param name="qualifierFormat">The format of the query string.</param>
		/// <param name="parameters">The string parameters.</param>
		/// <returns>A list of child objects that match the given filter.</returns>
		public IEntityObjectList<ERAServiceAmount> Find( string qualifierFormat, params object[] parameters )
		{
			// The cast relies on the base Find returning a list typed for ERAServiceAmount.
			return (IEntityObjectList<ERAServiceAmount>)base.Find( qualifierFormat, parameters );
		}
	}
}
