/*
 * Typed wrapper around ObjectRelationBase for a relation whose members are
 * ViewFindTranscriptionist entities. It is built from the owning entity and a relation name, with
 * optional update and delete rules. Each list method asks ObjectContext.EntityMapFactory for a new
 * empty typed list, and the base class then fills it, so every call returns a new list object.
 */
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject {
    [ExcludeFromCodeCoverage]
    public class ViewFindTranscriptionistRelation : ObjectRelationBase<ViewFindTranscriptionist>
    {
        public ViewFindTranscriptionistRelation( IEntityObject eo, string aRelation )
            : base( eo, aRelation ) {}
        public ViewFindTranscriptionistRelation( IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule )
            : base( eo, aRelation, updateRule, deleteRule ) {}

        /// <summary>
        /// The base class copies the relation's members into the new list and marks it read-only.
        /// </summary>
        public IEntityObjectList<ViewFindTranscriptionist> GetReadOnlyList()
        {
            IEntityObjectList<ViewFindTranscriptionist> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindTranscriptionist>();
            CopyToListAndMakeReadOnly( list );
            return list;
        }

        /// <summary>
        /// Sorts on a single property name in the direction dir.
        /// </summary>
        public IEntityObjectList<ViewFindTranscriptionist> GetSortedList( string propName, SortDirection dir )
        {
            IEntityObjectList<ViewFindTranscriptionist> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindTranscriptionist>();
            CopyToListAndSort( list, propName, dir );
            return list;
        }

        /// <summary>
        /// Sorts on several property names, all in the one direction dir.
        /// </summary>
        public IEntityObjectList<ViewFindTranscriptionist> GetSortedList( string[] propertyNames, SortDirection dir )
        {
            IEntityObjectList<ViewFindTranscriptionist> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindTranscriptionist>();
            CopyToListAndSort( list, propertyNames, dir );
            return list;
        }

        /// <summary>
        /// Only the comparer decides the order; there is no direction argument.
        /// </summary>
        public IEntityObjectList<ViewFindTranscriptionist> GetSortedList( System.Collections.IComparer comparer )
        {
            IEntityObjectList<ViewFindTranscriptionist> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindTranscriptionist>();
            CopyToListAndSort( list, comparer );
            return list;
        }

        public IEntityObjectList<ViewFindTranscriptionist> Find( string qualifierFormat, params object[] parameters)
        {
            // The base class receives the raw format string and parameters; the result is cast to
            // the typed list.
            return (IEntityObjectList<ViewFindTranscriptionist>)base.Find(qualifierFormat, parameters);
        }

    }
}
