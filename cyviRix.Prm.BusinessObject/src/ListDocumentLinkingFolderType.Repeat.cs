/*
 * Gives the folder-type entity a typed constructor and gives its relation class methods that
 * return typed lists. The entity class adds no state and hands the data row and object context to
 * its generated base. Each list method in the relation class follows the same steps. It gets a new
 * empty typed list from the context's entity map factory, has the base copy the relation's objects
 * into that list (either read-only or sorted), and returns it. Find instead casts the base query
 * result to the typed list interface.
 */
namespace cyviRix.Prm.BusinessObject
{
    
    #region DocumentLinkingFolderType class
    
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public partial class ListDocumentLinkingFolderType : ListDocumentLinkingFolderTypeBase
    {
        #region Constructors

        /// <summary>
        /// Forwards the row and context unchanged, so whatever the base class reads from them
        /// decides the entity's values.
        /// </summary>
        public ListDocumentLinkingFolderType(global::System.Data.DataRow row, global::Neo.Core.ObjectContext context)
            : base(row, context)
        {
        }
        #endregion
    }
    #endregion

    #region DocumentLinkingFolderTypeRelation class
    
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class ListDocumentLinkingFolderTypeRelation : global::Neo.Framework.ObjectRelationBase<ListDocumentLinkingFolderType>
    {
        #region Constructors 
        /// <summary>
        /// The eo argument is the owning entity object and aRelation names the relation; the base
        /// receives both unchanged.
        /// </summary>
        public ListDocumentLinkingFolderTypeRelation(global::Neo.Core.IEntityObject eo, string aRelation)
            : base(eo, aRelation)
        {
        }


        /// <summary>
        /// Same as the two-argument form, but also passes update and delete rules as
        /// System.Data.Rule values for the base to apply.
        /// </summary>
        public ListDocumentLinkingFolderTypeRelation(global::Neo.Core.IEntityObject eo, string aRelation, global::System.Data.Rule updateRule, global::System.Data.Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
        {
        }
        #endregion


        #region Methods

        /// <summary>
        /// Hides the base member with new so callers get the typed interface; each call builds a
        /// separate list.
        /// </summary>
        public new global::Neo.Core.IEntityObjectList<ListDocumentLinkingFolderType> GetReadOnlyList()
        {
            global::Neo.Core.IEntityObjectList<ListDocumentLinkingFolderType> result = global::Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListDocumentLinkingFolderType>();
            CopyToListAndMakeReadOnly(result);
            return result;
        }

        /// <summary>
        /// Sorts by one property name in the given direction after the copy.
        /// </summary>
        public new global::Neo.Core.IEntityObjectList<ListDocumentLinkingFolderType> GetSortedList(string propName, global::Neo.Core.SortDirection dir)
        {
            global::Neo.Core.IEntityObjectList<ListDocumentLinkingFolderType> result = global::Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListDocumentLinkingFolderType>();
            CopyToListAndSort(result, propName, dir);
            return result;
        }

        /// <summary>
        /// Sorts by several property names sharing one direction.
        /// </summary>
        public new global::Neo.Core.IEntityObjectList<ListDocumentLinkingFolderType> GetSortedList(string[] propertyNames, global::Neo.Core.SortDirection dir)
        {
            global::Neo.Core.IEntityObjectList<ListDocumentLinkingFolderType> result = global::Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListDocumentLinkingFolderType>();
            CopyToListAndSort(result, propertyNames, dir);
            return result;
        }

        /// <summary>
        /// Ordering comes entirely from the supplied comparer.
        /// </summary>
        public new global::Neo.Core.IEntityObjectList<ListDocumentLinkingFolderType> GetSortedList(global::System.Collections.IComparer comparer)
        {
            global::Neo.Core.IEntityObjectList<ListDocumentLinkingFolderType> result = global::Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListDocumentLinkingFolderType>();
            CopyToListAndSort(result, comparer);
            return result;
        }

        public new global::Neo.Core.IEntityObjectList<ListDocumentLinkingFolderType> Find(string qualifierFormat, params object[] parameters)
        {
            // The explicit cast throws InvalidCastException if the base returns a list not
            // implementing this typed interface.
            return (global::Neo.Core.IEntityObjectList<ListDocumentLinkingFolderType>)base.Find(qualifierFormat, parameters);
        }
        #endregion
    }
    #endregion
}
