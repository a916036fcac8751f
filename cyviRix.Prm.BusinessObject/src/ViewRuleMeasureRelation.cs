/*
 * Gives typed access to ViewRuleMeasure objects reached through a named relation of another
 * entity. Each list method asks the shared EntityMapFactory for a new empty ViewRuleMeasure list,
 * lets the base relation copy the related objects into it, and returns that list. The overloads
 * differ only in how the base sorts or restricts the copy.
 */
using System.Collections;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	#region ObjectRelation
	[ExcludeFromCodeCoverage]
	public class ViewRuleMeasureRelation : ObjectRelationBase<ViewRuleMeasure>
	{
		#region Ctors
		public ViewRuleMeasureRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation)
		{
		}

		/// <summary>
		/// Passes the update and delete rules to the base along with the owner and relation name;
		/// the shorter constructor leaves them to the base defaults.
		/// </summary>
		public ViewRuleMeasureRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}
		#endregion

		#region Methods
		/// <summary>
		/// Returns a new list that the base fills and marks read-only.
		/// </summary>
		public IEntityObjectList<ViewRuleMeasure> GetReadOnlyList()
		{
			var list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewRuleMeasure>();
			base.CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Sorts the copied objects by one property in the given direction.
		/// </summary>
		public IEntityObjectList<ViewRuleMeasure> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
			var list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewRuleMeasure>();
			base.CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Sorts by several properties, all in the same direction.
		/// </summary>
		public IEntityObjectList<ViewRuleMeasure> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
			var list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewRuleMeasure>();
			base.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// Sorts with a caller-supplied comparer instead of property names.
		/// </summary>
		public IEntityObjectList<ViewRuleMeasure> GetSortedList(System.Collections.IComparer comparer)
		{
			var list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewRuleMeasure>();
			base.CopyToListAndSort(list, comparer);
			return list;
		}

	    /// <summary>
	    /// Forwards the format and parameters to the base Find and casts the result to a typed
	    /// list.
	    /// </summary>
	    public IEntityObjectList<ViewRuleMeasure> Find(string qualifierFormat, params object[] parameters)
	    {
	        return (IEntityObjectList<ViewRuleMeasure>)base.Find(qualifierFormat, parameters);
	    }

		#endregion

	}
	#endregion
} // namespace
