using System.Data;
using System.Collections;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
 
namespace cyviRix.Prm.BusinessObject
{
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class RelRosSystemSymptomRelation : ObjectRelationBase<RelRosSystemSymptom>
    {
        public RelRosSystemSymptomRelation(IEntityObject eo, string aRelation) : base (eo,aRelation) {}
        public RelRosSystemSymptomRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}
        
        /// <summary>
        /// Returns a new read-only copy. Later changes to the relation do not appear in it.
        /// </summary>
        public IEntityObjectList<RelRosSystemSymptom> GetReadOnlyList ()
        {
            IEntityObjectList<RelRosSystemSymptom> l = ObjectContext.EntityMapFactory.CreateEntityList<RelRosSystemSymptom>();
            CopyToListAndMakeReadOnly(l);
            return l;
        }
        /// <param name="propName">Name of the properties.</param>
        /// <param name="dir">Direction</param>
        /// <returns></returns>
        public IEntityObjectList<RelRosSystemSymptom> GetSortedList (string propName, SortDirection dir)
        {
            IEntityObjectList<RelRosSystemSymptom> l = ObjectContext.EntityMapFactory.CreateEntityList<RelRosSystemSymptom>();
            CopyToListAndSort(l, propName, dir);
            return l;
        }
        /// <summary>
        /// Gets the name of the sorted list based on the properties and direction.
        /// </summary>
        /// <param name="propertyNames">The property names.</param>
        /// <param name="dir">Direction</param>
        /// <returns></returns>
        public IEntityObjectList<RelRosSystemSymptom> GetSortedList (string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<RelRosSystemSymptom> l = ObjectContext.EntityMapFactory.CreateEntityList<RelRosSystemSymptom>();
            CopyToListAndSort(l, propertyNames, dir);
            return l;
        }
        /// <summary>
        /// Gets the name of the sorted list.
        /// </summary>
        /// <param name="comparer">Comparer that is used in the sort</param>
        /// <returns>An EntitySortableList that is sorted using the comparer</returns>
        public IEntityObjectList<RelRosSystemSymptom> GetSortedList (IComparer comparer)
        {
            IEntityObjectList<RelRosSystemSymptom> l = ObjectContext.EntityMapFactory.CreateEntityList<RelRosSystemSymptom>();
            CopyToListAndSort(l, comparer);
            return l;
        }
        /// <summary>
        /// Finds the specified qualifier format.
        /// </summary>
        /// <param name="qualifierFormat">The qualifier format.</param>
        /// <param name="parameters">The parameters.</param>
        /// <returns></returns>
        public IEntityObjectList<RelRosSystemSymptom> Find (string qualifierFormat, params object[] parameters)
        {
            // The cast assumes the base Find returns the typed list that the entity map factory
            // creates.
            return (IEntityObjectList<RelRosSystemSymptom>)base.Find(qualifierFormat, parameters); 
        }
    }//end of class
}//end of namespace
