using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;	
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{		
	#region RelHMRuleDiseaseRelation
	[ExcludeFromCodeCoverage]
	public class RelHMRuleDiseaseRelation: ObjectRelationBase<RelHMRuleDisease>
	{
		public RelHMRuleDiseaseRelation( IEntityObject eo, string aRelation ) : base( eo, aRelation )
		{}

		public RelHMRuleDiseaseRelation( IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base( eo, aRelation, updateRule, deleteRule )
		{}

		/// <summary>
		///  Make a new list of read only objects objects.
		/// </summary>
		/// <returns>new list of RelHMRuleDisease objects</returns>
		public IEntityObjectList<RelHMRuleDisease> GetReadOnlyList()
		{
			// Each call builds a new list; the relation collection itself is left unchanged.
			IEntityObjectList<RelHMRuleDisease> list = ObjectContext.EntityMapFactory.CreateEntityList<RelHMRuleDisease>();
			this.CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		///  Copy the Relation Collection to a new sorted EntityObjectList
		/// </summary>
		/// <returns>New sortedentityobjectlist</returns>
		public IEntityObjectList<RelHMRuleDisease> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
            IEntityObjectList<RelHMRuleDisease> list = ObjectContext.EntityMapFactory.CreateEntityList<RelHMRuleDisease>();
			// Sorting happens on the copy, so the relation keeps its original order.
			this.CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		///  Copy the Relation Collection to a new sorted EntityObjectList
		/// </summary>
		/// <returns>New sortedentityobjectlist</returns>
		public IEntityObjectList<RelHMRuleDisease> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
            IEntityObjectList<RelHMRuleDisease> list = ObjectContext.EntityMapFactory.CreateEntityList<RelHMRuleDisease>();
			// The order of propertyNames sets the sort key priority, all in one direction.
			this.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		///  Copy the Relation Collection to a new sorted EntityObjectList
		/// </summary>
		/// <returns>New sortedentityobjectlist</returns>
		public IEntityObjectList<RelHMRuleDisease> GetSortedList(System.Collections.IComparer comparer)
		{
            IEntityObjectList<RelHMRuleDisease> list = ObjectContext.EntityMapFactory.CreateEntityList<RelHMRuleDisease>();
			this.CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		///  Find with Qualifier Format and parameters
		/// </summary>
		/// <param name="qualifierFormat">Qualifier string format</param>
		/// <param name="parameters">An array of parameters to replace the parameter placeholders in qualifierFormat with</param>
		/// <returns>Return the results as an IEntityObjectList of type T</returns>
		public IEntityObjectList<RelHMRuleDisease> Find(string qualifierFormat, params object[] parameters)
		{
			// The cast assumes the base Find returns a RelHMRuleDisease list; otherwise it throws
			// InvalidCastException.
			return (IEntityObjectList<RelHMRuleDisease>)base.Find(qualifierFormat, parameters);
		}

	}
	#endregion RelHMRuleDiseaseRelation	
}
