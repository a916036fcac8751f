////------------------------------------------------------------------------------
// <generated>
//    Everything below "// <generated>"
//    is overwritten every time the DB is rebuilded
//    Don't change it
// </generated>
/////------------------------------------------------------------------------------
namespace cyviRix.Prm.BusinessObject
{
	using System.Collections;
	using System.Data;
	using System.Diagnostics.CodeAnalysis;
	using Neo.Core;
	using Neo.Framework;


	/// <summary>
	/// Typed relation collection for entity rows linked to an owning entity. Each list getter
	/// creates a new list from the entity map factory and fills it from the relation, so callers
	/// receive a separate list, not the relation itself.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelPETemplateSystemRelation : ObjectRelationBase<RelPETemplateSystem>
	{
		public RelPETemplateSystemRelation(IEntityObject eo, string aRelation) 
			: base(eo, aRelation)
		{ }
    
		/// <summary>
		/// Overload that also takes update and delete rules, the form RelPETemplateSystemBase uses
		/// for its own symptom relation.
		/// </summary>
		public RelPETemplateSystemRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) 
			: base(eo, aRelation, updateRule, deleteRule)
		{ }

		/// <summary>
		/// Returns a new list on each call, filled through CopyToListAndMakeReadOnly.
		/// </summary>
		public IEntityObjectList<RelPETemplateSystem> GetReadOnlyList()
		{
			var entityList = ObjectContext.EntityMapFactory.CreateEntityList<RelPETemplateSystem>();
			CopyToListAndMakeReadOnly(entityList);
			return entityList;
		}

		/// <summary>
		/// The three GetSortedList overloads sort by one property name, by several property names,
		/// or by a caller's comparer.
		/// </summary>
		public IEntityObjectList<RelPETemplateSystem> GetSortedList(string propName, SortDirection dir)
		{
			var entityList = ObjectContext.EntityMapFactory.CreateEntityList<RelPETemplateSystem>();
			CopyToListAndSort(entityList, propName, dir);
			return entityList;
		}

        public IEntityObjectList<RelPETemplateSystem> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			var entityList = ObjectContext.EntityMapFactory.CreateEntityList<RelPETemplateSystem>();
			CopyToListAndSort(entityList, propertyNames, dir);
			return entityList;
		}

		public IEntityObjectList<RelPETemplateSystem> GetSortedList(IComparer comparer)
		{
			var entityList = ObjectContext.EntityMapFactory.CreateEntityList<RelPETemplateSystem>();
			CopyToListAndSort(entityList, comparer);
			return entityList;
		}
    
		/// <summary>
		/// Hides the base Find so it returns the typed list. It casts what the base returns for the
		/// formatted qualifier.
		/// </summary>
		public new IEntityObjectList<RelPETemplateSystem> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<RelPETemplateSystem>) base.Find(qualifierFormat, parameters);
		}
	}
}
