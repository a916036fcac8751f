using System.Collections;
using System.Collections.Generic;
using System.Data;
using Neo;
using Neo.Core;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// A relation of CommonWellDocument objects.
    /// </summary>
    public class CommonWellDocumentRelation : EntityObjectRelation<CommonWellDocument>
    {
        /// <summary>
        /// Creates a new <see cref="CommonWellDocumentRelation"/> object.
        /// </summary>
        public CommonWellDocumentRelation(IEntityObject eo, string aRelation)
            :
            base(eo, aRelation)
        {
        }

        /// <summary>
        /// Creates a new <see cref="CommonWellDocumentRelation"/> object.
        /// </summary>
        public CommonWellDocumentRelation(IEntityObject eo, string aRelation,
                                  Rule updateRule, Rule deleteRule)
            :
            base(eo, aRelation, updateRule, deleteRule)
        {
        }

        /// <summary>
        ///   Creates a new <see cref="CommonWellDocumentList"/> instance
        ///   with the objects found in this relation.  
        ///   The <see cref="CommonWellDocumentList"/> is configured as read-only,
        ///   and must not be modified or saved, ever.  Useful for capturing RelatedObjects within
        ///   business logic.
        /// </summary>
        /// <returns>
        /// A new <see cref="CommonWellDocumentList"/> with all the items in the relation.
        /// </returns>
        public CommonWellDocumentList GetReadOnlyList()
        {
            // The copy is marked read-only. Adding to it or saving it is not supported, so callers
            // must treat it as a snapshot.
            CommonWellDocumentList list = new CommonWellDocumentList();
            CopyToListAndMakeReadOnly(list);
            return list;
        }

        /// <summary>
        ///   Creates a new <see cref="CommonWellDocumentList"/> instance
        ///   with the objects found in this relation.  
        ///   This copies the list and sorts on the requested property.
        /// </summary>
        /// <returns>
        /// A new <see cref="CommonWellDocumentList"/> with all the items in the relation.
        /// </returns>
        public CommonWellDocumentList GetSortedList(string propName, SortDirection dir)
        {
            CommonWellDocumentList retList = new CommonWellDocumentList();
            // Sorting works on a copy, so the relation's own order is never changed.
            CopyToListAndSort(retList, propName, dir);
            return retList;
        }

        /// <summary>
        ///   Creates a new <see cref="CommonWellDocumentList"/> instance
        ///   with the objects found in this relation.  
        ///   This copies the list and sorts on the requested property.
        /// </summary>
        /// <returns>
        /// A new <see cref="CommonWellDocumentList"/> with all the items in the relation.
        /// </returns>
        public CommonWellDocumentList GetSortedList(string[] propertyNames, SortDirection dir)
        {
            CommonWellDocumentList retList = new CommonWellDocumentList();
            // Sorts the copy by several properties in order, all in the same direction.
            CopyToListAndSort(retList, propertyNames, dir);
            return retList;
        }

        /// <summary>
        ///   Creates a new <see cref="CommonWellDocumentList"/> instance
        ///   with the objects found in this relation.  
        ///   This copies the list and sorts with the comparer.
        /// </summary>
        /// <returns>
        /// A new <see cref="CommonWellDocumentList"/> with all the items in the relation.
        /// </returns>
        public CommonWellDocumentList GetSortedList(IComparer comparer)
        {
            CommonWellDocumentList retList = new CommonWellDocumentList();
            // The comparer receives CommonWellDocument objects and must be able to handle every
            // item in the relation.
            CopyToListAndSort(retList, comparer);
            return retList;
        }

        /// <summary>
        /// Gets the CommonWellDocumentList by applying a delegate qualifier with supplied parameters
        /// </summary>
        /// <param name="qualifierFormat">A delegate indicating the condition to be used for the find.</param>
        /// <param name="parameters">Parameter list based on the condition to be used for the find.</param>
        public CommonWellDocumentList Find(string qualifierFormat, params object[] parameters)
        {
            // Searches only the objects in this relation, not the whole table. When nothing
            // matches, the result is empty rather than null.
            CommonWellDocumentList retList = new CommonWellDocumentList();
            Find(retList, qualifierFormat, parameters);
            return retList;
        }

    }
}
