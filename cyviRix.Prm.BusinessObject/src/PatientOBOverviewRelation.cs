using System.Collections;
using System.Data;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// This class is for accessing related objects.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class PatientOBOverviewRelation : Neo.Framework.ObjectRelationBase<PatientOBOverview>
    {
        #region Constructor

        /// <summary>
        /// The relation name picks which foreign-key link this object follows.
        /// </summary>
        public PatientOBOverviewRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
        {
        }

        /// <summary>
        /// The update and delete rules set how related PatientOBOverview rows react when the owning
        /// object changes or is deleted.
        /// </summary>
        public PatientOBOverviewRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
        {
        }


        #endregion

        #region To Many Relation Methods
        /// <summary>
        /// Returns a readonly list of PrmPatientOBOverview objects related to this object.  (Fast)
        /// </summary>
        public IEntityObjectList<PatientOBOverview> GetReadOnlyList()
        {
            // A new list from the entity map factory is filled and then locked against changes, so
            // callers cannot add to or remove from the relation through it.
            IEntityObjectList<PatientOBOverview> theList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<PatientOBOverview>();
            CopyToListAndMakeReadOnly(theList);
            return theList;
        }

        /// <summary>
        /// Returns a list of PrmPatientOBOverview objects related to this object.
        /// and sorts them using propName.
        /// </summary>
        public IEntityObjectList<PatientOBOverview> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<PatientOBOverview> theList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<PatientOBOverview>();
            // The list is a sorted copy; sorting it does not reorder the relation.
            CopyToListAndSort(theList, propName, dir);
            return theList;
        }


        /// <summary>
        /// Returns a list of PrmPatientOBOverview objects related to this object.
        /// and sorts them using propNames.
        /// </summary>
        public IEntityObjectList<PatientOBOverview> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<PatientOBOverview> theList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<PatientOBOverview>();
            // The property names are sort keys in order; the one direction applies to all of them.
            CopyToListAndSort(theList, propertyNames, dir);
            return theList;
        }


        /// <summary>
        /// Returns a list of PrmPatientOBOverview objects related to this object.
        /// and sorts them using the comparer.
        /// </summary>
        public IEntityObjectList<PatientOBOverview> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<PatientOBOverview> theList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<PatientOBOverview>();
            CopyToListAndSort(theList, comparer);
            return theList;
        }


        /// <summary>
        /// Finds a set of related objects using the input params.
        /// The format is the same as for Qualifier.Format().
        /// </summary>
        public IEntityObjectList<PatientOBOverview> Find(string qualifierFormat, params object[] parameters)
        {
            // The base result is cast to the typed list.
            return (IEntityObjectList<PatientOBOverview>)base.Find(qualifierFormat, parameters);
        }

        #endregion
    }
}
