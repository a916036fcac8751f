/*
 * Exposes the ViewFindProcedureRVU entities on the many side of a named one-to-many relation of an
 * owning entity, built on ObjectRelationBase. Each list method creates a new empty list from the
 * context's entity map factory, then hands it to a base helper that fills it. Every call therefore
 * returns a separate list instance.
 */
using System.Collections.Generic;
using System.Linq;
using Neo.Core;
using System.Data;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    ///<summary>
    ///This is a relation class for a IEntityObject of type '<see cref="ViewFindProcedureRVU">ViewFindProcedureRVU</see>'.
    ///</summary>
    ///<remarks>
    ///This class represents a one-to-many relation defined in the database, and it
    ///inherits from the <strong>ObjectRelationBase</strong> class.
    ///</remarks>

    [ExcludeFromCodeCoverage]
    public class ViewFindProcedureRVURelation : ObjectRelationBase<ViewFindProcedureRVU>
    {
        #region Constructors

        /// <summary>
        /// Takes the owning entity and the relation name; the overload below also passes update and
        /// delete rules to the base.
        /// </summary>
        public ViewFindProcedureRVURelation(IEntityObject eo, string aRelation)
            : base(eo, aRelation)
        {
        }

        public ViewFindProcedureRVURelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
        {
        }
        #endregion


        #region GetReadOnlyList

        public IEntityObjectList<ViewFindProcedureRVU> GetReadOnlyList()
        {
            // The list starts empty and is filled by CopyToListAndMakeReadOnly in the next step.
            IEntityObjectList<ViewFindProcedureRVU> list = 
                ObjectContext.EntityMapFactory.CreateEntityList<ViewFindProcedureRVU>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }

        #endregion // GetReadOnlyList


        #region GetSortedList methods by PropertyName/Sorting order and IComparer
			
        public IEntityObjectList<ViewFindProcedureRVU> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<ViewFindProcedureRVU> list = 
                ObjectContext.EntityMapFactory.CreateEntityList<ViewFindProcedureRVU>();
            CopyToListAndSort(list, propName, dir);
            return list;
        }

        /// <summary>
        /// All listed property names are sorted in the same direction.
        /// </summary>
        public IEntityObjectList<ViewFindProcedureRVU> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<ViewFindProcedureRVU> list = 
                ObjectContext.EntityMapFactory.CreateEntityList<ViewFindProcedureRVU>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        /// <summary>
        /// Ordering is left entirely to the supplied non-generic comparer.
        /// </summary>
        public IEntityObjectList<ViewFindProcedureRVU> GetSortedList(System.Collections.IComparer comparer)
        {
            IEntityObjectList<ViewFindProcedureRVU> list = 
                ObjectContext.EntityMapFactory.CreateEntityList<ViewFindProcedureRVU>();
            CopyToListAndSort(list, comparer);
            return list;
        }

        #endregion // GetSortedList methods by PropertyName/Sorting order and IComparer

        #region Find methods

        public new IEntityObjectList<ViewFindProcedureRVU> Find(string qualifierFormat, params object[] parameters)
        {
            // Hides the base Find with a typed return; the cast throws InvalidCastException if the
            // base result is not an IEntityObjectList<ViewFindProcedureRVU>.
            return (IEntityObjectList<ViewFindProcedureRVU>)base.Find(qualifierFormat, parameters);
        }
        #endregion // Find methods
    }
}
