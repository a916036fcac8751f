namespace cyviRix.Prm.BusinessObject
{
	using System.Data;
	using System.Collections;
	using System.Collections.Generic;

	using Neo.Core;
	using Neo.Framework;
	using Neo.Core.Util;

	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class VisitCompleteNoteRelation : ObjectRelationBase<VisitCompleteNote>
	{
		#region Constructor
		/// <summary>Constructs a new VisitCompleteNoteRelation</summary>
		/// <param name="eo">The owning entity object</param>
		/// <param name="aRelation">A string that defines the relation between the VisitCompleteNote and another object</param>
		public VisitCompleteNoteRelation(IEntityObject eo, string aRelation)
			: base(eo,aRelation)
		{ }
		
		/// <summary>Constructs a new VisitCompleteNoteRelation</summary>
		/// <param name="eo">The owning entity object</param>
		/// <param name="aRelation">A string that defines the relation between the VisitCompleteNote and another object</param>
		/// <param name="updateRule">The update rule for this relation.</param>
		/// <param name="deleteRule">The delete rule for this relation.</param>
		public VisitCompleteNoteRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
			: base(eo,aRelation, updateRule, deleteRule)
		{ }
		#endregion
		
		#region List Methods
		/// <summary>Returns a read only list from the underlying relation</summary>
		/// <returns>An read only VisitCompleteNote EntityObject List</returns>
		public IEntityObjectList<VisitCompleteNote> GetReadOnlyList()
		{
			// The list is filled from the relation and then made read only, so callers cannot add
			// or remove items.
			var list = ObjectContext.EntityMapFactory.CreateEntityList<VisitCompleteNote>();
			base.CopyToListAndMakeReadOnly(list);
			return list;
		}
	
		/// <summary>Returns a sorted list defined by the propName parm that is in ascending order from the underlying relation</summary>
		/// <param name="propName">The property name to sort the resulting list by.</param>
		/// <param name="dir">By default, sorted asc</param>
		/// <returns>A sorted VisitCompleteNote EntityObject List</returns>
		public IEntityObjectList<VisitCompleteNote> GetSortedList(string propName, SortDirection dir)
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<VisitCompleteNote>();
			// propName must name a sortable property of VisitCompleteNote; the copy is sorted and
			// the relation itself keeps its order.
			base.CopyToListAndSort(list, propName, dir);
			return list;
		}
 	
		/// <summary>Returns a sorted list defined by the propertyNames parm that is in ascending order from the underlying relation</summary>
		/// <param name="propertyNames">The property names to sort by.</param>
		/// <param name="dir">By default, sorted asc.</param>
		/// <returns>A sorted VisitCompleteNote EntityObject List</returns>
		public IEntityObjectList<VisitCompleteNote> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<VisitCompleteNote>();
			base.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
	
		/// <summary>Returns a sorted list using the IComparer specified</summary>
		/// <param name="comparer">The comparer.</param>
		/// <returns>A sorted VisitCompleteNote EntityObject List</returns>
		public IEntityObjectList<VisitCompleteNote> GetSortedList(System.Collections.IComparer comparer)
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<VisitCompleteNote>();
			// The comparer gets VisitCompleteNote objects from the relation.
			base.CopyToListAndSort(list, comparer);
			return list;
		}
		#endregion
		#region Find/List
		/// <summary>Finds objects from the underlying relation using qualifier format.</summary>
		/// <param name="qualifierFormat">The qualifier format.</param>
		/// <param name="parameters">The parameters.</param>
		/// <returns></returns>
		public IEntityObjectList<VisitCompleteNote> Find(string qualifierFormat, params object[] parameters)
		{
			// The cast assumes the base Find returns a VisitCompleteNote list; any other list type
			// throws InvalidCastException.
			return (IEntityObjectList<VisitCompleteNote>)base.Find(qualifierFormat, parameters);
		}
		#endregion
	}
}
