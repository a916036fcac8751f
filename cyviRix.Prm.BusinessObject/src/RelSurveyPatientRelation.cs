using System.Diagnostics.CodeAnalysis;
using System.Data;
using System.Collections;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    #region Region: 
    //
    // RelSurveyPatientRelation provides for a typed list based on RelSurveyPatient.
    //
    [ExcludeFromCodeCoverage]
    public class RelSurveyPatientRelation : ObjectRelationBase<RelSurveyPatient>
    {
        #region Constructors: 
        /// <summary>
        /// Typed list of RelSurveyPatient records reached through the relation named aRelation on
        /// the owning entity eo.
        /// </summary>
        public RelSurveyPatientRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
        {
        }
        /// <summary>
        /// updateRule and deleteRule say how changes to the owner propagate to the records in this
        /// list.
        /// </summary>
        public RelSurveyPatientRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
        {
        }
        #endregion

        #region GetList Methods: 
		/// <summary>
        /// This gets around the fact that we cannot have conditional methods in partial classes and
        /// allows us to add functionality to GetReadOnlyList that would normally force it not to cache.
        /// </summary>
        /// <returns>a readonly typed EntityList with all the objects in this relationship</returns>
        public IEntityObjectList<RelSurveyPatient> GetReadOnlyList()
        {
            // Each call builds a new list from the entity map factory, so callers never share or
            // change the relation's own collection.
            IEntityObjectList<RelSurveyPatient> aList = ObjectContext.EntityMapFactory.CreateEntityList<RelSurveyPatient>();

            // The copy is made read-only. To change membership, go through the relation itself.
            CopyToListAndMakeReadOnly(aList);

            return aList;
        }

		
        /// <summary>
        /// This gets around the fact that we cannot have conditional methods in partial classes and
        /// allows us to add functionality to GetSortedList that would normally force it not to cache.
        /// </summary>
        /// <param name="propName">property name</param>
        /// <param name="dir">sort direction</param>
        /// <returns>a new sorted list</returns>
        public IEntityObjectList<RelSurveyPatient> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<RelSurveyPatient> aList = ObjectContext.EntityMapFactory.CreateEntityList<RelSurveyPatient>();

            // Sorts a fresh copy. The order of the relation itself is left unchanged.
            CopyToListAndSort(aList, propName, dir);

            return aList;
        }

		
        /// <summary>
        /// This gets around the fact that we cannot have conditional methods in partial classes and
        /// allows us to add functionality to GetSortedList that would normally force it not to cache.
        /// </summary>
        /// <param name="propertyNames">array of property names</param>
        /// <param name="dir">sort direction</param>
        /// <returns>a new sorted list</returns>
        public IEntityObjectList<RelSurveyPatient> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<RelSurveyPatient> aList = ObjectContext.EntityMapFactory.CreateEntityList<RelSurveyPatient>();

            // Sorts by several properties in order, all in the one direction dir.
            CopyToListAndSort(aList, propertyNames, dir);

            return aList;
        }
			
        /// <summary>
        /// This gets around the fact that we cannot have conditional methods in partial classes and
        /// allows us to add functionality to GetSortedList that would normally force it not to cache.
        /// </summary>
        /// <param name="comparer">comparer interface</param>
        /// <returns>a new sorted list</returns>
        public IEntityObjectList<RelSurveyPatient> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<RelSurveyPatient> aList = ObjectContext.EntityMapFactory.CreateEntityList<RelSurveyPatient>();

            // The ordering comes entirely from the supplied comparer.
            CopyToListAndSort(aList, comparer);

            return aList;
        }

        #endregion

        #region Find and FetchList Methods: 
        /// <summary>
        /// This gets around the fact that we cannot have conditional methods in partial classes and
        /// allows us to add functionality to Find that would normally force it not to cache.
        /// </summary>
        /// <param name="qualifierFormat"></param>
        /// <param name="parameters"></param>
        /// <returns>EntityObjectList of entityTypes</returns>
        public  IEntityObjectList<RelSurveyPatient> Find(string qualifierFormat, params object[] parameters)
        {
            // The cast assumes the base Find returns a list typed for RelSurveyPatient.
            return (IEntityObjectList<RelSurveyPatient>)base.Find(qualifierFormat,parameters);
        }
        #endregion
    }
    #endregion
}
