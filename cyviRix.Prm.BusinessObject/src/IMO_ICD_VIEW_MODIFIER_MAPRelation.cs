/*
 * Gives typed access to a relation holding IMO_ICD_VIEW_MODIFIER_MAP objects, set up from an
 * IEntityObject, a relation name and optional update and delete rules. Each list method asks the
 * shared EntityMapFactory for an empty typed list and lets the base class fill it, as a read-only
 * copy or sorted by property names or by a comparer. Callers therefore get a new list rather than
 * the relation's own storage. Find only casts the base result to the typed list interface.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System.Data;
    using System.Collections;
    using System.Collections.Generic;
    using Neo.Framework;
    using Neo.Core;

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class IMO_ICD_VIEW_MODIFIER_MAPRelation : ObjectRelationBase<IMO_ICD_VIEW_MODIFIER_MAP>
    {
        public IMO_ICD_VIEW_MODIFIER_MAPRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }
        public IMO_ICD_VIEW_MODIFIER_MAPRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule ) : base(eo, aRelation, updateRule, deleteRule) { }

	
	    /// <summary>
	    /// The base class fills the new list and makes it read-only.
	    /// </summary>
	    public IEntityObjectList<IMO_ICD_VIEW_MODIFIER_MAP> GetReadOnlyList() {
            IEntityObjectList<IMO_ICD_VIEW_MODIFIER_MAP> aList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<IMO_ICD_VIEW_MODIFIER_MAP>();
            CopyToListAndMakeReadOnly(aList);
            return aList;
        }
        /// <summary>
        /// Sorts the copy by a single property name in the given direction.
        /// </summary>
        public IEntityObjectList<IMO_ICD_VIEW_MODIFIER_MAP> GetSortedList(string propName, SortDirection dir) {
            IEntityObjectList<IMO_ICD_VIEW_MODIFIER_MAP> aList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<IMO_ICD_VIEW_MODIFIER_MAP>();
            CopyToListAndSort(aList, propName, dir);
            return aList;
        }
   
		/// <summary>
		/// Multi-property sort of the copy, using one direction for all names.
		/// </summary>
		public IEntityObjectList<IMO_ICD_VIEW_MODIFIER_MAP> GetSortedList(string[] propertyNames, SortDirection dir) {
		    IEntityObjectList<IMO_ICD_VIEW_MODIFIER_MAP> aList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<IMO_ICD_VIEW_MODIFIER_MAP>();
		    CopyToListAndSort(aList, propertyNames, dir);
		    return aList;
        }

		
		/// <summary>
		/// Sort order comes entirely from the comparer passed in.
		/// </summary>
		public IEntityObjectList<IMO_ICD_VIEW_MODIFIER_MAP> GetSortedList(IComparer comparer) {
            IEntityObjectList<IMO_ICD_VIEW_MODIFIER_MAP> aList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<IMO_ICD_VIEW_MODIFIER_MAP>();
            CopyToListAndSort(aList, comparer);
            return aList;
        }
        
		/// <summary>
		/// Formatting and lookup happen in the base class; this only casts the result.
		/// </summary>
		public IEntityObjectList<IMO_ICD_VIEW_MODIFIER_MAP> Find(string qualifierFormat, params object[] parameters) {
            return (IEntityObjectList<IMO_ICD_VIEW_MODIFIER_MAP>)base.Find(qualifierFormat, parameters);
        }
		

    }
}
