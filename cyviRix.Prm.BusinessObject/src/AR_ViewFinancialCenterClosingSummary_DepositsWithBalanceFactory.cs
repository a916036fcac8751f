namespace cyviRix.Prm.BusinessObject {
	using System;
	using System.Diagnostics.CodeAnalysis;
	using Neo.Core;
	using Neo.Framework;

   	/// <summary>
   	/// Factory for deposits with balance rows, keyed by closing summary, deposit and batch name
   	/// together.
   	/// </summary>
   	[ExcludeFromCodeCoverage]
	public class AR_ViewFinancialCenterClosingSummary_DepositsWithBalanceFactory : ObjectFactoryTable<AR_ViewFinancialCenterClosingSummary_DepositsWithBalance> {
		public AR_ViewFinancialCenterClosingSummary_DepositsWithBalanceFactory(ObjectContext context)
			: base(context) {
		}

		/// <summary>
		/// Takes the three key values in the map's key order: closing summary, deposit, then
		/// batch name.
		/// </summary>
		public AR_ViewFinancialCenterClosingSummary_DepositsWithBalance CreateObject(Guid arg0, Guid arg1, String arg2) {
			return base.CreateObject(new object[] { arg0, arg1, arg2 });
		}

		/// <summary>
		/// Key order is closing summary, deposit, then batch name, matching pkcolumns in the map.
		/// </summary>
		public AR_ViewFinancialCenterClosingSummary_DepositsWithBalance ReplaceObject(Guid arg0, Guid arg1, String arg2) {
			return ReloadObject(new object[] { arg0, arg1, arg2 });
		}

		/// <summary>
		/// All three key parts are needed; a match on only closing summary and deposit is not
		/// enough, since rows differing by batch name are distinct.
		/// </summary>
		public AR_ViewFinancialCenterClosingSummary_DepositsWithBalance FindObject(Guid arg0, Guid arg1, String arg2) {
			return (base.FindObject(new object[] { arg0, arg1, arg2 }));
		}

		public new IEntityObjectList<AR_ViewFinancialCenterClosingSummary_DepositsWithBalance> Find(Qualifier q) {
			return base.Find(q);
		}
		public new IEntityObjectList<AR_ViewFinancialCenterClosingSummary_DepositsWithBalance> Find(string qualifierFormat, params object[] parameters) {
			// Each {x} in the format string is filled from parameters in order, so the count must
			// match the placeholders.
			Qualifier qual = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(qual);
		}
		/// <summary>
		/// The stored procedure must return the columns of this map or the rows cannot be cast to
		/// this type.
		/// </summary>
		public IEntityObjectList<AR_ViewFinancialCenterClosingSummary_DepositsWithBalance> FetchEntityList(string sSPName, params object[] args) {
			return (IEntityObjectList<AR_ViewFinancialCenterClosingSummary_DepositsWithBalance>)FindStoredProcedure(sSPName, args);
		}

		public new IEntityObjectList<AR_ViewFinancialCenterClosingSummary_DepositsWithBalance> FindAllObjects() {
			return (IEntityObjectList<AR_ViewFinancialCenterClosingSummary_DepositsWithBalance>)base.FindAllObjects();
		}

		public IEntityObjectList<AR_ViewFinancialCenterClosingSummary_DepositsWithBalance> ReplaceEntityList(string sSPName, params object[] args) {
			return (IEntityObjectList<AR_ViewFinancialCenterClosingSummary_DepositsWithBalance>)Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Returns a list of up to N records of all the object of this type that match the 
		/// given qualifier limited to the given N records.
		/// </summary>
		/// <param name="limit">The max limit for the qualified query</param>
		/// <param name="qualifierFormat">Format string to build the expression for the underlying select command</param>
		/// <param name="parameters">Variable parameter list, each parameter being the value
		/// of the coresponding {x} in the format string, in order</param>
		/// <returns></returns>
		public IEntityObjectList<AR_ViewFinancialCenterClosingSummary_DepositsWithBalance> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
			// The qualifier is built before the limit is applied, so the limit caps matched rows,
			// not all rows.
			Qualifier qual = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<AR_ViewFinancialCenterClosingSummary_DepositsWithBalance>)FindWithLimit(limit, qual);
		}
	}
}
