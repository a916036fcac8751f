/*
 * Typed wrapper over ObjectRelationBase for relations whose targets are IMO_Fetch_Attribute
 * entities. Each Get method asks ObjectContext.EntityMapFactory for a fresh empty typed list. The
 * base class copies the related objects into it and then makes it read-only or sorts it. Callers
 * therefore get a separate list rather than the relation itself.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System.Collections;
    using System.Diagnostics.CodeAnalysis;
    using Neo.Framework;
    using Neo.Core;
    using Neo.Core.Util;
    using System.Data;
    

    [ExcludeFromCodeCoverage]
    public class IMO_Fetch_AttributeRelation : ObjectRelationBase<IMO_Fetch_Attribute> 
    {
        public IMO_Fetch_AttributeRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
        {}
        
        /// <summary>
        /// Same as the two-argument constructor, but also passes update and delete rules to the
        /// base class.
        /// </summary>
        public IMO_Fetch_AttributeRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
        {}
        
        public IEntityObjectList<IMO_Fetch_Attribute> GetReadOnlyList()
        {
            IEntityObjectList<IMO_Fetch_Attribute> ar = ObjectContext.EntityMapFactory.CreateEntityList<IMO_Fetch_Attribute>();
            this.CopyToListAndMakeReadOnly(ar);
            return ar;
        }
        
        public IEntityObjectList<IMO_Fetch_Attribute> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<IMO_Fetch_Attribute> ar = ObjectContext.EntityMapFactory.CreateEntityList<IMO_Fetch_Attribute>();
            this.CopyToListAndSort(ar, propName, dir);
            return ar;
        }
        
        /// <summary>
        /// Sorts by several properties, given as an array of names, all in the one direction.
        /// </summary>
        public IEntityObjectList<IMO_Fetch_Attribute> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<IMO_Fetch_Attribute> ar = ObjectContext.EntityMapFactory.CreateEntityList<IMO_Fetch_Attribute>();
            this.CopyToListAndSort(ar, propertyNames, dir);
            return ar;
        }
        
        public IEntityObjectList<IMO_Fetch_Attribute> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<IMO_Fetch_Attribute> ar = ObjectContext.EntityMapFactory.CreateEntityList<IMO_Fetch_Attribute>();
            this.CopyToListAndSort(ar, comparer);
            return ar;
        }
        
        public IEntityObjectList<IMO_Fetch_Attribute> Find(string qualifierFormat, params object[] parameters)
        {
            // The base result is cast to the typed list interface.
            return (IEntityObjectList<IMO_Fetch_Attribute>) base.Find(qualifierFormat, parameters);
        }
    }
}
