namespace cyviRix.Prm.BusinessObject
{
	using Neo.Core;
	using Neo.Framework;
	using System;
	using System.Diagnostics.CodeAnalysis;

	/// <summary>
	/// Factory object to represent the AR_ViewFinancialCenterClosingSummary table.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class AR_ViewFinancialCenterClosingSummaryFactory : ObjectFactoryView<AR_ViewFinancialCenterClosingSummary>
	{

		/// <summary>
		/// Factory over a view, so objects are found and reloaded but not inserted.
		/// </summary>
		public AR_ViewFinancialCenterClosingSummaryFactory(ObjectContext context)
			: base(context)
		{ }

		/// <summary>
		/// Reloads the row keyed by this FinancialCenterUid, replacing cached values with current
		/// ones from the view.
		/// </summary>
		public AR_ViewFinancialCenterClosingSummary ReplaceObject(System.Guid arg0)
		{
			return this.ReloadObject(new object[] { arg0 });
		}

		/// <summary>
		/// Looks up by the single key column; the order of the key array must match
		/// PrimaryKeyColumns.
		/// </summary>
		public AR_ViewFinancialCenterClosingSummary FindObject(System.Guid arg0)
		{
			return this.FindObject(new object[] { arg0 });
		}

		/// <summary>
		/// Return a list of AR_ViewFinancialCenterClosingSummary objects matching the Qualifier expression.
		/// </summary>
		/// <param name="qualifier">The Qualifier used to query for the objects.</param>
		/// <returns>A list of AR_ViewFinancialCenterClosingSummary objects matching the qualifier.</returns>
		public Neo.Core.IEntityObjectList<AR_ViewFinancialCenterClosingSummary> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Return a list of AR_ViewFinancialCenterClosingSummary objects matching the Qualifier expression.
		/// </summary>
		/// <param name="qualifierFormat">The Qualifier expression.</param>
		/// <param name="parameters">Parameters used in the qualifier expression.</param>
		/// <returns>A list of AR_ViewFinancialCenterClosingSummary objects matching the qualifier.</returns>
		public Neo.Core.IEntityObjectList<AR_ViewFinancialCenterClosingSummary> Find(string qualifierFormat,
			params Object[] parameters)
		{
			// Parameters are bound into the qualifier by Neo's formatter, not joined into the text
			// here.
			Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// The cast assumes the stored procedure returns rows shaped like this view.
		/// </summary>
		public Neo.Core.IEntityObjectList<AR_ViewFinancialCenterClosingSummary> FetchEntityList(string sSPName, params object[] args)
		{
			return (Neo.Core.IEntityObjectList<AR_ViewFinancialCenterClosingSummary>)base.FindStoredProcedure(sSPName, args);
		}

		public Neo.Core.IEntityObjectList<AR_ViewFinancialCenterClosingSummary> FindAllObjects()
		{
			return (Neo.Core.IEntityObjectList<AR_ViewFinancialCenterClosingSummary>)base.FindAllObjects();
		}

		/// <summary>
		/// Unlike FetchEntityList, this goes through the context so that existing cached objects
		/// are replaced.
		/// </summary>
		public Neo.Core.IEntityObjectList<AR_ViewFinancialCenterClosingSummary> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (Neo.Core.IEntityObjectList<AR_ViewFinancialCenterClosingSummary>)base.Context.ReplaceEntityList(sSPName, args);
		}
	}
}
