/*
 * Typed factory for ERAServiceAdjustmentError objects. It wraps a single Guid key into the object
 * array that the base lookup methods expect. It turns format strings into Qualifier objects and
 * casts the base class's untyped list results to the typed list.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using Neo.Core;
	using Neo.Framework;
	using System.Diagnostics.CodeAnalysis;


	[ExcludeFromCodeCoverage]
	public class ERAServiceAdjustmentErrorFactory : ObjectFactoryTable<ERAServiceAdjustmentError> 
	{
		public ERAServiceAdjustmentErrorFactory(ObjectContext context) : base(context)
		{
		}

		public ERAServiceAdjustmentError CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(new object[] {pkvalue});
		}

		/// <summary>
		/// Delegates to ReloadObject with the key.
		/// </summary>
		public ERAServiceAdjustmentError ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(new object[] {arg0});
		}

		public ERAServiceAdjustmentError FindObject(System.Guid arg0)
		{
			return base.FindObject(new object[] {arg0});
		}

		public new IEntityObjectList<ERAServiceAdjustmentError> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Builds a Qualifier from the format and its arguments, then uses the typed
		/// Find(Qualifier).
		/// </summary>
		public IEntityObjectList<ERAServiceAdjustmentError> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return Find(q);
		}

		/// <summary>
		/// Runs the named stored procedure through FindStoredProcedure and casts the rows it
		/// returns.
		/// </summary>
		public new IEntityObjectList<ERAServiceAdjustmentError> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ERAServiceAdjustmentError>) base.FindStoredProcedure(sSPName, args);
		}

		public new IEntityObjectList<ERAServiceAdjustmentError> FindAllObjects()
		{
			return (IEntityObjectList<ERAServiceAdjustmentError>) base.FindAllObjects();
		}

		/// <summary>
		/// Goes through the context rather than the factory base.
		/// </summary>
		public new IEntityObjectList<ERAServiceAdjustmentError> ReplaceEntityList(string sSPName, params object[] args)
		{
				return (IEntityObjectList<ERAServiceAdjustmentError>) base.Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Formats the qualifier the same way as Find, then passes the row limit to the base
		/// FindWithLimit.
		/// </summary>
		public new IEntityObjectList<ERAServiceAdjustmentError> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ERAServiceAdjustmentError>) base.FindWithLimit(limit, q);
		}


	}
}
