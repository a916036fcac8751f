/*
 * Looks up rows of the MainAccount view within the given ObjectContext. Single-key lookups wrap
 * the Guid in a one-element key array. Qualifier searches go to the base Find. Stored-procedure
 * and find-all results are cast to the typed list.
 */
namespace cyviRix.Prm.BusinessObject
{

	using System.Diagnostics.CodeAnalysis;
	using Neo.Framework;
	using Neo.Core;

	/// <summary>
	/// Factory implementation for ViewStatementLineItemExcludeZeroBalance_MainAccount.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewStatementLineItemExcludeZeroBalance_MainAccountFactory : ObjectFactoryView<ViewStatementLineItemExcludeZeroBalance_MainAccount>
    {

		public ViewStatementLineItemExcludeZeroBalance_MainAccountFactory(ObjectContext context) : base(context) {}

		/// <summary>
		/// Delegates to ReloadObject rather than FindObject. The key is wrapped as a one-element
		/// array, which is the same key shape that FindObject below uses.
		/// </summary>
		public ViewStatementLineItemExcludeZeroBalance_MainAccount ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(new object[] {arg0});
		}

		public ViewStatementLineItemExcludeZeroBalance_MainAccount FindObject(System.Guid arg0)
		{
			return base.FindObject(new object[] {arg0});
		}

		public IEntityObjectList<ViewStatementLineItemExcludeZeroBalance_MainAccount> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Builds a Qualifier from the format string and its parameters, then searches exactly as
		/// Find(Qualifier) does.
		/// </summary>
		public IEntityObjectList<ViewStatementLineItemExcludeZeroBalance_MainAccount> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		public IEntityObjectList<ViewStatementLineItemExcludeZeroBalance_MainAccount> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ViewStatementLineItemExcludeZeroBalance_MainAccount>) base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<ViewStatementLineItemExcludeZeroBalance_MainAccount> FindAllObjects()
		{
			return (IEntityObjectList<ViewStatementLineItemExcludeZeroBalance_MainAccount> ) base.FindAllObjects();
		}
	
		/// <summary>
		/// FetchEntityList goes through the factory's FindStoredProcedure, whereas this method asks
		/// the context's ReplaceEntityList. Both cast the untyped result to the typed list.
		/// </summary>
		public IEntityObjectList<ViewStatementLineItemExcludeZeroBalance_MainAccount> ReplaceEntityList(string sSPName, params object[] args)
		{

			return  (IEntityObjectList<ViewStatementLineItemExcludeZeroBalance_MainAccount>) base.Context.ReplaceEntityList(sSPName, args);
		}
    }
}
