namespace cyviRix.Prm.BusinessObject
{
	using System;
	using Neo.Framework;
	using Neo.Core;
	using System.Diagnostics.CodeAnalysis;

	/// <summary>
	///The factory class that is used to get ViewStatementBatchDetailIncludeZeroBalance's.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewStatementBatchDetailIncludeZeroBalanceFactory : ObjectFactoryView<ViewStatementBatchDetailIncludeZeroBalance>
	{
		/// <summary>
		/// Creates a factory for the given context.
		/// </summary>
		/// <param name="context">The object context</param>
		public ViewStatementBatchDetailIncludeZeroBalanceFactory(ObjectContext context) : base(context)
		{
		}

		/// Reads all information from table ViewStatementBatchDetailIncludeZeroBalance
		public cyviRix.Prm.BusinessObject.ViewStatementBatchDetailIncludeZeroBalance ReplaceObject(System.Guid arg0)
		{
			// Reload goes to the database by primary key, replacing whatever copy the context
			// holds.
			return ReloadObject(new object[] {arg0 });
		}

		/// Reads all information from table ViewStatementBatchDetailIncludeZeroBalance
		public cyviRix.Prm.BusinessObject.ViewStatementBatchDetailIncludeZeroBalance FindObject(System.Guid arg0)
		{
			// The single Guid is wrapped as the one-column primary key StatementBatchDetailUid.
			return FindObject( new object[] {arg0});
		}

		/// <summary>
		/// Finds the objects matching a qualifier.
		/// </summary>
		/// <param name="q">The Qualifier parsed from a qualifier string.</param>
		/// <returns></returns>
		public IEntityObjectList<cyviRix.Prm.BusinessObject.ViewStatementBatchDetailIncludeZeroBalance> Find(Qualifier q)
		{
			return base.Find( q ) as IEntityObjectList<cyviRix.Prm.BusinessObject.ViewStatementBatchDetailIncludeZeroBalance>;
		}

		/// <summary>
		/// Finds the objects matching a qualifier string.
		/// </summary>
		/// <param name="qualifierFormat">The Qualifier parsed from a qualifier string.</param>
		/// <param name="parameters"></param>
		/// <returns></returns>
		public IEntityObjectList<cyviRix.Prm.BusinessObject.ViewStatementBatchDetailIncludeZeroBalance> Find(string qualifierFormat, params Object[] parameters)
		{
			// The qualifier string is formatted with the parameters before the query, so values go
			// in as parameters rather than raw text.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			// The as-cast returns null rather than throwing if the base result has another list
			// type.
			return base.Find( q ) as IEntityObjectList<cyviRix.Prm.BusinessObject.ViewStatementBatchDetailIncludeZeroBalance>;
		}

		/// <summary>
		/// Finds the objects returned by a stored procedure.
		/// </summary>
		/// <param name="sSPName">The name of the stored procedure</param>
		/// <param name="args">List of arguments</param>
		/// <returns>An IEntityObjectList</returns>
		public IEntityObjectList<cyviRix.Prm.BusinessObject.ViewStatementBatchDetailIncludeZeroBalance> FetchEntityList( string sSPName, params object[] args )
		{
			// Rows come from the named stored procedure, which must return columns matching this
			// view.
			return base.FindStoredProcedure (sSPName, args) as IEntityObjectList<cyviRix.Prm.BusinessObject.ViewStatementBatchDetailIncludeZeroBalance>;
		}

		/// <summary>
		/// Finds all objects.
		/// </summary>
		/// <returns></returns>
		public IEntityObjectList<cyviRix.Prm.BusinessObject.ViewStatementBatchDetailIncludeZeroBalance> FindAllObjects()
		{
			return base.FindAllObjects() as IEntityObjectList<cyviRix.Prm.BusinessObject.ViewStatementBatchDetailIncludeZeroBalance>;
		}

		/// <summary>
		/// Replaces the objects in the context with those returned by a stored procedure.
		/// </summary>
		/// <param name="sSPName">The name of the stored procedure</param>
		/// <param name="args">List of arguments</param>
		/// <returns>An IEntityObjectList</returns>
		public IEntityObjectList<cyviRix.Prm.BusinessObject.ViewStatementBatchDetailIncludeZeroBalance> ReplaceEntityList( string sSPName, params object[] args )
		{
			// Unlike FetchEntityList, this replaces matching objects already in the context.
			return base.Context.ReplaceEntityList( sSPName, args ) as IEntityObjectList<cyviRix.Prm.BusinessObject.ViewStatementBatchDetailIncludeZeroBalance>;
		}
	}
}
