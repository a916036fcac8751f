using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core.Util;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// <para>Represents an EMExamination Description record/row. This is a data entity within the Subjective functional area. This table stores EMExamination Description</para>
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListEMExaminationDescriptionRelation : ObjectRelationBase<ListEMExaminationDescription>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ListEMExaminationDescriptionRelation(IEntityObject eo, string aRelation)
            : base(eo, aRelation)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public ListEMExaminationDescriptionRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
        {
        }

        /// <summary>
        /// Returns a readonly EntityObjectList containing the same objects as in the relation
        /// </summary>
        public IEntityObjectList<ListEMExaminationDescription> GetReadOnlyList()
        {
            // The copy is made read-only, so changing it does not change the relation itself.
            IEntityObjectList<ListEMExaminationDescription> result = ObjectContext.EntityMapFactory.CreateEntityList<ListEMExaminationDescription>();
            this.CopyToListAndMakeReadOnly(result);
            return result;
        }
                        /// <summary>
        /// Returns an EntityObjectList sorted by the specified propertyName
        /// </summary>
        public IEntityObjectList<ListEMExaminationDescription> GetSortedList(string propName, SortDirection dir)
        {
            // Sorting works on a copy, and the relation's own order is left as it is.
            IEntityObjectList<ListEMExaminationDescription> result = ObjectContext.EntityMapFactory.CreateEntityList<ListEMExaminationDescription>();
            this.CopyToListAndSort(result, propName, dir);
            return result;
        }
            /// <summary>
        /// Returns an EntityObjectList sorted by the specified propertyNames
        /// </summary>
        public IEntityObjectList<ListEMExaminationDescription> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<ListEMExaminationDescription> result = ObjectContext.EntityMapFactory.CreateEntityList<ListEMExaminationDescription>();
            this.CopyToListAndSort(result, propertyNames, dir);
            return result;
        }

        /// <summary>
        /// Returns an EntityObjectList sorted by the comparer
        /// </summary>
        public IEntityObjectList<ListEMExaminationDescription> GetSortedList(System.Collections.IComparer comparer)
        {
            IEntityObjectList<ListEMExaminationDescription> result = ObjectContext.EntityMapFactory.CreateEntityList<ListEMExaminationDescription>();
            this.CopyToListAndSort(result, comparer);
            return result;
        }

        /// <summary>
        /// Returns a readonly EntityObjectList filtered by the qualifierFormat
        /// </summary>
        public IEntityObjectList<ListEMExaminationDescription> Find(string qualifierFormat, params object[] parameters)
        {
            // Filters the objects already held in the relation; the result is cast back to the
            // typed list.
            return (IEntityObjectList<ListEMExaminationDescription>)base.Find(qualifierFormat, parameters);
        }
    }
}
