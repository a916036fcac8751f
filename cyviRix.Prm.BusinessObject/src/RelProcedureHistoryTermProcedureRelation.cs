using System.Collections;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
#pragma warning disable 1591

	/// <summary>
	/// Typed wrapper over the related rows of one entity, giving lists typed as
	/// RelProcedureHistoryTermProcedure.
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public class RelProcedureHistoryTermProcedureRelation : ObjectRelationBase<RelProcedureHistoryTermProcedure>
	{
		public  RelProcedureHistoryTermProcedureRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		public  RelProcedureHistoryTermProcedureRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}
		  
		/// <summary>
		/// Returns an EntityList that is based on the existing EntityObjectList (not the database) and is read-only.
		/// </summary>
		/// <returns>EntityList that is readonly.</returns>
		public IEntityObjectList<RelProcedureHistoryTermProcedure> GetReadOnlyList()
		{
			// Works only on the rows already loaded for the relation; nothing is queried from the
			// database.
			IEntityObjectList<RelProcedureHistoryTermProcedure> ret = ObjectContext.EntityMapFactory.CreateEntityList<RelProcedureHistoryTermProcedure>();
			CopyToListAndMakeReadOnly(ret);
			return ret;
		}

		/// <summary>
		/// Returns a ISortEntityList of EntityObjects based on the existing EntityObjectList (not the database).
		/// </summary>
		/// <param name="propName">The Property name on which to sort</param>
		/// <param name="dir">The direction of the sort</param>
		/// <returns>Sorted EntityList</returns>
		public IEntityObjectList<RelProcedureHistoryTermProcedure> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<RelProcedureHistoryTermProcedure> ret = ObjectContext.EntityMapFactory.CreateEntityList<RelProcedureHistoryTermProcedure>();
			CopyToListAndSort(ret, propName, dir);
			return ret;
		}

		/// <summary>
		/// Returns a ISortEntityList of EntityObjects based on the existing EntityObjectList (not the database).
		/// </summary>
		/// <param name="propertyNames">The list of properties on which to sort</param>
		/// <param name="dir">The direction of the sort</param>
		/// <returns>Sorted EntityList</returns>
		public IEntityObjectList<RelProcedureHistoryTermProcedure> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<RelProcedureHistoryTermProcedure> ret = ObjectContext.EntityMapFactory.CreateEntityList<RelProcedureHistoryTermProcedure>();
			CopyToListAndSort(ret, propertyNames, dir);
			return ret;
		}

		/// <summary>
		/// Returns a ISortEntityList of EntityObjects based on the existing EntityObjectList (not the database).
		/// </summary>
		/// <param name="comparer">The comparer to use when sorting</param>
		/// <returns>Sorted EntityList</returns>
		public IEntityObjectList<RelProcedureHistoryTermProcedure> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<RelProcedureHistoryTermProcedure> ret = ObjectContext.EntityMapFactory.CreateEntityList<RelProcedureHistoryTermProcedure>();
			CopyToListAndSort(ret, comparer);
			return ret;
		}

		/// <summary>
		/// Hides the base Find to give a typed result; the cast assumes the base returns a list of
		/// this type.
		/// </summary>
		public new IEntityObjectList<RelProcedureHistoryTermProcedure> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList < RelProcedureHistoryTermProcedure >)base.Find(qualifierFormat, parameters);
		}
	}
#pragma warning restore 1591
}
