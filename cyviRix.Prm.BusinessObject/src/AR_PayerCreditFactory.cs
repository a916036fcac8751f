/*
 * Typed front for ObjectFactoryTable over payer credits. Each method forwards to the base factory
 * or to the context and casts the result to AR_PayerCredit or a list of them. Format-string
 * queries are first turned into a Qualifier with Qualifier.Format.
 */
using System.Diagnostics.CodeAnalysis;
using System;
using Neo.Core;
using NC = Neo.Core;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject
{
[ExcludeFromCodeCoverage]
public class	AR_PayerCreditFactory : ObjectFactoryTable<AR_PayerCredit>
{
	public	AR_PayerCreditFactory(ObjectContext context) : base(context)
	{
	}
	/// <summary>
	/// Declared with new, so a call through a base-typed reference reaches the base member, not
	/// this one.
	/// </summary>
	new
	public	AR_PayerCredit	CreateObject(System.Guid	pkvalue)
	{
		return base.CreateObject(pkvalue);
	}
	/// <summary>
	/// Forwards to ReloadObject, not to a base ReplaceObject.
	/// </summary>
	new
	public	AR_PayerCredit	ReplaceObject(System.Guid	arg0)
	{
		return base.ReloadObject(arg0);
	}
	new
	public	AR_PayerCredit	FindObject(System.Guid	arg0)
	{
		return base.FindObject(arg0);
	}
	new
	public	IEntityObjectList<AR_PayerCredit>	Find(Qualifier q)
	{
		return base.Find(q);
	}
	new
	public	IEntityObjectList<AR_PayerCredit>	Find(string qualifierFormat, params object[] parameters)
	{
		Qualifier q = Qualifier.Format(qualifierFormat, parameters);
		return	Find(q);
	}
	new
	public	IEntityObjectList<AR_PayerCredit>	FetchEntityList(string sSPName, params object[] args)
	{
		// Runs the named stored procedure through FindStoredProcedure; the cast throws if the
		// result is not a list of AR_PayerCredit.
		return (IEntityObjectList<AR_PayerCredit>)FindStoredProcedure(sSPName, args);
	}
	new
	public	IEntityObjectList<AR_PayerCredit>	FindAllObjects()
	{
		return (IEntityObjectList<AR_PayerCredit>)base.FindAllObjects();
	}
	new
	public	IEntityObjectList<AR_PayerCredit>	ReplaceEntityList(string sSPName, params object[] args)
	{
		// Goes through the context rather than the factory's base class.
		return (IEntityObjectList<AR_PayerCredit>)Context.ReplaceEntityList(sSPName, args);
	}
	new
	public	IEntityObjectList<AR_PayerCredit>	FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
	{
		Qualifier q = Qualifier.Format(qualifierFormat, parameters);
		// The limit is passed unchanged to the base FindWithLimit together with the formatted
		// qualifier.
		return	(IEntityObjectList<AR_PayerCredit>)base.FindWithLimit(limit, q);
	}
}
}
