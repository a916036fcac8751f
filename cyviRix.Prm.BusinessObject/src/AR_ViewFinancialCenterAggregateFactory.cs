/*
 * Typed lookup entry point for AR_ViewFinancialCenterAggregate rows: each method forwards to
 * ObjectFactoryView or the context and casts the result to the entity or list type.
 */
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject 
{
	[ExcludeFromCodeCoverage]
	public class AR_ViewFinancialCenterAggregateFactory : ObjectFactoryView<AR_ViewFinancialCenterAggregate>
	{
		public AR_ViewFinancialCenterAggregateFactory(ObjectContext context) : base(context)
		{
		}


		/// <summary>
		/// Wraps the single FinancialCenterUid key in a one-element array for ReloadObject.
		/// </summary>
		public AR_ViewFinancialCenterAggregate ReplaceObject(System.Guid arg0)
		{
			return (AR_ViewFinancialCenterAggregate)base.ReloadObject(new object[] { arg0});
		}
		public AR_ViewFinancialCenterAggregate FindObject(System.Guid arg0)
		{
			return (AR_ViewFinancialCenterAggregate)base.FindObject(new object[] { (object) arg0});
		}
		new public IEntityObjectList<AR_ViewFinancialCenterAggregate> Find(Qualifier q)
		{
			return base.Find(q);
		}
		/// <summary>
		/// Builds the Qualifier from the format and parameters, then runs the same Find as the
		/// overload above.
		/// </summary>
		public IEntityObjectList<AR_ViewFinancialCenterAggregate> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// The cast throws InvalidCastException if the stored procedure result is not a list of
		/// this entity type.
		/// </summary>
		public IEntityObjectList<AR_ViewFinancialCenterAggregate> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<AR_ViewFinancialCenterAggregate>) base.FindStoredProcedure(sSPName, args);
		}

		new public IEntityObjectList<AR_ViewFinancialCenterAggregate> FindAllObjects()
		{
			return (IEntityObjectList<AR_ViewFinancialCenterAggregate>) base.FindAllObjects();
		}
		public IEntityObjectList<AR_ViewFinancialCenterAggregate> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<AR_ViewFinancialCenterAggregate>)this.Context.ReplaceEntityList(sSPName, args);
		}
	}
}
