using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	#region ViewBatchProcessDetailCreditCardConsentsFactory
	/// <summary>
	/// 
	/// ViewBatchProcessDetailCreditCardConsentsFactory.cs
	/// This file is AUTO-GENERATED.
	/// Please place non-auto-generated code in derived class
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewBatchProcessDetailCreditCardConsentsFactory : ObjectFactoryView<ViewBatchProcessDetailCreditCardConsents>
	{
		/// <summary>
		/// 
		/// </summary>
		/// <param name="context"></param>
		public ViewBatchProcessDetailCreditCardConsentsFactory(ObjectContext context) : base(context)
		{
		}


		/// <summary>
		/// ReplaceObject
		/// </summary>
		public ViewBatchProcessDetailCreditCardConsents ReplaceObject(System.Guid arg0)
		{
			// Replacing means reloading by key from the database, discarding the copy held in the
			// context.
			return ReloadObject(arg0);
		}


		/// <summary>
		/// Find object
		/// </summary>
		public ViewBatchProcessDetailCreditCardConsents FindObject(System.Guid arg0)
		{
			// The Guid is the BatchProcessDetailUid primary key, the only key column the map
			// declares.
			return base.FindObject(arg0);
		}

		/// <summary>
		/// Places qualifiers in the query being built. Qualifiers specified multiple 
		/// times are combined with the AND operator.
		/// </summary>
		/// <param name="q">
		/// The qualifier specifying which objects to retrieve.
		/// </param>
		public IEntityObjectList<ViewBatchProcessDetailCreditCardConsents> Find(Neo.Core.Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Finds a list of entities based on values of the row
		/// </summary>
		/// <param name="qualifierFormat">qualifier format</param>
		/// <param name="parameters">Zero or more parameters - parameter data should be long, int, boolean, Guid, string, DateTime or null</param>
		/// <returns></returns>
		public IEntityObjectList<ViewBatchProcessDetailCreditCardConsents> Find(string qualifierFormat, params object[] parameters)
		{
			// The format string and parameters are combined into a qualifier before the query is
			// run; repeated qualifiers are joined with AND.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="sSPName">stored procedure name</param>
		/// <param name="args">Zero or more arguments - Argument data should be long, double, decimal, string, Guid or DateTime.
		/// Do not use DateTime.MinValue or DateTime.MaxValue inside a query.</param>
		public IEntityObjectList<ViewBatchProcessDetailCreditCardConsents> FetchEntityList(string sSPName, params object[] args)
		{
			// Rows come from a stored procedure, so the procedure's columns must match this view's
			// column list to load.
			IEntityObjectList findList = base.FindStoredProcedure(sSPName, args);
			return (IEntityObjectList<ViewBatchProcessDetailCreditCardConsents>) findList;
		}


		/// <summary>
		/// Find all objects in the context
		/// This will find all the objects in the DAO using the current
		/// context settings.
		/// </summary>
		public IEntityObjectList<ViewBatchProcessDetailCreditCardConsents> FindAllObjects()
		{
			IEntityObjectList findList = base.FindAllObjects();
			return (IEntityObjectList<ViewBatchProcessDetailCreditCardConsents>) findList;
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="sSPName"></param>
		/// <param name="args"></param>
		/// <returns></returns>
		public IEntityObjectList<ViewBatchProcessDetailCreditCardConsents> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes through the context rather than the factory, so existing rows in the context
			// are replaced by the procedure's result.
			IEntityObjectList findList = base.Context.ReplaceEntityList(sSPName, args);
			return (IEntityObjectList<ViewBatchProcessDetailCreditCardConsents>) findList;
		}

	}
	#endregion ViewBatchProcessDetailCreditCardConsents
}
