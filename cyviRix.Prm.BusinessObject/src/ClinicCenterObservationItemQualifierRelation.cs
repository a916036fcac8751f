/*
 * Gives a typed view of one named relation of an entity, exposing its
 * ClinicCenterObservationItemQualifier members. Each Get method creates a new empty list through
 * ObjectContext.EntityMapFactory and has the base class fill it, either read-only or sorted by one
 * property, several properties, or a comparer. Find filters the members by a formatted qualifier
 * and casts the result to the typed list.
 */
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class ClinicCenterObservationItemQualifierRelation : ObjectRelationBase<ClinicCenterObservationItemQualifier>
    {

        public ClinicCenterObservationItemQualifierRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
        {
        }

        /// <summary>
        /// Passes the update and delete rules through to the base class along with the entity and
        /// relation name.
        /// </summary>
        public ClinicCenterObservationItemQualifierRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
        {
        }


        /// <summary>
        /// Returns a new list on each call, filled by CopyToListAndMakeReadOnly.
        /// </summary>
        public IEntityObjectList<ClinicCenterObservationItemQualifier> GetReadOnlyList() {
  				IEntityObjectList<ClinicCenterObservationItemQualifier> res = ObjectContext.EntityMapFactory.CreateEntityList<ClinicCenterObservationItemQualifier>();
				
  				base.CopyToListAndMakeReadOnly(res);
          
  				return res;
  			}

        /// <summary>
        /// Sorts a fresh copy by one property in the given direction.
        /// </summary>
        public IEntityObjectList<ClinicCenterObservationItemQualifier> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<ClinicCenterObservationItemQualifier> res = ObjectContext.EntityMapFactory.CreateEntityList<ClinicCenterObservationItemQualifier>();

            base.CopyToListAndSort(res, propName, dir);

            return res;
        }


        /// <summary>
        /// Sorts a fresh copy by several property names in the given direction.
        /// </summary>
        public IEntityObjectList<ClinicCenterObservationItemQualifier> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<ClinicCenterObservationItemQualifier> res = ObjectContext.EntityMapFactory.CreateEntityList<ClinicCenterObservationItemQualifier>();

            base.CopyToListAndSort(res, propertyNames, dir);

            return res;
        }

        /// <summary>
        /// Sorts a fresh copy with the given comparer.
        /// </summary>
        public IEntityObjectList<ClinicCenterObservationItemQualifier> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<ClinicCenterObservationItemQualifier> res = ObjectContext.EntityMapFactory.CreateEntityList<ClinicCenterObservationItemQualifier>();

            base.CopyToListAndSort(res, comparer);

            return res;
        }

        /// <summary>
        /// Casts the base result of filtering the relation members to the typed list.
        /// </summary>
        public IEntityObjectList<ClinicCenterObservationItemQualifier> Find(string qualifierFormat, params object[] parameters)
        {
						return (IEntityObjectList<ClinicCenterObservationItemQualifier>)base.Find(qualifierFormat, parameters);
				}
  }
}
