/*
 * Wraps a named relation from one entity object to its related ERAClaimPaymentInfo objects and
 * hands them out as typed lists. Each list method asks the context's EntityMapFactory for a new
 * empty list and lets a base helper fill it, so every call returns a newly created list. The two
 * constructors differ only in whether update and delete Rules are passed to the base.
 */
using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core;
using System.Data.SqlClient;


namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
		public class ERAClaimPaymentInfoRelation : ObjectRelationBase<ERAClaimPaymentInfo>
	{
		public ERAClaimPaymentInfoRelation(IEntityObject eo, String aRelation)
			: base(eo, aRelation) { }

		public ERAClaimPaymentInfoRelation(IEntityObject eo, String aRelation, Rule updateRule, Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule) { }

		public IEntityObjectList<ERAClaimPaymentInfo> GetReadOnlyList()
		{
			IEntityObjectList<ERAClaimPaymentInfo> l = ObjectContext.EntityMapFactory.CreateEntityList<ERAClaimPaymentInfo>();
			CopyToListAndMakeReadOnly(l);
			return l;
		}

		public IEntityObjectList<ERAClaimPaymentInfo> GetSortedList(String propName, SortDirection dir)
		{
			IEntityObjectList<ERAClaimPaymentInfo> l = ObjectContext.EntityMapFactory.CreateEntityList<ERAClaimPaymentInfo>();
			CopyToListAndSort(l, propName, dir);
			return l;
		}

		public IEntityObjectList<ERAClaimPaymentInfo> GetSortedList(String[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ERAClaimPaymentInfo> l = ObjectContext.EntityMapFactory.CreateEntityList<ERAClaimPaymentInfo>();
			CopyToListAndSort(l, propertyNames, dir);
			return l;
		}

		public IEntityObjectList<ERAClaimPaymentInfo> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<ERAClaimPaymentInfo> l = ObjectContext.EntityMapFactory.CreateEntityList<ERAClaimPaymentInfo>();
			CopyToListAndSort(l, comparer);
			return l;
		}

		/// <summary>
		/// Declared with new to hide the base Find so it can return the typed list. The cast fails
		/// at run time if the base result is not that type.
		/// </summary>
		public new IEntityObjectList<ERAClaimPaymentInfo> Find(String qualifierFormat, params Object[] parameters)
		{
			return (IEntityObjectList<ERAClaimPaymentInfo>)base.Find(qualifierFormat, parameters);
		}
	}
}
