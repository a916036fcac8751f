/*
 * Gives typed access to MessageeRxMedicationHistory entities held in an ObjectContext. Single-Guid
 * methods wrap the key in a one-element object array for the ObjectFactoryTable base. Query
 * methods use a Qualifier, either passed in or built from a format string. Results the base
 * returns as general lists are cast to IEntityObjectList<MessageeRxMedicationHistory>.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using Neo.Core;
    using System.Diagnostics.CodeAnalysis;
    using Neo.Framework;
    [ExcludeFromCodeCoverage]
    public class MessageeRxMedicationHistoryFactory : ObjectFactoryTable<MessageeRxMedicationHistory>
    {
	public MessageeRxMedicationHistoryFactory(ObjectContext context) : base(context) { }

	public MessageeRxMedicationHistory CreateObject(Guid pkvalue)
	{
		return base.CreateObject(new Object[] { pkvalue });
	}

	public MessageeRxMedicationHistory ReplaceObject(Guid arg0)
	{
		// Calls the base ReloadObject with the key array; this class has no separate replace
		// operation.
		return base.ReloadObject(new Object[] { arg0 });
	}

	public MessageeRxMedicationHistory FindObject(Guid arg0)
	{
		return base.FindObject(new Object[] { arg0 });
	}

	public IEntityObjectList<MessageeRxMedicationHistory> Find(Qualifier q)
	{
		return base.Find(q);
	}

	/// <summary>
	/// Qualifier.Format builds the qualifier, then the call goes to the Qualifier overload, so both
	/// Find forms share one path.
	/// </summary>
	public IEntityObjectList<MessageeRxMedicationHistory> Find(string qualifierFormat, params object[] parameters)
	{
		Qualifier q = Qualifier.Format(qualifierFormat, parameters);
		return this.Find(q);
	}

	public IEntityObjectList<MessageeRxMedicationHistory> FetchEntityList(string sSPName, params object[] args)
	{
		// Runs the named stored procedure through FindStoredProcedure; ReplaceEntityList below
		// routes through the context instead.
		return (IEntityObjectList<MessageeRxMedicationHistory>)this.FindStoredProcedure(sSPName, args);
	}

	public IEntityObjectList<MessageeRxMedicationHistory> FindAllObjects()
	{
		return (IEntityObjectList<MessageeRxMedicationHistory>)base.FindAllObjects();
	}

	public IEntityObjectList<MessageeRxMedicationHistory> ReplaceEntityList(string sSPName, params object[] args)
	{
		return (IEntityObjectList<MessageeRxMedicationHistory>)this.Context.ReplaceEntityList(sSPName, args);
	}

	public IEntityObjectList<MessageeRxMedicationHistory> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
	{
		// The qualifier is formatted as in Find, then passed with limit to the base FindWithLimit.
		Qualifier q = Qualifier.Format(qualifierFormat, parameters);
		return (IEntityObjectList<MessageeRxMedicationHistory>)base.FindWithLimit(limit, q);
	}
    }
}
