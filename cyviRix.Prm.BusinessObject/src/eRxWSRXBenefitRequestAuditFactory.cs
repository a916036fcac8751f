#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

#region Using Statement

using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

#endregion

namespace cyviRix.Prm.BusinessObject
{
	#region CoreGen generated code, YOU CAN EDIT THIS IF NEEDED - Dated: 26/10/23 00:23:15.

	/// <summary>
	///  eRxWSRXBenefitRequestAuditFactory is used to create and find eRxWSRXBenefitRequestAudit object(s).
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class eRxWSRXBenefitRequestAuditFactory : ObjectFactoryTable<eRxWSRXBenefitRequestAudit>
	{
		/// <summary>
		///   Construct eRxWSRXBenefitRequestAuditFactory with specified ObjectContext.
		/// </summary>
		public eRxWSRXBenefitRequestAuditFactory(ObjectContext context): base(context)
		{
		}

		#region CreateObject Related

		/// <summary>
		///   Create object with specified pkvalue.
		/// </summary>
		/// <param name="pkvalue">
		///   The pkvalue is Guid.
		/// </param>
		public eRxWSRXBenefitRequestAudit CreateObject(System.Guid pkvalue)
		{
			// The key is given by the caller, so the generated-Guid initializer on the map is not
			// used for this object.
			return base.CreateObject(pkvalue);
		}
		#endregion CreateObject Related

		#region FindObject Related
		/// <summary>
		///   Reload object with specified identifier. If it does not exist, it is simply created.
		/// </summary>
		public eRxWSRXBenefitRequestAudit ReplaceObject(System.Guid arg0)
		{
			// Unlike FindObject this never yields null; a missing row is created instead of
			// reported.
			return base.ReloadObject(arg0);
		}
		/// <summary>
		///   Find object with specified identifier. If it does not exist, it is null.
		/// </summary>
		public eRxWSRXBenefitRequestAudit FindObject(System.Guid arg0)
		{
			// Returns null when no row has this key, so callers must check before use.
			return base.FindObject(arg0);
		}
		#endregion FindObject Related

		#region Find Related

		/// <summary>
		///   Find eRxWSRXBenefitRequestAudit(s) with the qualifier specified.
		/// </summary>
		/// <param name="q">
		///		The q is Neo.Core.Qualifier object.
		/// </param>
		public new IEntityObjectList<eRxWSRXBenefitRequestAudit> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		///   Find eRxWSRXBenefitRequestAudit(s) with qualifierFormat and parameters specified.
		/// </summary>
		/// <param name="qualifierFormat">
		///   The format of Qualifier.
		/// </param>
		/// <param name="parameters">
		///   The object array contains the parameters of qualifierFormat.
		/// </param>
		public IEntityObjectList<eRxWSRXBenefitRequestAudit> Find(string qualifierFormat, params object[] parameters)
		{
			// The format string and its parameters are combined into one qualifier before
			// querying; placeholders and argument count must match.
			Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat,parameters);
			return base.Find(q);
		}

		/// <summary>
		/// The cast assumes the stored procedure returns rows shaped like this table; other result
		/// shapes fail at the cast.
		/// </summary>
		public IEntityObjectList<eRxWSRXBenefitRequestAudit> FetchEntityList(string sSPName, params object[] args)
        {
			return (IEntityObjectList<eRxWSRXBenefitRequestAudit>)base.FindStoredProcedure(sSPName, args);
        }

		public IEntityObjectList<eRxWSRXBenefitRequestAudit> FindAllObjects()
		{
			return (IEntityObjectList<eRxWSRXBenefitRequestAudit>)base.FindAllObjects();
		}

		public IEntityObjectList<eRxWSRXBenefitRequestAudit> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes through the context rather than this factory, so rows already loaded in the
			// context may be replaced by the procedure's results.
			return (IEntityObjectList<eRxWSRXBenefitRequestAudit>)base.Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Same qualifier handling as Find, but the number of rows returned is capped at limit.
		/// </summary>
		public IEntityObjectList<eRxWSRXBenefitRequestAudit> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat,parameters);
			return (IEntityObjectList<eRxWSRXBenefitRequestAudit>)base.FindWithLimit(limit, q);
		}
		#endregion Find Related
	}
	#endregion CoreGen generated code
}
