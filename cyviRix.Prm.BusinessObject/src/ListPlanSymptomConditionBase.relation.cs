/*
 * A typed wrapper over the framework's relation base for ListPlanSymptomCondition objects. Each
 * accessor asks the factory for a new, empty typed list and lets the base class fill it, either
 * read-only or sorted, and Find casts the base result to the typed list.
 */
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;

using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject{
	[ExcludeFromCodeCoverage]
	public class ListPlanSymptomConditionRelation : ObjectRelationBase<ListPlanSymptomCondition>
	{
		public ListPlanSymptomConditionRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}
		
		/// <summary>
		/// Takes update and delete rules as well as the relation name; the shorter constructor
		/// leaves them to the base class.
		/// </summary>
		public ListPlanSymptomConditionRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}
		
        /// <summary>
        /// Each call builds a fresh list object from the factory; the base class copies the related
        /// objects into it and marks it read-only.
        /// </summary>
        public IEntityObjectList<ListPlanSymptomCondition> GetReadOnlyList()
		{
			IEntityObjectList<ListPlanSymptomCondition> list = ObjectContext.EntityMapFactory.CreateEntityList<ListPlanSymptomCondition>();
			base.CopyToListAndMakeReadOnly( list );
			return list;
		}
		
		public IEntityObjectList<ListPlanSymptomCondition> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ListPlanSymptomCondition> list = ObjectContext.EntityMapFactory.CreateEntityList<ListPlanSymptomCondition>();
			base.CopyToListAndSort( list, propName, dir );
			return list;
		}
		
		public IEntityObjectList<ListPlanSymptomCondition> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ListPlanSymptomCondition> list = ObjectContext.EntityMapFactory.CreateEntityList<ListPlanSymptomCondition>();
			base.CopyToListAndSort( list, propertyNames, dir );
			return list;
		}
		
		public IEntityObjectList<ListPlanSymptomCondition> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<ListPlanSymptomCondition> list = ObjectContext.EntityMapFactory.CreateEntityList<ListPlanSymptomCondition>();
			base.CopyToListAndSort( list, comparer );
			return list;
		}
		
		// Find(qualifierFormat,...)
		public IEntityObjectList<ListPlanSymptomCondition> Find(string qualifierFormat, params object[] parameters)
		{
			// The cast throws InvalidCastException if the base Find returns a list of another
			// type.
			return (IEntityObjectList<ListPlanSymptomCondition>)base.Find(qualifierFormat, parameters);
		}
	}
} // end namespace cyviRix.Prm.BusinessObject 
