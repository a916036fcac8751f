/*
 * Typed view of one named relation from an entity eo to its AppointmentTelehealthParticipant
 * objects, built on ObjectRelationBase. The list getters share one pattern: get a list from
 * ObjectContext.EntityMapFactory.CreateEntityList on each call, let a base CopyTo method fill it,
 * and return it, so each call yields a separate list object. Find hides the base Find so that it
 * returns the typed list.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System.Collections;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;
    using cyviRix.Prm.BusinessObject;
    using System.Diagnostics.CodeAnalysis;
    
    [ExcludeFromCodeCoverage]
    public class AppointmentTelehealthParticipantRelation : ObjectRelationBase<AppointmentTelehealthParticipant>
    {
        public AppointmentTelehealthParticipantRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
        {
        }
        
        /// <summary>
        /// This variant also passes System.Data.Rule values for updates and deletes to the base,
        /// while the two-argument form passes none.
        /// </summary>
        public AppointmentTelehealthParticipantRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
        {
        }

        public IEntityObjectList<AppointmentTelehealthParticipant> GetReadOnlyList()
        {
            IEntityObjectList<AppointmentTelehealthParticipant> list = ObjectContext.EntityMapFactory.CreateEntityList<AppointmentTelehealthParticipant>();
            // The newly created list is handed to CopyToListAndMakeReadOnly to be filled, so the
            // caller gets that list and not the relation's own storage.
            this.CopyToListAndMakeReadOnly(list);
            return list;
        }

        public IEntityObjectList<AppointmentTelehealthParticipant> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<AppointmentTelehealthParticipant> list = ObjectContext.EntityMapFactory.CreateEntityList<AppointmentTelehealthParticipant>();
            this.CopyToListAndSort(list, propName, dir);
            return list;
        }
        
        /// <summary>
        /// Works like the single-property overload but takes several property names, all sorted in
        /// the one direction dir.
        /// </summary>
        public IEntityObjectList<AppointmentTelehealthParticipant> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<AppointmentTelehealthParticipant> list = ObjectContext.EntityMapFactory.CreateEntityList<AppointmentTelehealthParticipant>();
            this.CopyToListAndSort(list, propertyNames, dir);
            return list;
        }
        
        /// <summary>
        /// Here the order comes from the caller's non-generic IComparer instead of from property
        /// names.
        /// </summary>
        public IEntityObjectList<AppointmentTelehealthParticipant> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<AppointmentTelehealthParticipant> list = ObjectContext.EntityMapFactory.CreateEntityList<AppointmentTelehealthParticipant>();
            this.CopyToListAndSort(list, comparer);
            return list;
        }
        
        public new IEntityObjectList<AppointmentTelehealthParticipant> Find(string qualifierFormat, params object[] parameters) {
            // The cast throws InvalidCastException if the base result does not implement the typed
            // list.
            return (IEntityObjectList<AppointmentTelehealthParticipant>)base.Find(qualifierFormat, parameters);
        }
    }
}
