/*
 * Gives a typed view of the RelHL7PartnerPatientConsent objects that an owning entity holds under
 * a relation name. Each list method creates an empty typed list through EntityMapFactory, has the
 * base class fill it, and returns it. The fill is read-only, sorted, or filtered by a qualifier,
 * depending on the method.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System.Data;
	using System.Collections;
    
    
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;
using System.Diagnostics.CodeAnalysis;
	
	/// <summary>
	/// Relations collection 
	/// </summary>
    [ExcludeFromCodeCoverage]
	public class RelHL7PartnerPatientConsentRelation : ObjectRelationBase<RelHL7PartnerPatientConsent>
	{
		/// <summary>
		/// Public constructor
		/// </summary>
		public RelHL7PartnerPatientConsentRelation(IEntityObject eo, string aRelation)
			: base (eo, aRelation)
		{
		}
		/// <summary>
		/// Public constructor
		/// </summary>
		public RelHL7PartnerPatientConsentRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
			: base (eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// The returned list is filled by the base class and then made read-only.
		/// </summary>
		public IEntityObjectList<RelHL7PartnerPatientConsent> GetReadOnlyList()
		{
			IEntityObjectList<RelHL7PartnerPatientConsent> objList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelHL7PartnerPatientConsent>();
			base.CopyToListAndMakeReadOnly(objList);
			return objList;
		}

		/// <summary>
		/// The three GetSortedList overloads differ only in sort key: one property name, several
		/// property names, or an IComparer.
		/// </summary>
		public IEntityObjectList<RelHL7PartnerPatientConsent> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<RelHL7PartnerPatientConsent> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelHL7PartnerPatientConsent>();
			base.CopyToListAndSort(list, propName, dir);
			return list;
		}

		public IEntityObjectList<RelHL7PartnerPatientConsent> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<RelHL7PartnerPatientConsent> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelHL7PartnerPatientConsent>();
			base.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public IEntityObjectList<RelHL7PartnerPatientConsent> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<RelHL7PartnerPatientConsent> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelHL7PartnerPatientConsent>();
			base.CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// The search and qualifier handling happen in base.Find; this method casts the result to
		/// the typed list.
		/// </summary>
		public new IEntityObjectList<RelHL7PartnerPatientConsent> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<RelHL7PartnerPatientConsent>)base.Find(qualifierFormat, parameters);
		}
	}
}
