using System;
using System.Collections.Generic;
using Neo.Core;
using Neo.Framework;
using System.Data;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class HL7PartnerRelation : ObjectRelationBase<HL7Partner>
    {		
        #region Constructors
        public HL7PartnerRelation(IEntityObject eo, String aRelation) : base (eo, aRelation) { }	
        public HL7PartnerRelation(IEntityObject eo, String aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base (eo, aRelation, updateRule, deleteRule) { }		
        #endregion
        
        #region Methods
		/// <summary>
        /// This returns a read-only EntityObjectList
        /// </summary>
        public IEntityObjectList<HL7Partner> GetReadOnlyList()
        {
            IEntityObjectList<HL7Partner> v_EntityList;
            v_EntityList = ObjectContext.EntityMapFactory.CreateEntityList<HL7Partner>();

            //copy the list and make them read-only
            CopyToListAndMakeReadOnly(v_EntityList);
            return v_EntityList;
        }
        
        /// <summary>
		/// Retrieves a sorted list in a given direction based on a single property
		/// </summary>
        public IEntityObjectList<HL7Partner> GetSortedList(String propName, SortDirection dir)
        {
            IEntityObjectList<HL7Partner> v_EntityList;
            v_EntityList = ObjectContext.EntityMapFactory.CreateEntityList<HL7Partner>();
            CopyToListAndSort(v_EntityList, propName, dir);
            return v_EntityList;
        }
        
        /// <summary>
		/// Retrieves a sorted list in a given direction based on multiple properties
		/// </summary>
        public IEntityObjectList<HL7Partner> GetSortedList(String[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<HL7Partner> v_EntityList;
            v_EntityList = ObjectContext.EntityMapFactory.CreateEntityList<HL7Partner>();
            CopyToListAndSort(v_EntityList, propertyNames, dir);
            return v_EntityList;
        }
        
        /// <summary>
		/// Retrieves a sorted list using an Object instance that implements IComparer to sort in a custom way
		/// </summary>
        public IEntityObjectList<HL7Partner> GetSortedList(System.Collections.IComparer comparer)
        {
            IEntityObjectList<HL7Partner> v_EntityList;
            v_EntityList = ObjectContext.EntityMapFactory.CreateEntityList<HL7Partner>();
            CopyToListAndSort(v_EntityList, comparer);
            return v_EntityList;
        }
        
		/// <summary>
		/// Finds objects that meet the qualifier condition
		/// </summary>
        public new IEntityObjectList<HL7Partner> Find(String qualifierFormat, params Object[] parameters)
        {
            return (IEntityObjectList<HL7Partner>) base.Find(qualifierFormat, parameters);
        }
        #endregion 
    }
}
