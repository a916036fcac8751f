/*
 * Wraps one named relation from an owning entity to its VoiceAttachment objects, adding typed
 * versions of the base list operations. Each list method creates a fresh list from the
 * EntityMapFactory and has a base helper fill it, so a returned list is not tied to any earlier
 * call. Find casts the base result to the typed list.
 */
#pragma warning disable CS1591
using System.Collections.Generic;
using Neo.Framework;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Collections;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class VoiceAttachmentRelation : ObjectRelationBase<VoiceAttachment>
    {
        #region constructors
        /// <summary>
        /// Initializes a new VoiceAttachmentRelation, whose list is the result of the given relation.  
        /// </summary>
        /// <param name="eo">Entity of relation owner.</param>
        /// <param name="aRelation">Relation name as defined in the ORM Modeler.</param>
        public VoiceAttachmentRelation ( Neo.Core.IEntityObject eo, string aRelation ) : base ( eo, aRelation )
        {
        }
       
        /// <summary>
        /// Passes the update and delete rules to the base; the two-argument constructor above
        /// leaves them to the base.
        /// </summary>
        public VoiceAttachmentRelation ( Neo.Core.IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule ) : base ( eo, aRelation, updateRule, deleteRule )
        {
        }
        #endregion

        // Strongly typed methods

        #region GetReadOnlyList
        public Neo.Core.IEntityObjectList<VoiceAttachment> GetReadOnlyList ()
        {
            // A new list per call: CopyToListAndMakeReadOnly copies the relation's objects into it
            // and marks it read-only.
            var list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<VoiceAttachment>();
            CopyToListAndMakeReadOnly ( list );
            return list;
        }
        #endregion

        #region GetSortedList

        /// <summary>
        /// Sorts the copied objects by one property name in the given direction.
        /// </summary>
        public Neo.Core.IEntityObjectList<VoiceAttachment> GetSortedList ( string propName, Neo.Core.SortDirection dir )
        {
            var list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<VoiceAttachment>();
            CopyToListAndSort ( list, propName, dir );
            return list;
        }

        /// <summary>
        /// Same as the single-name overload but with several property names, all sharing one
        /// direction.
        /// </summary>
        public Neo.Core.IEntityObjectList<VoiceAttachment> GetSortedList ( string[] propertyNames, Neo.Core.SortDirection dir )
        {
            var list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<VoiceAttachment>();
            CopyToListAndSort ( list, propertyNames, dir );
            return list;
        }

        /// <summary>
        /// Takes a non-generic IComparer, so the comparer receives the objects as object.
        /// </summary>
        public Neo.Core.IEntityObjectList<VoiceAttachment> GetSortedList ( IComparer comparer )
        {
            var list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<VoiceAttachment>();
            CopyToListAndSort ( list, comparer );
            return list;
        }
        #endregion

        #region Find
        /// <summary>
        /// The base result is cast, so a result of another list type throws InvalidCastException.
        /// </summary>
        public Neo.Core.IEntityObjectList<VoiceAttachment> Find ( string qualifierFormat, params object[] parameters )
        {
            return (Neo.Core.IEntityObjectList<VoiceAttachment>)base.Find ( qualifierFormat, parameters );
        } 
        #endregion
    }
}
#pragma warning restore CS1591
