/*
 * Typed view over the ListAppServer entities on one side of a named relation of another entity,
 * built on ObjectRelationBase. Each list method gets a typed list from the context's
 * EntityMapFactory and has the base copy the related entities into it, either making it read-only
 * or sorting it, so the caller works on that list rather than on the relation itself. Find passes
 * its format and parameters to the base and casts the result.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System.Data;
    using System.Collections.Generic;
    using Neo.Framework;
    using Neo.Core;
    using System.Diagnostics.CodeAnalysis;
    
    
    [ExcludeFromCodeCoverage()]
    public class ListAppServerRelation : ObjectRelationBase<ListAppServer>
    {
        
        public ListAppServerRelation(IEntityObject eo, string aRelation) : 
                base(eo, aRelation)
        {
        }
        
        /// <summary>
        /// Also takes the System.Data.Rule values for update and delete, passed unchanged to the
        /// base.
        /// </summary>
        public ListAppServerRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : 
                base(eo, aRelation, updateRule, deleteRule)
        {
        }
		
		public IEntityObjectList<ListAppServer> GetReadOnlyList()
        {
            IEntityObjectList<ListAppServer> ListAppServer_tmp_list = ObjectContext.EntityMapFactory.CreateEntityList<ListAppServer>();
            base.CopyToListAndMakeReadOnly(ListAppServer_tmp_list);
            return ListAppServer_tmp_list;
        }
        
        /// <summary>
        /// Sorts by one property in the given direction; the overloads below sort by several
        /// properties or by a caller-supplied IComparer.
        /// </summary>
        public IEntityObjectList<ListAppServer> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<ListAppServer> ListAppServerRelation_Srtd_list = ObjectContext.EntityMapFactory.CreateEntityList<ListAppServer>();
            base.CopyToListAndSort(ListAppServerRelation_Srtd_list, propName, dir);
            return ListAppServerRelation_Srtd_list;
        }
        
        public IEntityObjectList<ListAppServer> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<ListAppServer> ListAppServerRelation_Srtd_list = ObjectContext.EntityMapFactory.CreateEntityList<ListAppServer>();
            base.CopyToListAndSort(ListAppServerRelation_Srtd_list, propertyNames, dir);
            return ListAppServerRelation_Srtd_list;
        }
        
        public IEntityObjectList<ListAppServer> GetSortedList(System.Collections.IComparer comparer)
        {
            IEntityObjectList<ListAppServer> ListAppServerRelation_Srtd_list = ObjectContext.EntityMapFactory.CreateEntityList<ListAppServer>();
            base.CopyToListAndSort(ListAppServerRelation_Srtd_list, comparer);
            return ListAppServerRelation_Srtd_list;
        }
        
        public IEntityObjectList<ListAppServer> Find(string qualifierFormat, params object[] parameters)
        {
            // The cast throws InvalidCastException if the base returns a list of another element
            // type.
            return (IEntityObjectList<ListAppServer>)base.Find(qualifierFormat, parameters);
		}
    }
}
