/*
 * Typed wrapper over a named relation from an owning entity object to its related Appointment
 * entities. Both constructors pass the owner and relation name to the base, and the second also
 * passes update and delete Rule values. Each list getter creates a new empty Appointment list from
 * the EntityMapFactory, has the base fill it, and returns it, so every call yields its own list
 * object.
 */
using System.Collections;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class AppointmentRelation : ObjectRelationBase<Appointment>
    {
        public AppointmentRelation(IEntityObject eo, string aRelation)
            : base(eo, aRelation)
        { }

        public AppointmentRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
        { }

        public IEntityObjectList<Appointment> GetReadOnlyList()
        {
            // The base copies the relation's items into this new list and marks it read-only.
            IEntityObjectList<Appointment> copy = ObjectContext.EntityMapFactory.CreateEntityList<cyviRix.Prm.BusinessObject.Appointment>();
            base.CopyToListAndMakeReadOnly(copy);
            return copy;
        }

        public IEntityObjectList<Appointment> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<Appointment> copy = ObjectContext.EntityMapFactory.CreateEntityList<cyviRix.Prm.BusinessObject.Appointment>();
            // Sorts the copy on one property name in the given direction.
            base.CopyToListAndSort(copy, propName, dir);
            return copy;
        }

        public IEntityObjectList<cyviRix.Prm.BusinessObject.Appointment> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<Appointment> copy = ObjectContext.EntityMapFactory.CreateEntityList<cyviRix.Prm.BusinessObject.Appointment>();
            // Sorts the copy on several property names, all in one direction.
            base.CopyToListAndSort(copy, propertyNames, dir);
            return copy;
        }

        public IEntityObjectList<Appointment> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<Appointment> copy = ObjectContext.EntityMapFactory.CreateEntityList<cyviRix.Prm.BusinessObject.Appointment>();
            // Sorts the copy using the caller's comparer.
            base.CopyToListAndSort(copy, comparer);
            return copy;
        }

        public IEntityObjectList<Appointment> Find(string qualifierFormat, params object[] parameters)
        {
            // If the base result does not implement IEntityObjectList<Appointment>, this cast
            // throws InvalidCastException.
            return (IEntityObjectList<Appointment>)base.Find(qualifierFormat, parameters);
        }
    }
}
