using System.Collections;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core;
namespace cyviRix.Prm.BusinessObject 
{
    // 
    // This code was generated.
    // 
    // This is the class for entity: SmsEnabledPhoneNumber. Use this class to get a filtered list of entities.
    // 
    [ExcludeFromCodeCoverage]
    public class SmsEnabledPhoneNumberRelation : ObjectRelationBase<SmsEnabledPhoneNumber>
    {
        /// <summary>
        /// The relation name selects which related rows this wrapper reads and filters.
        /// </summary>
        public SmsEnabledPhoneNumberRelation( IEntityObject eo, string aRelation ) : base( eo, aRelation ){}
        public SmsEnabledPhoneNumberRelation( IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule ) :
        base( eo, aRelation, updateRule, deleteRule ){}

        /// <summary>
        /// Gets the readonly entity list from the child parent object for a specific relationship
        /// </summary>
        /// <returns>ReadOnly Entity List</returns>
        public IEntityObjectList<SmsEnabledPhoneNumber> GetReadOnlyList()
        {
            // Each call builds a new list, so changes to one result do not affect another.
            IEntityObjectList<SmsEnabledPhoneNumber> eList = ObjectContext.EntityMapFactory.CreateEntityList<SmsEnabledPhoneNumber>();
            // The copy is made read-only, so callers cannot add or remove entries through it.
            CopyToListAndMakeReadOnly(eList);
            return eList;
        }
        /// <summary>
        /// Gets the sorted entity list from the child parent object for the  specified propertycollection in specific direction
        /// </summary>
        /// <param aName="propName">Property to be sorted with</param>
        /// <param aName="Dir">ASC or DESc</param>
        /// <returns>Sorted Entity List</returns>
        public IEntityObjectList<SmsEnabledPhoneNumber> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<SmsEnabledPhoneNumber> eList = ObjectContext.EntityMapFactory.CreateEntityList<SmsEnabledPhoneNumber>();
            // propName must name a property of SmsEnabledPhoneNumber for sorting to succeed.
            CopyToListAndSort( eList, propName, dir );
            return eList;
        }
        /// <summary>
        /// Gets the sorted entity list from the child parent object for the  specified propertycollection in specific direction
        /// </summary>
        /// <param aName="propNames">array of propertynames</param>
        /// <param aName="Dir">ASC or DESc</param>
        /// <returns>Sorted Entity List</returns>
        public IEntityObjectList<SmsEnabledPhoneNumber> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<SmsEnabledPhoneNumber> eList = ObjectContext.EntityMapFactory.CreateEntityList<SmsEnabledPhoneNumber>();
            // Sorting uses the property names in the order given, all in the same direction.
            CopyToListAndSort( eList, propertyNames, dir );
            return eList;
        }
        /// <summary>
        /// Gets the sorted entity list from the child parent object using specified comparer
        /// </summary>
        /// <param aName="aComparer">Comparer object</param>
        /// <returns>Sorted Entity List</returns>
        public IEntityObjectList<SmsEnabledPhoneNumber> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<SmsEnabledPhoneNumber> eList = ObjectContext.EntityMapFactory.CreateEntityList<SmsEnabledPhoneNumber>();        
            // The comparer receives SmsEnabledPhoneNumber objects from this relation.
            CopyToListAndSort( eList, comparer );
            return eList;
        }
		///<summary>
		/// This method gets the Qualified list for the given qualifier(NeoString) and for specified list of paramters.
		///</summary>
		///<param aName="qualifierFormat">Qualifier(NeoString) string to be applied to the end of SQL query</param>
		///<param aName="parameters">optional parameters</param>
		///<returns>SmsEnabledPhoneNumber Qualified List</returns>
		public IEntityObjectList<SmsEnabledPhoneNumber> Find(string qualifierFormat, params object[] parameters)
		{
		    // Filtering is limited to this relation's rows, and the base result is cast to the
		    // typed list.
		    return (IEntityObjectList<SmsEnabledPhoneNumber>) base.Find( qualifierFormat, parameters );
		}
	}
}
