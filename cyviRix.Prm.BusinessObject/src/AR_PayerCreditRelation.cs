/*
 * Typed wrapper for a relation that yields payer credits from an owning entity. Each Get method
 * makes a new empty list from the EntityMapFactory and lets a base helper fill it, either made
 * read-only or sorted by one property, several properties or a comparer. Find casts the base
 * result to a typed list.
 */
using System.Diagnostics.CodeAnalysis;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using Neo.Core;
using NC = Neo.Core;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject
{
[ExcludeFromCodeCoverage]
public class	AR_PayerCreditRelation : ObjectRelationBase<AR_PayerCredit>
{
	public AR_PayerCreditRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
	{
	}
	/// <summary>
	/// Passes the update and delete rules to the base; the two-argument constructor leaves them to
	/// the base defaults.
	/// </summary>
	public AR_PayerCreditRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
	{
	}
	public IEntityObjectList<AR_PayerCredit> GetReadOnlyList()
	{
		// A fresh list is built on each call and filled by CopyToListAndMakeReadOnly.
		IEntityObjectList<AR_PayerCredit> copy = ObjectContext.EntityMapFactory.CreateEntityList<AR_PayerCredit>();
		CopyToListAndMakeReadOnly(copy);
		return	copy;
	}

	public IEntityObjectList<AR_PayerCredit> GetSortedList(string propName, SortDirection dir)
	{
		IEntityObjectList<AR_PayerCredit> copy = ObjectContext.EntityMapFactory.CreateEntityList<AR_PayerCredit>();
		// The three sort overloads differ only in the sort key handed to CopyToListAndSort.
		CopyToListAndSort(copy, propName, dir);
		return	copy;
	}
	
	public IEntityObjectList<AR_PayerCredit> GetSortedList(string[] propertyNames, SortDirection dir)
	{
		IEntityObjectList<AR_PayerCredit> copy = ObjectContext.EntityMapFactory.CreateEntityList<AR_PayerCredit>();
		CopyToListAndSort(copy, propertyNames, dir);
		return	copy;
	}

	public IEntityObjectList<AR_PayerCredit> GetSortedList(IComparer comparer)
	{
		IEntityObjectList<AR_PayerCredit> copy = ObjectContext.EntityMapFactory.CreateEntityList<AR_PayerCredit>();
		CopyToListAndSort(copy, comparer);
		return	copy;
	}
	new
	public	IEntityObjectList<AR_PayerCredit>	Find(string qualifierFormat, params object[] parameters)
	{
		// The cast throws if the base result is not a list of AR_PayerCredit.
		return (IEntityObjectList<AR_PayerCredit>)base.Find(qualifierFormat, parameters);
	}
}
}
