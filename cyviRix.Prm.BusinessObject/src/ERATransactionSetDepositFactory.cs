/*
 * Gives typed access to the shared table factory for ERATransactionSetDeposit entities, and casts
 * each untyped base result to ERATransactionSetDeposit or its list type. Callers can look up rows
 * by Guid key, by a Qualifier, by a format string with arguments, or by naming a stored procedure
 * or view. The format-string overloads build a Qualifier with Qualifier.Format before delegating
 * to the base class.
 */
#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject {
	using System;
	using Neo.Framework;
	using Neo.Core;
	using cyviRix.Prm.BusinessObject;
	
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ERATransactionSetDepositFactory : ObjectFactoryTable<ERATransactionSetDeposit> {
		
		public ERATransactionSetDepositFactory(ObjectContext context) : base(context){
		}
		
		public ERATransactionSetDeposit CreateObject(System.Guid pkvalue) {
			return base.CreateObject(pkvalue);
		}
		
		public ERATransactionSetDeposit ReplaceObject(System.Guid arg0) {
			// Despite its name, this method delegates to the base class's ReloadObject for the
			// given key.
			return (ERATransactionSetDeposit) base.ReloadObject(arg0);
		}
		
		public ERATransactionSetDeposit FindObject(System.Guid arg0) {
			return (ERATransactionSetDeposit) base.FindObject(arg0);
		}
		
		public IEntityObjectList<ERATransactionSetDeposit> Find(Qualifier q) {
			return base.Find(q);
		}
		
		public IEntityObjectList<ERATransactionSetDeposit> Find(string qualifierFormat, params object[] parameters) {
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		
		public IEntityObjectList<ERATransactionSetDeposit> FetchEntityList(string sSPName, params object[] args) {
			// Runs the named stored procedure with the given arguments and casts the result to the
			// typed entity list.
			return (IEntityObjectList<ERATransactionSetDeposit>) base.FindStoredProcedure(sSPName, args);
		}
		
		public IEntityObjectList<ERATransactionSetDeposit> FindAllObjects() {
			return (IEntityObjectList<ERATransactionSetDeposit>) base.FindAllObjects();
		}
		
		/// <summary>
		/// Replaces the data in the ObjectContext entity list with the result of a view or stored proc execution.
		/// </summary>
		public IEntityObjectList<ERATransactionSetDeposit> ReplaceEntityList(string sSPName, params object[] args) {
			// Goes through the context instead of the factory's base class, so the context's
			// existing list is replaced, not extended.
			return (IEntityObjectList<ERATransactionSetDeposit>) Context.ReplaceEntityList(sSPName, args);
		}
		
		public IEntityObjectList<ERATransactionSetDeposit> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			// The limit is passed straight to the base FindWithLimit, together with the qualifier
			// built from the format string.
			return (IEntityObjectList<ERATransactionSetDeposit>) base.FindWithLimit(limit, q);
		}
	}
}
#pragma warning restore 1591
