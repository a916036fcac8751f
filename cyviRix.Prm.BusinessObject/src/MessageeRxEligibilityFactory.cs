/*
 * Gives typed access to MessageeRxEligibility entities held in an ObjectContext. Methods keyed by
 * one Guid wrap it in a one-element object array before calling the ObjectFactoryTable base. Query
 * methods either pass a Qualifier through or build one from a format string first. Calls that
 * return a general list cast it to IEntityObjectList<MessageeRxEligibility>.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using Neo.Core;
    using System.Diagnostics.CodeAnalysis;
    using Neo.Framework;
    [ExcludeFromCodeCoverage]
    public class MessageeRxEligibilityFactory : ObjectFactoryTable<MessageeRxEligibility>
    {
	public MessageeRxEligibilityFactory(ObjectContext context) : base(context) { }

	public MessageeRxEligibility CreateObject(Guid pkvalue)
	{
		return base.CreateObject(new Object[] { pkvalue });
	}

	/// <summary>
	/// Calls the base ReloadObject with the key array; this class has no separate replace
	/// operation.
	/// </summary>
	public MessageeRxEligibility ReplaceObject(Guid arg0)
	{
		return base.ReloadObject(new Object[] { arg0 });
	}

	public MessageeRxEligibility FindObject(Guid arg0)
	{
		return base.FindObject(new Object[] { arg0 });
	}

	public IEntityObjectList<MessageeRxEligibility> Find(Qualifier q)
	{
		return base.Find(q);
	}

	/// <summary>
	/// Qualifier.Format combines the format string and parameters, so both Find overloads end in
	/// the same base query.
	/// </summary>
	public IEntityObjectList<MessageeRxEligibility> Find(string qualifierFormat, params object[] parameters)
	{
		Qualifier q = Qualifier.Format(qualifierFormat, parameters);
		return this.Find(q);
	}

	public IEntityObjectList<MessageeRxEligibility> FetchEntityList(string sSPName, params object[] args)
	{
		return (IEntityObjectList<MessageeRxEligibility>)this.FindStoredProcedure(sSPName, args);
	}

	public IEntityObjectList<MessageeRxEligibility> FindAllObjects()
	{
		return (IEntityObjectList<MessageeRxEligibility>)base.FindAllObjects();
	}

	public IEntityObjectList<MessageeRxEligibility> ReplaceEntityList(string sSPName, params object[] args)
	{
		// Unlike FetchEntityList, this routes the stored procedure call through the context rather
		// than the factory's FindStoredProcedure.
		return (IEntityObjectList<MessageeRxEligibility>)this.Context.ReplaceEntityList(sSPName, args);
	}

	public IEntityObjectList<MessageeRxEligibility> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
	{
		// The qualifier is built the same way as in Find, then passed to the base FindWithLimit
		// together with limit.
		Qualifier q = Qualifier.Format(qualifierFormat, parameters);
		return (IEntityObjectList<MessageeRxEligibility>)base.FindWithLimit(limit, q);
	}
    }
}
