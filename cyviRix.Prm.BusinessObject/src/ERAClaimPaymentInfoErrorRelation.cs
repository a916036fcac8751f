/*
 * Typed wrapper over the ERAClaimPaymentInfoError entities reached from one owning entity through
 * a named relation held by ObjectRelationBase. Each list method creates a new typed list through
 * ObjectContext.EntityMapFactory and has a base helper fill it, either read-only or sorted as
 * requested. Find casts the base result to the typed list.
 */
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Neo.Framework;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Data;
using System.ComponentModel.Design.Serialization;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class ERAClaimPaymentInfoErrorRelation : ObjectRelationBase<ERAClaimPaymentInfoError>
    {
        public ERAClaimPaymentInfoErrorRelation(IEntityObject eo, string aRelation) : base(eo, aRelation){}

        /// <summary>
        /// The update and delete rules are passed to the base for this relation.
        /// </summary>
        public ERAClaimPaymentInfoErrorRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}

        public IEntityObjectList<ERAClaimPaymentInfoError> GetReadOnlyList()
		{
            // A new list is created on each call, so each caller gets its own list object.
            IEntityObjectList<ERAClaimPaymentInfoError> cList = ObjectContext.EntityMapFactory.CreateEntityList<ERAClaimPaymentInfoError>();
			CopyToListAndMakeReadOnly(cList);
			return cList;
		}

		/// <summary>
		/// Sorts by a single property name in the given direction; the overloads below take several
		/// names or an IComparer.
		/// </summary>
		public IEntityObjectList<ERAClaimPaymentInfoError> GetSortedList(string propName, SortDirection dir)
		{
            IEntityObjectList<ERAClaimPaymentInfoError> cList = ObjectContext.EntityMapFactory.CreateEntityList<ERAClaimPaymentInfoError>();
            CopyToListAndSort(cList, propName, dir);
            return cList;
		}

		/// <summary>
		/// The property names are handed to the base sort together as one array, in the given
		/// direction.
		/// </summary>
		public IEntityObjectList<ERAClaimPaymentInfoError> GetSortedList(string[] propertyNames, SortDirection dir)
		{
            IEntityObjectList<ERAClaimPaymentInfoError> cList = ObjectContext.EntityMapFactory.CreateEntityList<ERAClaimPaymentInfoError>();
            CopyToListAndSort(cList, propertyNames, dir);
            return cList;
		}

        public IEntityObjectList<ERAClaimPaymentInfoError> GetSortedList(IComparer comparer)
		{
            IEntityObjectList<ERAClaimPaymentInfoError> cList = ObjectContext.EntityMapFactory.CreateEntityList<ERAClaimPaymentInfoError>();
			CopyToListAndSort(cList, comparer);
			return cList;
		}

        /// <summary>
        /// Filters the relation through the base Find using the format and parameters, then casts
        /// the result to the typed list.
        /// </summary>
        public IEntityObjectList<ERAClaimPaymentInfoError> Find(string qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<ERAClaimPaymentInfoError>)base.Find(qualifierFormat, parameters);
        }
	}

}
