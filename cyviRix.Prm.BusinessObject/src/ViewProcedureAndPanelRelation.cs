using System;
using System.Data;
using System.Data.SqlTypes;
using Neo.Core;
using Neo.Framework;
using System.Collections.Generic;
namespace cyviRix.Prm.BusinessObject
{
	//Class ViewProcedureAndPanelRelation
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]	
	public class ViewProcedureAndPanelRelation : ObjectRelationBase<ViewProcedureAndPanel>
	{
		#region Constructors
		/// <summary>
		/// Relations built on views hold records for reading only.
		/// </summary>
		public ViewProcedureAndPanelRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}
		public ViewProcedureAndPanelRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}
		#endregion
		/// <summary>
		/// Get a list that cannot be modified
		/// </summary>
		public IEntityObjectList<ViewProcedureAndPanel> GetReadOnlyList()
		{
			// The list is created by the entity map factory and is typed for
			// ViewProcedureAndPanel.
			IEntityObjectList<ViewProcedureAndPanel> eolist = ObjectContext.EntityMapFactory.CreateEntityList<ViewProcedureAndPanel>();
			// Copies the current members into a list that callers cannot modify.
			base.CopyToListAndMakeReadOnly(eolist);

			return eolist;
		}

		/// <summary>
		/// Returns a presorted list of ViewProcedureAndPanel
		/// </summary>
		/// <param name="propName">Property to sort on.</param>
		/// <param name="dir">Which way to sort.</param>
		/// <returns>Sorted list</returns>
		public IEntityObjectList<ViewProcedureAndPanel> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ViewProcedureAndPanel> eolist = ObjectContext.EntityMapFactory.CreateEntityList<ViewProcedureAndPanel>();
			// Sorts a copy; the relation's own order is unchanged.
			base.CopyToListAndSort(eolist, propName, dir);

			return eolist;
		}

		/// <summary>
		/// Returns a presorted list of ViewProcedureAndPanel
		/// </summary>
		/// <param name="propertyNames">Array of properties to sort on, in prioritized order.</param>
		/// <param name="dir">Which way to sort.</param>
		/// <returns>Sorted list</returns>
		public IEntityObjectList<ViewProcedureAndPanel> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ViewProcedureAndPanel> eolist = ObjectContext.EntityMapFactory.CreateEntityList<ViewProcedureAndPanel>();
			// The first name sorts first; later names only break ties, all in the one direction
			// given.
			base.CopyToListAndSort(eolist, propertyNames, dir);

			return eolist;
		}

		/// <summary>
		/// Returns a presorted list of ViewProcedureAndPanel
		/// </summary>
		/// <param name="comparer">IComparer to use when sorting.</param>
		/// <returns>Sorted list</returns>
		public IEntityObjectList<ViewProcedureAndPanel> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<ViewProcedureAndPanel> eolist = ObjectContext.EntityMapFactory.CreateEntityList<ViewProcedureAndPanel>();
			// The comparer must handle nullable properties such as IsPanel.
			base.CopyToListAndSort(eolist, comparer);

			return eolist;
		}

		/// <summary>
		/// Returns a IEntityObjectList of ViewProcedureAndPanel contained within this relation
		/// </summary>
		/// Condition <param name="qualifierFormat">Condition qualifier</param>
		/// originally provided for compatibility with dataview.filter. Uses a format textqualifier similar to SQL. 		
		public IEntityObjectList<ViewProcedureAndPanel> Find(String qualifierFormat, params object[] parameters)
		{
    					// Filters in memory over this relation's records; no database query is
    					// issued.
    					return (IEntityObjectList<ViewProcedureAndPanel>)base.Find(qualifierFormat, parameters);
		}
	}
}
