namespace cyviRix.Prm.BusinessObject {
	using System;
	using System.Diagnostics.CodeAnalysis;
	using Neo.Core;
	using Neo.Framework;

   	/// <summary>
   	/// Factory for object link records keyed by closing summary, object and financial center.
   	/// </summary>
   	[ExcludeFromCodeCoverage]
	public class AR_ViewFinancialCenterClosingSummary_ObjectLinksFactory : ObjectFactoryTable<AR_ViewFinancialCenterClosingSummary_ObjectLinks> {
		public AR_ViewFinancialCenterClosingSummary_ObjectLinksFactory(ObjectContext context)
			: base(context) {
		}

		/// <summary>
		/// Takes the three Guid key parts in the key order closing summary, object, financial
		/// center.
		/// </summary>
		public AR_ViewFinancialCenterClosingSummary_ObjectLinks CreateObject(Guid arg0, Guid arg1, Guid arg2) {
			return base.CreateObject(new object[] { arg0, arg1, arg2 });
		}

		/// <summary>
		/// Argument order must follow the key order closing summary, object, financial center.
		/// </summary>
		public AR_ViewFinancialCenterClosingSummary_ObjectLinks ReplaceObject(Guid arg0, Guid arg1, Guid arg2) {
			return ReloadObject(new object[] { arg0, arg1, arg2 });
		}

		/// <summary>
		/// Returns the one link matching all three key parts.
		/// </summary>
		public AR_ViewFinancialCenterClosingSummary_ObjectLinks FindObject(Guid arg0, Guid arg1, Guid arg2) {
			return (base.FindObject(new object[] { arg0, arg1, arg2 }));
		}

		public new IEntityObjectList<AR_ViewFinancialCenterClosingSummary_ObjectLinks> Find(Qualifier q) {
			return base.Find(q);
		}
		public new IEntityObjectList<AR_ViewFinancialCenterClosingSummary_ObjectLinks> Find(string qualifierFormat, params object[] parameters) {
			// Parameters fill the {x} placeholders in order; the count must match the format.
			Qualifier qual = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(qual);
		}
		/// <summary>
		/// The procedure's result columns must fit this type for the cast to succeed.
		/// </summary>
		public IEntityObjectList<AR_ViewFinancialCenterClosingSummary_ObjectLinks> FetchEntityList(string sSPName, params object[] args) {
			return (IEntityObjectList<AR_ViewFinancialCenterClosingSummary_ObjectLinks>)FindStoredProcedure(sSPName, args);
		}

		public new IEntityObjectList<AR_ViewFinancialCenterClosingSummary_ObjectLinks> FindAllObjects() {
			return (IEntityObjectList<AR_ViewFinancialCenterClosingSummary_ObjectLinks>)base.FindAllObjects();
		}

		public IEntityObjectList<AR_ViewFinancialCenterClosingSummary_ObjectLinks> ReplaceEntityList(string sSPName, params object[] args) {
			return (IEntityObjectList<AR_ViewFinancialCenterClosingSummary_ObjectLinks>)Context.ReplaceEntityList(sSPName, args);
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
		public IEntityObjectList<AR_ViewFinancialCenterClosingSummary_ObjectLinks> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
			// The limit caps how many matching rows come back, not how many rows are scanned.
			Qualifier qual = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<AR_ViewFinancialCenterClosingSummary_ObjectLinks>)FindWithLimit(limit, qual);
		}
	}
}
