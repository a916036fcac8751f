using Neo.Framework;
using Neo.Core;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// This object represents the factory, uses to create or find ViewCreditCardTransactionHistory objects.
    /// </summary>
	[ExcludeFromCodeCoverage]
    public class ViewCreditCardTransactionHistoryFactory : ObjectFactoryView<ViewCreditCardTransactionHistory>
	{
		public ViewCreditCardTransactionHistoryFactory(ObjectContext context) : base(context) { }
		/// <summary>
		/// Takes the single ReferenceNumber key and reloads that object from the database.
		/// </summary>
		public new ViewCreditCardTransactionHistory ReplaceObject(string arg0)
		{
			return base.ReloadObject(new object[]{arg0});
		}
		/// <summary>
		/// Looks an object up by its single ReferenceNumber key.
		/// </summary>
		public new ViewCreditCardTransactionHistory FindObject(string arg0)
		{
			return base.FindObject(new object[]{arg0});
		}
		public new IEntityObjectList<ViewCreditCardTransactionHistory> Find(Qualifier q) 
		{
			return base.Find(q);
		}

		/// <summary>
		/// Returns a new list filled with all objects in this collection where <paramref name="qualifierFormat"/>,
		/// when formatted with the <paramref name="parameters"/>, yeilds a true condition.
		/// </summary>
		/// <param name="qualifierFormat">
		/// A qualifier that will be applied against this collection. This follows the same syntax as <see cref="Neo.Core.Qualifier.Format"/>.
		/// </param>
		/// <param name="parameters">
		/// Arguments to the format.
		/// </param>
		/// <returns></returns>
		public new IEntityObjectList<ViewCreditCardTransactionHistory> Find(string qualifierFormat, params object[] parameters) 
		{ 
			// Builds the qualifier from the format string first, so a bad format fails before any
			// query is run.
			var q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		/// <summary>
		/// Runs the named stored procedure; its result columns must match this map for the cast to
		/// hold.
		/// </summary>
		public new IEntityObjectList<ViewCreditCardTransactionHistory> FetchEntityList(string sSPName, params object[] args)
		{ return (IEntityObjectList<ViewCreditCardTransactionHistory>)base.FindStoredProcedure(sSPName, args); }
		public new IEntityObjectList<ViewCreditCardTransactionHistory> FindAllObjects()
		{ return (IEntityObjectList<ViewCreditCardTransactionHistory>)base.FindAllObjects(); }
		/// <summary>
		/// Goes through the context instead of the base factory.
		/// </summary>
		public new IEntityObjectList<ViewCreditCardTransactionHistory> ReplaceEntityList(string sSPName, params object[] args) 
		{ return (IEntityObjectList<ViewCreditCardTransactionHistory>)Context.ReplaceEntityList(sSPName, args); }
	}
}
