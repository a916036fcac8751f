/*
 * Gives typed access to the MedicationSIG objects linked to one entity object through a named
 * relation. Each list getter asks ObjectContext.EntityMapFactory for a new empty list, passes it
 * to a base-class method that fills it as read-only or sorted, and returns it. Find forwards to
 * the base query and casts its result.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System.CodeDom;
    using System.CodeDom.Compiler;
    
    using Neo;
    using Neo.Core;
    using Neo.Framework;
    using System.Diagnostics.CodeAnalysis;
    using System.Xml.Schema;
    using System.Collections;
    using System.Data;
    
    
    /// <summary>
    /// Contains relationship information for cyviRix.Prm.BusinessObject.MedicationSIGRelation.
    /// </summary>
    [ExcludeFromCodeCoverage()]
    public class MedicationSIGRelation : ObjectRelationBase<MedicationSIG>
    {
        
        public MedicationSIGRelation(IEntityObject eo, string aRelation) : 
                base(eo, aRelation)
        {
        }
        
        /// <summary>
        /// The update and delete rules go unchanged to the base class with the owning object and
        /// relation name.
        /// </summary>
        public MedicationSIGRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : 
                base(eo, aRelation, updateRule, deleteRule)
        {
        }
        
        public IEntityObjectList<MedicationSIG> GetReadOnlyList()
        {
            // Each call requests its own list from the factory rather than reusing one.
            IEntityObjectList<MedicationSIG> entityList = ObjectContext.EntityMapFactory.CreateEntityList<MedicationSIG>();
            this.CopyToListAndMakeReadOnly(entityList);
            return entityList;
        }
        
        public IEntityObjectList<MedicationSIG> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<MedicationSIG> entityList = ObjectContext.EntityMapFactory.CreateEntityList<MedicationSIG>();
            // Sorts by the single property propName in direction dir; the overload below takes
            // several names sharing one direction.
            this.CopyToListAndSort(entityList, propName, dir);
            return entityList;
        }
        
        public IEntityObjectList<MedicationSIG> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<MedicationSIG> entityList = ObjectContext.EntityMapFactory.CreateEntityList<MedicationSIG>();
            this.CopyToListAndSort(entityList, propertyNames, dir);
            return entityList;
        }
        
        public IEntityObjectList<MedicationSIG> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<MedicationSIG> entityList = ObjectContext.EntityMapFactory.CreateEntityList<MedicationSIG>();
            // Here the order comes from the caller's comparer instead of property names.
            this.CopyToListAndSort(entityList, comparer);
            return entityList;
        }
        
        public new IEntityObjectList<MedicationSIG> Find(string qualifierFormat, params object[] parameters)
        {
            // If the base result does not implement the typed list interface, this cast throws
            // InvalidCastException.
            return ((IEntityObjectList<MedicationSIG>)(base.Find(qualifierFormat, parameters)));
        }
    }
}
#pragma warning restore 1591
