using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// This class is the generated Factory object.  It is the primary way in which to load or create cyviRix.Prm.BusinessObject.AR_PayerCreditCandidate_Deposit objects.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class AR_PayerCreditCandidate_DepositFactory : ObjectFactoryView<AR_PayerCreditCandidate_Deposit>
	{
		/// <summary>
		/// The initializes the new instance of the AR_PayerCreditCandidate_DepositFactory class.  You can acquire this instance directly or from the ObjectContext.
		/// </summary>
		public AR_PayerCreditCandidate_DepositFactory(ObjectContext context) : base(context) {}
		/// <summary>
		/// The AR_PayerCreditCandidate_DepositReplaceObject factory accessor method will retrieve the requested AR_PayerCreditCandidate_Deposit with the supplied primary key from the database.  It also will replace 
		/// the cached completed version of the requested AR_PayerCreditCandidate_Deposit with a completely reloaded copy anyway if the copy was present in the ObjectContext at the time.
		/// </summary>
		/// <returns>The completely loaded AR_PayerCreditCandidate_Deposit that was requested by the Primary Key.</returns>
		public AR_PayerCreditCandidate_Deposit ReplaceObject(System.Guid arg0, int arg1, System.Guid arg2)
		{
		    // Argument order follows the key columns: PayerUid, LiabilityOwner, SuperbillUid; a
		    // cached copy is replaced by the reloaded one.
		    return base.ReloadObject(new object[] { arg0, arg1, arg2 });
		}
		/// <summary>
		/// The AR_PayerCreditCandidate_DepositFindObject factory accessor method will retrieve the requested AR_PayerCreditCandidate_Deposit with the supplied primary key from the database.
		/// </summary>
		/// <returns>The completely loaded AR_PayerCreditCandidate_Deposit that was requested by the Primary Key.</returns>
		public AR_PayerCreditCandidate_Deposit FindObject(System.Guid arg0, int arg1, System.Guid arg2)
		{
		    // Same key order as ReplaceObject; a different order will not match any row.
		    return base.FindObject(new object[] { arg0, arg1, arg2 });
		}
		/// <summary>
		/// Retrieve objects using a native qualifier.
		/// </summary>
		/// <param name="q">A conditional that is used to limit the objects returned from find.  Limits are only applied to initially called properties.</param>
		/// <returns>An enumerable collection of AR_PayerCreditCandidate_Deposit</returns>
		public IEntityObjectList<AR_PayerCreditCandidate_Deposit> Find(Qualifier q)
		{
			return base.Find(q);
		}
		/// <summary>
		/// Retrieve objects using a simple conditional (qualifier) and optionally simple parameters in the conditional substituted through an internal string format.
		/// The conditional should be stated as OperandOne Operator OperandTwo.
		/// </summary>
		/// <param name="qualifierFormat">Qualifier Format is of the syntax: OperandOne Operator OperandTwo.
		/// See EntityObjectQualifierMatch class for additional information or examples.</param>
		/// <param name="parameters">Parameters to pass in for the substitution of the parameter names in the format provided.</param>
		/// <returns>An enumerable collection of AR_PayerCreditCandidate_Deposit</returns>
		public IEntityObjectList<AR_PayerCreditCandidate_Deposit> Find(string qualifierFormat, params object[] parameters)
		{
			// Parameters are substituted into the format before the qualifier is built, so the
			// format must follow the OperandOne Operator OperandTwo syntax.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		/// <summary>
		/// Retrieve objects based on the results of a stored procedure.
		/// </summary>
		/// <param name="sSPName">Name of the Stored Proceedure to call for the results.</param>
		/// <param name="args">The arguments that the stored procedure requires as input.</param>
		/// <returns>An enumerable collection of AR_PayerCreditCandidate_Deposit</returns>
		public IEntityObjectList<AR_PayerCreditCandidate_Deposit> FetchEntityList(string sSPName, params object[] args)
		{
			// The stored procedure must return columns that fit this entity's layout for the cast
			// list to hold valid objects.
			return (IEntityObjectList<AR_PayerCreditCandidate_Deposit>)base.FindStoredProcedure(sSPName, args);
		}
		/// <summary>
		/// Retrieve all objects from the database based on the table name.  If called in a read only mode the objects that are returned are read only.
		/// </summary>
		/// <returns>An enumerable collection of AR_PayerCreditCandidate_Deposit</returns>
		public IEntityObjectList<AR_PayerCreditCandidate_Deposit> FindAllObjects()
		{
			return (IEntityObjectList<AR_PayerCreditCandidate_Deposit>)base.FindAllObjects();
		}
		/// <summary>
		/// Retrieve a list of AR_PayerCreditCandidate_Deposit objects in the cache and update that cached object list with a previously created persistence broker property list.
		/// </summary>
		/// <param name="sSPName">Name of the Stored Proceedure to replace in cache.</param>
		/// <param name="args">Parameters to stored proceedure.</param>
		/// <returns>An enumerable collection of AR_PayerCreditCandidate_Deposit</returns>
		public IEntityObjectList<AR_PayerCreditCandidate_Deposit> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes through the context rather than the factory base so the cached list for this
			// procedure and arguments is refreshed.
			return (IEntityObjectList<AR_PayerCreditCandidate_Deposit>)Context.ReplaceEntityList(sSPName, args);
		}
	}
}
