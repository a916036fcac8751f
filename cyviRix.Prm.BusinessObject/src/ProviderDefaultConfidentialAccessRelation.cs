/*
 * Gives typed access to the ProviderDefaultConfidentialAccess entities reached through one named
 * relation of an owning entity. Each getter asks EntityMapFactory for a new empty typed list. A
 * base helper then fills it with the related objects and either makes it read-only or sorts it by
 * one property, several properties or a comparer. Find narrows the related objects with a
 * qualifier format string.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System.Collections;
	using System.Data;
	using System.Diagnostics.CodeAnalysis;

	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;
	
    [ExcludeFromCodeCoverage()]
	public class ProviderDefaultConfidentialAccessRelation : ObjectRelationBase<ProviderDefaultConfidentialAccess>
	{
        public ProviderDefaultConfidentialAccessRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}
        /// <summary>
        /// This constructor also takes the update and delete rules for the relation. The one above
        /// leaves them to the base class.
        /// </summary>
        public ProviderDefaultConfidentialAccessRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}
	
		public IEntityObjectList<ProviderDefaultConfidentialAccess> GetReadOnlyList()
		{
			IEntityObjectList<ProviderDefaultConfidentialAccess> list = ObjectContext.EntityMapFactory.CreateEntityList<ProviderDefaultConfidentialAccess>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}
		
        public IEntityObjectList<ProviderDefaultConfidentialAccess> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ProviderDefaultConfidentialAccess> list = ObjectContext.EntityMapFactory.CreateEntityList<ProviderDefaultConfidentialAccess>();
			CopyToListAndSort(list, propName, dir);
			return list;    
		}
        
        public IEntityObjectList<ProviderDefaultConfidentialAccess> GetSortedList(string[] propertyNames, SortDirection dir)
        {
			IEntityObjectList<ProviderDefaultConfidentialAccess> list = ObjectContext.EntityMapFactory.CreateEntityList<ProviderDefaultConfidentialAccess>();
            CopyToListAndSort(list, propertyNames, dir);
			return list; 
        }

		public IEntityObjectList<ProviderDefaultConfidentialAccess> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ProviderDefaultConfidentialAccess> list = ObjectContext.EntityMapFactory.CreateEntityList<ProviderDefaultConfidentialAccess>();
			CopyToListAndSort(list, comparer);
			return list;    
		}

		public IEntityObjectList<ProviderDefaultConfidentialAccess> Find(string qualifierFormat, params object[] parameters)
        {
			// The format string and its parameters go to the base Find, and its result is cast to
			// the typed list.
			return (IEntityObjectList<ProviderDefaultConfidentialAccess>)base.Find(qualifierFormat, parameters);
        }
	}
}
